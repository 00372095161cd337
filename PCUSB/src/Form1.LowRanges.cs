/*
 * Cuts the start/end slots a1..a6 so that none overlaps the ranges b1..b6, and handles grid,
 * calendar, date-picker and reset events on the form. NewLR edits the a and b fields between calls
 * to GetLR and SetLR, and runs CompactLowRange between its passes. SW_times picks between two
 * variants: one where cut bounds touch, and one where bounds are inclusive and offset by one. The
 * grid CellLeave handlers record the last cell left and bump per-grid counters, which
 * dgvPR_CellEnter reads to decide when to run UpdateRangePR and UpdateRangeST. A double-click or
 * Enter on the calendar commits its date to dpEX and redraws the EX grid, and both reset paths
 * start ResetThreadStart on a new thread unless one is alive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;



namespace PCUSB
{
	public unsafe partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The pairs (a1,a2), (a3,a4) and (a5,a6) are start/end slots, and a slot whose start is
		/// 1440 or more counts as free. Each b-pair is applied in three passes: slots lying wholly
		/// inside it are emptied, then, for pairs whose start is below their end, a slot holding
		/// the b start is cut there, and a slot holding the b end is cut or trimmed there. A cut
		/// that leaves pieces on both sides moves the right piece into the first free later slot,
		/// or shows sIntervals when none is free.
		/// </summary>
		void NewLR()
		{
			// In this variant cut bounds touch: a cut slot ends exactly at the b start and a moved
			// piece begins exactly at the b end.
			if (SW_times) {
				GetLR(); // a1. a2, a3, a4, a5, a6 , b1, b2 b3, b4, b5, b6
				// The single-letter locals are scratch values whose role changes from block to
				// block, so read each block's assignments before its tests.
				int a, g, k, m, n, p, s, t;
				k = b1; m = b2;
				// Pass 1: a slot lying within b1..b2, ends included, is emptied by setting both
				// ends to 1440. Example: b1..b2=100..500 and a3..a4=200..300 give a3=a4=1440,
				// while a1..a2=50..300 is left for the cutting passes.
				if ((k <= a1) && (a2 <= m)) { a1 = 1440; a2 = 1440; }
				if ((k <= a3) && (a4 <= m)) { a3 = 1440; a4 = 1440; }
				if ((k <= a5) && (a6 <= m)) { a5 = 1440; a6 = 1440; }

				// The same emptying is repeated against b3..b4 and b5..b6 before any cutting, so
				// every fully covered slot is gone before a slot is split.
				k = b3; m = b4;
				if ((k <= a1) && (a2 <= m)) { a1 = 1440; a2 = 1440; }
				if ((k <= a3) && (a4 <= m)) { a3 = 1440; a4 = 1440; }
				if ((k <= a5) && (a6 <= m)) { a5 = 1440; a6 = 1440; }

				k = b5; m = b6;
				if ((k <= a1) && (a2 <= m)) { a1 = 1440; a2 = 1440; }
				if ((k <= a3) && (a4 <= m)) { a3 = 1440; a4 = 1440; }
				if ((k <= a5) && (a6 <= m)) { a5 = 1440; a6 = 1440; }

				// The emptied slots are written back and CompactLowRange runs before the fields
				// are read again, so the cutting passes work on the reloaded values rather than on
				// the ones edited above.
				SetLR();
				CompactLowRange();
				GetLR();

				k = b1; m = b2;
				// Pass 2 for b1..b2 runs only when b1 < b2; a pair with equal or reversed bounds
				// is skipped here and in pass 3.
				if (k < m)
				{
					// b1 strictly inside a1..a2 cuts the slot at b1; if the slot reached past b2,
					// the piece from b2 to the old end goes into a3/a4, else a5/a6, whichever has
					// a start of 1440 or more first. Example: a1..a2=100..600, b1..b2=200..300,
					// a3=1440 give a1..a2=100..200 and a3..a4=300..600.
					if ((k > a1) && (k < a2))
					{
						p = a2;
						if (p > m)
						{
							a2 = k;
							if (a3 >= 1440)
							{
								a3 = m; a4 = p;
							}
							else if (a5 >= 1440)
							{
								a5 = m; a6 = p;
							}
							else
							{
								// FlagRange, once true, suppresses repeats of this box in pass 2;
								// NewLR itself never sets it back to false.
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								// With no free slot the right piece is lost and the slot just ends
								// at b1.
								k = b1; a2 = k;
							}
						}
						else
						{
							a2 = k;
						}
					}
					// A piece moved into a3/a4 above starts at b2, which is above b1, so this test
					// does not cut it again.
					if ((k > a3) && (k < a4))
					{
						p = a4; m = b2;
						if (p > m)
						{
							a4 = k;
							if (a5 >= 1440)
							{
								a5 = m; a6 = p;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								k = b1; a4 = k;
							}
						}
						else
						{
							a4 = k;
						}
					}
					// a5..a6 has no later slot, so when it reaches past b2 only the box is shown
					// and the slot keeps its part up to b1.
					if ((k > a5) && (k < a6))
					{
						p = a6;
						if (p > m)
						{
							if (FlagRange == false)
							{
								MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
							}
							FlagRange = true;
							a6 = k;
						}
						else
						{
							a6 = k;
						}

					}
				}

				// Pass 2 for b3..b4, applied to the slots as already cut by b1..b2.
				p = b3; n = b4;
				if (p < n)
				{
					if ((p > a1) && (p < a2))
					{
						g = a2;
						if (g > n)
						{
							a2 = p;
							if (a3 >= 1440)
							{
								a3 = n; a4 = g;
							}
							else if (a5 >= 1440)
							{
								a5 = n; a6 = g;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								p = b3; a2 = p;
							}
						}
						else
						{
							a2 = p;
						}
					}
					if ((p > a3) && (p < a4))
					{
						g = a4; n = b4;
						if (g > n)
						{
							a4 = p;
							if (a5 >= 1440)
							{
								a5 = n; a6 = g;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								p = b3; a4 = p;
							}
						}
						else
						{
							a4 = p;
						}
					}
					if ((p > a5) && (p < a6))
					{
						g = a6;
						if (g > n)
						{
							if (FlagRange == false)
							{
								MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
							}
							FlagRange = true;
							a6 = p;
						}
						else
						{
							a6 = p;
						}
					}
				}

				// Pass 2 for b5..b6; here a holds the b start and g the b end.
				a = b5; g = b6;
				if (a < g)
				{
					if ((a > a1) && (a < a2))
					{
						n = a2;
						if (n > g)
						{
							a2 = a;
							if (a3 >= 1440)
							{
								a3 = g; a4 = n;
							}
							else if (a5 >= 1440)
							{
								a5 = g; a6 = n;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								a = b5; a2 = a;
							}
						}
						else
						{
							a2 = a;
						}
					}
					if ((a > a3) && (a < a4))
					{
						n = a4; g = b6;
						if (n > g)
						{
							a4 = a;
							if (a5 >= 1440)
							{
								a5 = g; a6 = n;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								a = b5; a4 = a;
							}
						}
						else
						{
							a4 = a;
						}
					}
					if ((a > a5) && (a < a6))
					{
						n = a6;
						if (n > g)
						{
							if (FlagRange == false)
							{
								MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
							}
							FlagRange = true;
							a6 = a;
						}
						else
						{
							a6 = a;
						}
					}
				}
				// Pass 3 for b1..b2: b2 strictly inside a slot. If the slot starts before b1 it is
				// split as in pass 2; otherwise b1..b2 covers the slot's front and the slot start
				// moves up to b2. Example: a1..a2=100..400, b1..b2=50..200 give a1..a2=200..400.
				k = b1;
				n = b2;

				if (k < n)
				{
					g = a1;
					// A slot cut in pass 2 now ends at b1, below b2, so this strict test skips it
					// and a slot is not split twice by the same b-pair.
					if ((n > g) && (n < a2))
					{
						p = a2;
						if (n < p)
						{
							if (g < k)
							{
								a = p;
								a2 = k;
								if (a3 >= 1440) { a3 = n; a4 = a; }
								else if (a5 >= 1440) { a5 = n; a6 = a; }
								else
								{
									// This box is shown on every hit, not only while FlagRange is
									// false, and a2 has already been moved to b1, so the right
									// piece is lost.
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
							}
							else
							{
								a1 = n;
							}
						}
					}
					p = b2; n = a3;
					if ((p > n) && (p < a4))
					{
						g = a4;
						if (p < g)
						{
							k = b1;
							if (n < k)
							{
								a = g;
								a4 = k;
								if (a5 >= 1440) { a5 = p; a6 = a; }
								else
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
							}
							else
							{
								a3 = p;
							}
						}
					}
					p = b2; t = a5;
					// a5..a6 cannot be split for lack of a later slot, so when it starts before b1
					// only the box is shown and the slot is left as it was.
					if ((p > t) && (p < a6))
					{
						if (t < b1)
						{
							MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
						}
						else
						{
							a5 = p;
						}
					}
				}

				// Pass 3 for b3..b4; t holds the b start and p the b end.
				t = b3; p = b4;
				if (t < p)
				{
					g = a1;
					if ((p > g) && (p < a2))
					{
						a = a2;
						if (g < t)
						{
							a2 = t;
							if (a3 >= 1440) { a3 = p; a4 = a; }
							else if (a5 >= 1440) { a5 = p; a6 = a; }
							else
							{
								MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
							}
						}
						else
						{
							a1 = p;
						}
					}
					p = b4; g = a3;
					if ((p > g) && (p < a4))
					{
						a = a4;
						if (p < a)
						{
							t = b3;
							if (g < t)
							{
								n = a;
								a4 = t;
								if (a5 >= 1440) { a5 = p; a6 = n; }
								else
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
							}
							else
							{
								a3 = p;
							}
						}
					}
					p = b4; n = a5;
					if ((p > n) && (p < a6))
					{
						if (n < b3)
						{
							MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
						}
						else
						{
							a5 = p;
						}
					}

				}

				// Pass 3 for b5..b6, the last b-pair.
				t = b5; p = b6;
				if (t < p)
				{
					g = a1;
					if ((p > g) && (p < a2))
					{
						a = a2;
						if (g < t)
						{
							a2 = t;
							if (a3 >= 1440) { a3 = p; a4 = a; }
							else if (a5 >= 1440) { a5 = p; a6 = a; }
							else
							{
								MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
							}
						}
						else
						{
							a1 = p;
						}
					}
					p = b6; g = a3;
					if ((p > g) && (p < a4))
					{
						n = a4;
						if (p < n)
						{
							t = b5;
							if (g < t)
							{
								a = n;
								a4 = t;
								if (a5 >= 1440) { a5 = p; a6 = a; }
								else
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}

							}
							else
							{
								a3 = p;
							}
						}
					}
					p = b6; g = a5;
					if ((p > g) && (p < a6))
					{
						if (g < b5)
						{
							MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
						}
						else
						{
							a5 = p;
						}
					}
				}
			}
			else
			{
				// In this variant bounds are inclusive: a cut slot ends one below the b start and
				// a moved piece begins one above the b end. Example: a1..a2=100..600,
				// b1..b2=200..300, a3 free give a1..a2=100..199 and a3..a4=301..600.
				GetLR(); // a1. a2, a3, a4, a5, a6 , b1, b2 b3, b4, b5, b6
				int a, e, g, m, n, p, s, t;
				g = b1; m = b2;
				// An emptied slot gets start 1440 and end 1439, so its start exceeds its end while
				// 1440 still marks it free for the tests below.
				if ((g <= a1) && (a2 <= m)) { a1 = 1440; a2 = 1439; }
				if ((g <= a3) && (a4 <= m)) { a3 = 1440; a4 = 1439; }
				if ((g <= a5) && (a6 <= m)) { a5 = 1440; a6 = 1439; }

				g = b3; m = b4;
				if ((g <= a1) && (a2 <= m)) { a1 = 1440; a2 = 1439; }
				if ((g <= a3) && (a4 <= m)) { a3 = 1440; a4 = 1439; }
				if ((g <= a5) && (a6 <= m)) { a5 = 1440; a6 = 1439; }

				g = b5; m = b6;
				if ((g <= a1) && (a2 <= m)) { a1 = 1440; a2 = 1439; }
				if ((g <= a3) && (a4 <= m)) { a3 = 1440; a4 = 1439; }
				if ((g <= a5) && (a6 <= m)) { a5 = 1440; a6 = 1439; }

				SetLR();
				CompactLowRange();
				GetLR();

				g = b1; m = b2;
				if (g < m)
				{
					// The tests include both ends because a b start equal to a slot's start or end
					// still overlaps an inclusive range. Example: a1..a2=100..200, b1..b2=200..300
					// give a2=199.
					if ((g >= a1) && (g <= a2))
					{
						p = a2;
						if (p > m)
						{
							a2 = g - 1;
							if (a3 >= 1440)
							{
								a3 = m + 1; a4 = p;
							}
							else if (a5 >= 1440)
							{
								a5 = m + 1; a6 = p;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								g = b1; a2 = g - 1;
							}
						}
						else
						{
							a2 = g - 1;
						}

					}
					if ((g >= a3) && (g <= a4))
					{
						p = a4; m = b2;
						if (p > m)
						{
							a4 = g - 1;
							if (a5 >= 1440)
							{
								a5 = m + 1; a6 = p;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								g = b1; a4 = g - 1;
							}
						}
						else
						{
							a4 = g - 1;
						}
					}
					if ((g >= a5) && (g <= a6))
					{
						p = a6;
						if (p > m)
						{
							if (FlagRange == false)
							{
								MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
							}
							FlagRange = true;
							a6 = g - 1;
						}
						else
						{
							a6 = g - 1;
						}
					}
				}
				g = b3; m = b4;
				if (g < m)
				{
					if ((g >= a1) && (g <= a2))
					{
						n = a2;
						if (n > m)
						{
							a2 = g - 1;
							if (a3 >= 1440)
							{
								a3 = m + 1; a4 = n;
							}
							else if (a5 >= 1440)
							{
								a5 = m + 1; a6 = n;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								g = b3; a2 = g - 1;
							}
						}
						else
						{
							a2 = g - 1;
						}
					}
					if ((g >= a3) && (g <= a4))
					{
						n = a4; m = b4;
						if (n > m)
						{
							a4 = g - 1;
							if (a5 >= 1440)
							{
								a5 = m + 1; a6 = n;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								g = b3; a4 = g - 1;
							}
						}
						else
						{
							a4 = g - 1;
						}
					}
					if ((g >= a5) && (g <= a6))
					{
						a = a6;
						if (a > m)
						{
							if (FlagRange == false)
							{
								MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
							}
							FlagRange = true;
							a6 = g - 1;
						}
						else
						{
							a6 = g - 1;
						}
					}
				}
				a = b5; g = b6;
				if (a < g)
				{
					if ((a >= a1) && (a <= a2))
					{
						n = a2;
						if (n > g)
						{
							a2 = a - 1;
							if (a3 >= 1440)
							{
								a3 = g + 1; a4 = n;
							}
							else if (a5 >= 1440)
							{
								a5 = g + 1; a6 = n;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								a = b5; a2 = a - 1;
							}
						}
						else
						{
							a2 = a - 1;
						}
					}
					if ((a >= a3) && (a <= a4))
					{
						n = a4; g = b6;
						if (n > g)
						{
							a4 = a - 1;
							if (a5 >= 1440)
							{
								a5 = g + 1; a6 = n;
							}
							else
							{
								if (FlagRange == false)
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
								FlagRange = true;
								a = b5; a4 = a - 1;
							}
						}
						else
						{
							a4 = a - 1;
						}
					}
					if ((a >= a5) && (a <= a6))
					{
						n = a6;
						if (n > g)
						{
							if (FlagRange == false)
							{
								MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
							}
							FlagRange = true;
							a6 = a - 1;
						}
						else
						{
							a6 = a - 1;
						}
					}
				}
				// Pass 3, inclusive form: a slot starting at or after b1 that holds b2 gets its
				// start moved to b2+1. Example: a1..a2=100..400, b1..b2=50..200 give a1=201.
				g = b1; n = b2;
				if (g < n)
				{
					m = a1;
					if ((n >= m) && (n <= a2))
					{
						p = a2;
						if (n <= p)
						{
							if (m < g)
							{
								a = p; a2 = g - 1;
								if (a3 >= 1440)
								{
									a3 = n + 1; a4 = a;
								}
								else if (a5 >= 1440)
								{
									a5 = n + 1; a6 = a;
								}
								else
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
							}
							else
							{
								a1 = n + 1;
							}
						}
					}
					m = b2; e = a3;
					if ((m >= e) && (m <= a4))
					{
						p = a4;
						if (m <= p)
						{
							g = b1;
							if (e < g)
							{
								a = p; a4 = g - 1;
								if (a5 >= 1440)
								{
									a5 = m + 1; a6 = a;
								}
								else
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
							}
							else
							{
								a3 = m + 1;
							}
						}
					}
					n = b2; m = a5;
					if ((n >= m) && (n <= a6))
					{
						if (m < b1)
						{
							MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
						}
						else
						{
							a5 = n + 1;
						}
					}
				}
				s = b3; e = b4;
				if (s < e)
				{
					m = a1;
					if ((e >= m) && (e <= a2))
					{
						n = a2;
						if (e <= n)
						{
							if (m < s)
							{
								a = n; a2 = s - 1;
								if (a3 >= 1440)
								{
									a3 = e + 1; a4 = a;
								}
								else if (a5 >= 1440)
								{
									a5 = e + 1; a6 = a;
								}
								else
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
							}
							else
							{
								a1 = e + 1;
							}
						}
					}
					m = b4; n = a3;
					if ((m >= n) && (m <= a4))
					{
						p = a4;
						if (m <= p)
						{
							s = b3;
							if (n < s)
							{
								a = p; a4 = s - 1;
								if (a5 >= 1440)
								{
									a5 = m + 1; a6 = a;
								}
								else
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
							}
							else
							{
								a3 = m + 1;
							}
						}
					}
					m = b4; p = a5;
					if ((m >= p) && (m <= a6))
					{
						if (p < b3)
						{
							MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
						}
						else
						{
							a5 = m + 1;
						}
					}
				}
				s = b5; e = b6;
				if (s < e)
				{
					m = a1;
					if ((e >= m) && (e <= a2))
					{
						n = a2;
						if (e <= n)
						{
							if (m < s)
							{
								a = n; a2 = s - 1;
								if (a3 >= 1440)
								{
									a3 = e + 1; a4 = a;
								}
								else if (a5 >= 1440)
								{
									a5 = e + 1; a6 = a;
								}
								else
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
							}
							else
							{
								a1 = e + 1;
							}
						}
					}
					m = b6; n = a3;
					if ((m >= n) && (m <= a4))
					{
						p = a4;
						if (m <= p)
						{
							s = b5;
							if (n < s)
							{
								a = p; a4 = s - 1;
								if (a5 >= 1440)
								{
									a5 = m + 1; a6 = a;
								}
								else
								{
									MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
								}
							}
							else
							{
								a3 = m + 1;
							}
						}
					}
					m = b6; p = a5;
					if ((m >= p) && (m <= a6))
					{
						if (p < b5)
						{
							MBE.MyMessageBox.ShowBox(sIntervals, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
						}
						else
						{
							a5 = m + 1;
						}
					}
				}
			}
			
			// Both variants end here: the edited slots are written, compacted, read back and
			// written again, so the stored values are the ones reloaded after compaction.
			SetLR();
			CompactLowRange();
			GetLR(); // a1. a2, a3, a4, a5, a6 , b1, b2 b3, b4, b5, b6
			SetLR();
		}
		
		/// <summary>
		/// Records the last ST cell left; FlagNewST is a running count of leaves, not a true/false
		/// flag.
		/// </summary>
		void dgvST_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			exitColumn_ST = e.ColumnIndex; exitRow_ST = e.RowIndex; FlagNewST = FlagNewST + 1;
		}

		/// <summary>
		/// Runs the PR and ST range updates when the user moves away from a cell pair. This
		/// requires three things: the cell last left is in an odd column, the entered cell is not
		/// the one just right of it in the same row, and more than two PR cells have been left so
		/// far.
		/// </summary>
		void dgvPR_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			enterColumn_PR = e.ColumnIndex; enterRow_PR = e.RowIndex;
			// Example: leaving column 1 of row 2 and entering column 2 of row 2 does not update;
			// entering column 0, or column 2 of another row, does once FlagNewPR exceeds 2.
			if (exitColumn_PR % 2 != 0)
			{
				if (!((enterColumn_PR == exitColumn_PR + 1) && (enterRow_PR == exitRow_PR)))
				{
					if (FlagNewPR > 2)
					{
						FlagUpdateRangePR = true;
					}
					else { FlagUpdateRangePR = false; }
				}
				else { FlagUpdateRangePR = false; }
			}
			else { FlagUpdateRangePR = false; }
			if (FlagUpdateRangePR)
			{
				FlagUpdateRangePR = false;
				// Zeroing the positions makes the stored exit column even, so the next entry does
				// not trigger again until another cell in an odd column is left; FlagNewPR is not
				// reset.
				exitRow_PR = 0; enterRow_PR = 0; exitColumn_PR = 0; enterColumn_PR = 0;
				UpdateRangePR(); UpdateRangeST();
			}
		}

		/// <summary>
		/// DataGridView raises CellLeave before CellEnter of the new cell, so dgvPR_CellEnter sees
		/// the cell just left here.
		/// </summary>
		void dgvPR_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			exitColumn_PR = e.ColumnIndex; exitRow_PR = e.RowIndex; FlagNewPR = FlagNewPR + 1;
		}
		/// <summary>
		/// Same bookkeeping for the EX grid.
		/// </summary>
		void dgvEX_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			exitColumn_EX = e.ColumnIndex; exitRow_EX = e.RowIndex; FlagNewEX = FlagNewEX + 1;
		}

		void Form1_Click(object sender, EventArgs e)
		{
		}

		void mCalendar_Leave(object sender, EventArgs e)
		{
			mCalendar.Visible = false;
		}

		void mCalendar_Enter(object sender, EventArgs e)
		{
			// Moving the selection to tomorrow first makes the assignment of today a real change,
			// so the DateChanged handler, which copies the selection into dpEX and txtExDate, is
			// driven to today even when today was already selected.
			DateTime todayDT = DateTime.Today;
			mCalendar.SelectionStart = todayDT.AddDays(1);
			todayDT = DateTime.Today;
			mCalendar.SelectionStart = todayDT;
		}

		/// <summary>
		/// Mirrors the calendar's selected day, without its time part, into dpEX and into txtExDate
		/// as day, abbreviated month and four-digit year.
		/// </summary>
		void mCalendar_DateChanged(object sender, DateRangeEventArgs e)
		{
			DateTime d1;
			d1 = mCalendar.SelectionStart.Date;
			dpEX.Value = d1;
			d1 = mCalendar.SelectionStart.Date;
			txtExDate.Text = d1.ToString("dd MMM yyyy");
			d1 = mCalendar.SelectionStart;
			// Setting the end equal to the start collapses a dragged multi-day selection to one
			// day.
			mCalendar.SelectionEnd = d1;
		}

		/// <summary>
		/// Commits the selected date as a new EX entry. indX takes GetFirstFreeEx's result and the
		/// dates are sorted. When CloseAndCreateEx returns false and indX is not 0, the EX grid is
		/// redrawn for the current device format and set-point mode.
		/// </summary>
		void mCalendar_DoubleClick(object sender, EventArgs e)
		{
			dpEX.Value = mCalendar.SelectionStart.Date;
			indX = (byte)GetFirstFreeEx();
			SortExDates();
			// A true result from CloseAndCreateEx only raises bFlagNewEX and skips the redraw.
			if (CloseAndCreateEx()) { bFlagNewEX = true; }
			else if (indX != 0)
			{
				// SW_times selects between two device formats that use different display routines,
				// and singleSetPoint picks the variant within each.
				if (SW_times)
				{
					ShowEx();

					if (singleSetPoint)
					{
						ShowStandByEX_SP1(indX, false);
					}
					else
					{
						ShowStandByEX(indX, false);
					}
				}
				else
				{
					ShowEx_03();
					if (singleSetPoint)
					{
						ShowStandByEX_SP1_03(indX, false);
					}
					else
					{
						ShowStandByEX_03(indX, false);
					}

				}
				dgvEX.Focus();
				// Moving the current cell to column 0 and then column 1 of row 0 leaves column 1
				// current and passes through a cell change even if column 1 was current already.
				dgvEX.CurrentCell = dgvEX.Rows[0].Cells[0];
				dgvEX.CurrentCell = dgvEX.Rows[0].Cells[1];
			}
		}

		/// <summary>
		/// Enter commits the date exactly as a double-click does; other keys are ignored.
		/// </summary>
		void mCalendar_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				dpEX.Value = mCalendar.SelectionStart.Date;
				indX = (byte)GetFirstFreeEx();
				SortExDates();
				if (CloseAndCreateEx()) { bFlagNewEX = true; }
				else if (indX != 0)
				{
					if (SW_times)
					{
						ShowEx();

						if (singleSetPoint)
						{
							ShowStandByEX_SP1(indX, false);
						}
						else
						{
							ShowStandByEX(indX, false);
						}
					}
					else
					{
						ShowEx_03();

						if (singleSetPoint)
						{
							ShowStandByEX_SP1_03(indX, false);
						}
						else
						{
							ShowStandByEX_03(indX, false);
						}
					}
					dgvEX.Focus();
					dgvEX.CurrentCell = dgvEX.Rows[0].Cells[0];
					dgvEX.CurrentCell = dgvEX.Rows[0].Cells[1];
				}
			}
		}

		/// <summary>
		/// Checked shows a 6-by-2 grid of months placed higher on the form; unchecked shows a
		/// 3-by-1 strip lower down.
		/// </summary>
		void cbMC_CheckedChanged(object sender, EventArgs e)
		{
			if (cbMC.CheckState == CheckState.Checked)
			{
				mCalendar.CalendarDimensions = new System.Drawing.Size(6, 2);
				mCalendar.Location = new System.Drawing.Point(90, 350);
			}
			else
			{
				mCalendar.CalendarDimensions = new System.Drawing.Size(3, 1);
				mCalendar.Location = new System.Drawing.Point(90, 508);
			}
		}

		/// <summary>
		/// Pins the picker's allowed range to today alone. DateTimePicker rejects a MaxDate below
		/// its MinDate, so the range is first opened wide. That way pinning MaxDate to today cannot
		/// fall below a MinDate left by an earlier call on a later day.
		/// </summary>
		void datePicker_ValueChanged(object sender, EventArgs e)
		{
			datePicker.MaxDate = new DateTime(2099, 12, 31);
			datePicker.MinDate = new DateTime(2000, 01, 01);
			datePicker.MaxDate = DateTime.Today;
			datePicker.MinDate = DateTime.Today;
			// CheckDateOnLeave runs after the bounds are already narrowed to today.
			CheckDateOnLeave();
		}

		/// <summary>
		/// Clears the log list, disables buttons, resets the unlock flag, bootloader state and
		/// thread result, then starts ResetThreadStart on a new thread.
		/// </summary>
		void btn_Reset_Click(object sender, EventArgs e)
		{
			listBox1.Items.Clear();
			DisableButtons();

			unlockStatus = false;
			bootloaderState = 6;

			ResetThreadResults = 0;

			// A reset thread that is still alive is not restarted; the state fields above are
			// cleared either way.
			if ((ResetThread == null) || (!ResetThread.IsAlive))
			{
				enablePrint = true;

				// enablePrint is set before the thread starts, so it is already true when
				// ResetThreadStart begins.
				ResetThread = new Thread(new ThreadStart(ResetThreadStart));
				ResetThread.Start();
			}
		}
		/// <summary>
		/// Same as the reset button, but keeps the list contents and waits 100 ms on the calling
		/// thread before clearing state.
		/// </summary>
		void ResetDevice()
		{
			DisableButtons();
			Thread.Sleep(100);
			unlockStatus = false;
			bootloaderState = 6;

			ResetThreadResults = 0;
			if ((ResetThread == null) || (!ResetThread.IsAlive))
			{
				enablePrint = true;

				ResetThread = new Thread(new ThreadStart(ResetThreadStart));
				ResetThread.Start();
			}
		}
	}
}
