using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PCUSB
{
	/// <summary>
	/// Presets, switching times and exceptions. A day's schedule is 12 times in minutes: row 0 of
	/// a schedule grid (columns 1 to 6, three start/end pairs) is b1..b6, row 1 is a1..a6, the low
	/// ranges that NewLR trims against the b ranges. 1440 ("--:--") marks a time unused, and a pair
	/// whose start is unused is unused.
	/// </summary>
	public unsafe partial class Form1
	{
		// The schedule the parameter map reads and writes: the switching times of the seven days,
		// Monday first (a preset is handed to its days), and the 50 exceptions, sorted by date with
		// the free slots (DateTime.MinValue) last.
		private int[][] ST_times = UnusedTimes(7);
		private int[][] EX_times = UnusedTimes(50);
		private DateTime[] EX_dates = new DateTime[50];

		// The grid that GetLR, SetLR and CompactLowRange work on.
		private DataGridView lrGrid;

		private static int[][] UnusedTimes(int count)
		{
			int[][] times = new int[count][];
			for (int i = 0; i < count; i++)
			{
				times[i] = new int[12];
				for (int k = 0; k < 12; k++)
				{
					times[i][k] = 1440;
				}
			}
			return times;
		}

		/// <summary>The 12 times of a grid's rows 0 and 1; an empty cell counts as "--:--".</summary>
		private int[] GridTimes(DataGridView grid)
		{
			int[] times = new int[12];
			_TIME time;
			for (int k = 0; k < 12; k++)
			{
				object value = grid[k % 6 + 1, k / 6].Value;
				StringToTime(&time, value == null ? "--:--" : value.ToString());
				times[k] = time.hour * 60 + time.minute;
			}
			return times;
		}

		/// <summary>
		/// Writes 12 times to a grid's rows 0 and 1. A pair whose start is unused, or whose end lies
		/// before the day (a trim to b start - 1 at 00:00), shows "--:--" twice.
		/// </summary>
		private void ShowTimes(DataGridView grid, int[] times)
		{
			for (int k = 0; k < 12; k++)
			{
				int start = k - k % 2;
				int m = (times[start] >= 1440 || times[start + 1] < 0) ? 1440 : times[k];
				grid[k % 6 + 1, k / 6].Value = TimeToString((byte)(m / 60), (byte)(m % 60));
			}
		}

		private void GetLR()
		{
			int[] t = GridTimes(lrGrid);
			b1 = t[0]; b2 = t[1]; b3 = t[2]; b4 = t[3]; b5 = t[4]; b6 = t[5];
			a1 = t[6]; a2 = t[7]; a3 = t[8]; a4 = t[9]; a5 = t[10]; a6 = t[11];
		}

		private void SetLR()
		{
			ShowTimes(lrGrid, new int[] { b1, b2, b3, b4, b5, b6, a1, a2, a3, a4, a5, a6 });
		}

		/// <summary>
		/// Puts the used low ranges (row 1 of lrGrid) first, in the order of their starts, and
		/// clears the pairs that a trim left empty or inverted. With SW_times a range ends where the
		/// next begins, so an end equal to its start is empty; otherwise both ends count.
		/// </summary>
		private void CompactLowRange()
		{
			int[] t = GridTimes(lrGrid);
			List<int[]> pairs = new List<int[]>();
			for (int k = 6; k < 12; k += 2)
			{
				if (t[k] < 1440 && (SW_times ? t[k] < t[k + 1] : t[k] <= t[k + 1]))
				{
					pairs.Add(new int[] { t[k], t[k + 1] });
				}
			}
			pairs.Sort((x, y) => x[0].CompareTo(y[0]));
			for (int k = 6; k < 12; k++)
			{
				t[k] = (k - 6) / 2 < pairs.Count ? pairs[(k - 6) / 2][k % 2] : 1440;
			}
			ShowTimes(lrGrid, t);
		}

		/// <summary>
		/// Puts the preset's ranges in order with NewLR, shows its stand-by, and hands its times to
		/// every day of the preset: Monday to Friday, or Saturday and Sunday.
		/// </summary>
		private void UpdateRangePR()
		{
			lrGrid = dgvPR;
			FlagRange = false;
			NewLR();
			int[] times = GridTimes(dgvPR);
			ShowStandBy(dgvSB_PR, times, !SW_times, singleSetPoint);
			if (cmbPreset.SelectedIndex < 0)
			{
				return;
			}
			int first = cmbPreset.SelectedIndex == 0 ? 0 : 5;
			int last = cmbPreset.SelectedIndex == 0 ? 4 : 6;
			for (int day = first; day <= last; day++)
			{
				ST_times[day] = (int[])times.Clone();
			}
			if (cmbDOW.SelectedIndex >= first && cmbDOW.SelectedIndex <= last)
			{
				ShowTimes(dgvST, times);
			}
		}

		/// <summary>Puts the shown day's ranges in order with NewLR and shows its stand-by.</summary>
		private void UpdateRangeST()
		{
			lrGrid = dgvST;
			FlagRange = false;
			NewLR();
			ShowStandBy(dgvSB_ST, GridTimes(dgvST), !SW_times, singleSetPoint);
		}

		/// <summary>"HH:MM", or "--:--" for hour 24 and above, the mark of an unused time.</summary>
		private string TimeToString(byte h, byte m)
		{
			return h >= 24 ? "--:--" : h.ToString("00") + ":" + m.ToString("00");
		}

		/// <summary>
		/// Lists in a stand-by grid the parts of the day that no range covers (at most seven). With
		/// inclusive ends (devices without SW_times) a range covers its end minute too; a
		/// single-set-point device (SP1) has only the row-0 ranges.
		/// </summary>
		private void ShowStandBy(DataGridView standBy, int[] times, bool inclusive, bool singleSetPoint)
		{
			bool[] covered = new bool[1441];
			covered[1440] = true;
			for (int k = 0; k < (singleSetPoint ? 6 : 12); k += 2)
			{
				for (int m = Math.Max(times[k], 0); m < 1440 && (m < times[k + 1] || (inclusive && m == times[k + 1])); m++)
				{
					covered[m] = true;
				}
			}
			if (standBy.RowCount < 7)
			{
				standBy.Rows.Add(7 - standBy.RowCount);
			}
			int row = 0;
			for (int m = 0; m < 1440; m++)
			{
				if (!covered[m] && (m == 0 || covered[m - 1]))
				{
					int end = m;
					while (!covered[end])
					{
						end++;
					}
					if (inclusive)
					{
						end--;
					}
					standBy[0, row].Value = (row + 1).ToString();
					standBy[1, row].Value = TimeToString((byte)(m / 60), (byte)(m % 60));
					standBy[2, row].Value = TimeToString((byte)(end % 1440 / 60), (byte)(end % 60));
					row++;
				}
			}
			for (; row < 7; row++)
			{
				standBy[0, row].Value = null;
				standBy[1, row].Value = null;
				standBy[2, row].Value = null;
			}
		}

		/// <summary>Lists the used exception slots in cmbEX by date; item i is slot i.</summary>
		private void AddExceptions()
		{
			cmbEX.Items.Clear();
			for (int i = 0; i < 50 && EX_dates[i] != DateTime.MinValue; i++)
			{
				cmbEX.Items.Add(EX_dates[i].ToString("dd MMM yyyy"));
			}
		}

		/// <summary>Frees exception slot x when its date lies before the device's date.</summary>
		private void CheckCurrentDate2(int x)
		{
			if (EX_dates[x] != DateTime.MinValue && EX_dates[x] < datePicker.Value.Date)
			{
				EX_dates[x] = DateTime.MinValue;
				EX_times[x] = UnusedTimes(1)[0];
			}
		}

		/// <summary>
		/// Sorts the exception slots by date, free slots last, each date keeping its times. indX
		/// follows the exception it points at.
		/// </summary>
		private void SortExDates()
		{
			DateTime current = indX != 0 ? EX_dates[indX - 1] : DateTime.MinValue;
			DateTime[] keys = new DateTime[50];
			for (int i = 0; i < 50; i++)
			{
				keys[i] = EX_dates[i] == DateTime.MinValue ? DateTime.MaxValue : EX_dates[i];
			}
			Array.Sort(keys, EX_times);
			for (int i = 0; i < 50; i++)
			{
				EX_dates[i] = keys[i] == DateTime.MaxValue ? DateTime.MinValue : keys[i];
			}
			if (current != DateTime.MinValue)
			{
				indX = (byte)(Array.IndexOf(EX_dates, current) + 1);
			}
		}

		/// <summary>
		/// Hides the calendar and makes dpEX's date an exception. A date already listed is only
		/// selected again, and true is returned. A new date takes the first free slot with no
		/// ranges (stand-by all day); the list is sorted and the new exception selected and shown.
		/// With all 50 slots used nothing is added.
		/// </summary>
		private bool CloseAndCreateEx()
		{
			mCalendar.Visible = false;
			DateTime date = dpEX.Value.Date;
			int used = Array.IndexOf(EX_dates, date);
			if (used >= 0)
			{
				indX = (byte)(used + 1);
				cmbEX.SelectedIndex = -1;
				cmbEX.SelectedIndex = used;
				return true;
			}
			int free = GetFirstFreeEx();
			if (free != 0)
			{
				EX_dates[free - 1] = date;
				EX_times[free - 1] = UnusedTimes(1)[0];
				indX = (byte)free;
				SortExDates();
				AddExceptions();
				cmbEX.SelectedIndex = indX - 1;
			}
			return false;
		}

		/// <summary>The first free exception slot, counted from 1; 0 when all 50 are used.</summary>
		private int GetFirstFreeEx()
		{
			return Array.IndexOf(EX_dates, DateTime.MinValue) + 1;
		}

		/// <summary>Shows exception indX: its date in dpEX and txtExDate, its times in dgvEX.</summary>
		private void ShowEx()
		{
			if (indX == 0)
			{
				return;
			}
			if (dgvEX.RowCount == 0)
			{
				dgvEX.Rows.Add(2);
				dgvEX[0, 0].Value = dgvST[0, 0].Value;
				dgvEX[0, 1].Value = dgvST[0, 1].Value;
			}
			dpEX.Value = EX_dates[indX - 1];
			txtExDate.Text = EX_dates[indX - 1].ToString("dd MMM yyyy");
			ShowTimes(dgvEX, EX_times[indX - 1]);
			btnConfirmEX.Enabled = true;
			btnDeleteEX.Enabled = true;
		}

		/// <summary>Devices without SW_times show an exception the same way; their stand-by differs.</summary>
		private void ShowEx_03()
		{
			ShowEx();
		}

		/// <summary>
		/// The stand-by of exception idx: its stored times, or with fromGrid the times being edited
		/// in dgvEX.
		/// </summary>
		private void ShowStandByEX(byte idx, bool fromGrid)
		{
			if (idx != 0)
			{
				ShowStandBy(dgvSB_EX, fromGrid ? GridTimes(dgvEX) : EX_times[idx - 1], false, false);
			}
		}

		private void ShowStandByEX_03(byte idx, bool fromGrid)
		{
			if (idx != 0)
			{
				ShowStandBy(dgvSB_EX, fromGrid ? GridTimes(dgvEX) : EX_times[idx - 1], true, false);
			}
		}

		private void ShowStandByEX_SP1(byte idx, bool fromGrid)
		{
			if (idx != 0)
			{
				ShowStandBy(dgvSB_EX, fromGrid ? GridTimes(dgvEX) : EX_times[idx - 1], false, true);
			}
		}

		private void ShowStandByEX_SP1_03(byte idx, bool fromGrid)
		{
			if (idx != 0)
			{
				ShowStandBy(dgvSB_EX, fromGrid ? GridTimes(dgvEX) : EX_times[idx - 1], true, true);
			}
		}

		/// <summary>The stand-by of exception indX in the attached device's variant, as the calendar picks it.</summary>
		private void ShowExStandBy(bool fromGrid)
		{
			if (SW_times)
			{
				if (singleSetPoint) { ShowStandByEX_SP1(indX, fromGrid); } else { ShowStandByEX(indX, fromGrid); }
			}
			else
			{
				if (singleSetPoint) { ShowStandByEX_SP1_03(indX, fromGrid); } else { ShowStandByEX_03(indX, fromGrid); }
			}
		}

		/// <summary>Shows the preset's times, which are those of its first day (Monday or Saturday).</summary>
		private void cmbPreset_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbPreset.SelectedIndex < 0)
			{
				return;
			}
			ShowTimes(dgvPR, ST_times[cmbPreset.SelectedIndex == 0 ? 0 : 5]);
			ShowStandBy(dgvSB_PR, GridTimes(dgvPR), !SW_times, singleSetPoint);
		}

		/// <summary>As dgvST_Leave; leaving also puts the last edit in order and hands it to the days.</summary>
		private void dgvPR_Leave(object sender, EventArgs e)
		{
			if (dgvPR.CurrentCell != null)
			{
				dgvPR.CurrentCell.Selected = false;
			}
			FlagNewPR = 0;
			gridInside = null;
			UpdateRangePR();
			UpdateRangeST();
		}

		private void dgvPR_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (e.ColumnIndex <= 0)
			{
				return;
			}
			dgvPR[e.ColumnIndex, e.RowIndex].Value = CleanInput(e.FormattedValue.ToString());
			dgvPR.RefreshEdit();
		}

		/// <summary>Each finished cell shows its effect on the stand-by at once.</summary>
		private void dgvPR_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			ShowStandBy(dgvSB_PR, GridTimes(dgvPR), !SW_times, singleSetPoint);
		}

		/// <summary>Stores the shown day's times, put in order, for the day chosen in cmbDOW.</summary>
		private void btnConfirmST_Click(object sender, EventArgs e)
		{
			if (cmbDOW.SelectedIndex < 0)
			{
				return;
			}
			UpdateRangeST();
			ST_times[cmbDOW.SelectedIndex] = GridTimes(dgvST);
		}

		/// <summary>Shows the chosen day's stored times; an unconfirmed edit is dropped.</summary>
		private void cmbDOW_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbDOW.SelectedIndex < 0)
			{
				return;
			}
			ShowTimes(dgvST, ST_times[cmbDOW.SelectedIndex]);
			ShowStandBy(dgvSB_ST, ST_times[cmbDOW.SelectedIndex], !SW_times, singleSetPoint);
		}

		/// <summary>As dgvPR_CellEnter: leaving a start cell for any cell but its own end puts the day in order.</summary>
		private void dgvST_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if ((exitColumn_ST % 2 != 0) && !((e.ColumnIndex == exitColumn_ST + 1) && (e.RowIndex == exitRow_ST)) && (FlagNewST > 2))
			{
				exitRow_ST = 0; exitColumn_ST = 0;
				UpdateRangeST();
			}
		}

		private void dgvST_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			ShowStandBy(dgvSB_ST, GridTimes(dgvST), !SW_times, singleSetPoint);
		}

		/// <summary>Opens the calendar to choose an exception date, as Enter in cmbEX does.</summary>
		private void btnExDate_Click(object sender, EventArgs e)
		{
			mCalendar.MinDate = DateTime.Today;
			mCalendar.Visible = true;
			mCalendar.BringToFront();
			mCalendar.Focus();
		}

		/// <summary>Stores the shown exception's times, put in order like a day's.</summary>
		private void btnConfirmEX_Click(object sender, EventArgs e)
		{
			if (indX == 0)
			{
				return;
			}
			lrGrid = dgvEX;
			FlagRange = false;
			NewLR();
			EX_times[indX - 1] = GridTimes(dgvEX);
			ShowExStandBy(false);
		}

		/// <summary>Frees the shown exception's slot; the list closes up and stays sorted.</summary>
		private void btnDeleteEX_Click(object sender, EventArgs e)
		{
			if (indX == 0)
			{
				return;
			}
			EX_dates[indX - 1] = DateTime.MinValue;
			EX_times[indX - 1] = UnusedTimes(1)[0];
			indX = 0;
			SortExDates();
			AddExceptions();
			dgvEX.Rows.Clear();
			dgvSB_EX.Rows.Clear();
			txtExDate.Text = "";
			btnConfirmEX.Enabled = false;
			btnDeleteEX.Enabled = false;
		}

		private void cmbEX_SelectedIndexChanged(object sender, EventArgs e)
		{
			int slot = cmbEX.SelectedIndex;
			if (slot < 0 || EX_dates[slot] == DateTime.MinValue)
			{
				return;
			}
			indX = (byte)(slot + 1);
			if (SW_times) { ShowEx(); } else { ShowEx_03(); }
			ShowExStandBy(false);
		}

		/// <summary>As dgvPR_CellEnter, for the shown exception.</summary>
		private void dgvEX_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if ((exitColumn_EX % 2 != 0) && !((e.ColumnIndex == exitColumn_EX + 1) && (e.RowIndex == exitRow_EX)) && (FlagNewEX > 2))
			{
				exitRow_EX = 0; exitColumn_EX = 0;
				lrGrid = dgvEX;
				FlagRange = false;
				NewLR();
				ShowExStandBy(true);
			}
		}

		private void dgvEX_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			ShowExStandBy(true);
		}
	}
}
