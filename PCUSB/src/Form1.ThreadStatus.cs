/*
 * Runs on each tick of the status timer and turns the result codes that the worker threads leave
 * in shared fields into progress-bar updates, localized log lines in listBox1, button states and
 * follow-on steps. bootloaderState chooses which worker is watched (0 query, 1 program, 2 erase, 3
 * verify, 4 read, 5 configuration unlock, 6 reset, byte.MaxValue idle), and that worker's result
 * field chooses the action. A finished result is acted on once, because its branch sets both the
 * state and the result to byte.MaxValue. Some results start more work: erase waits on a fresh
 * query, program success starts verify, unlock success restarts query, and query success rebuilds
 * the region buffers and starts a read.
 */
using System;
using System.Windows.Forms;
using System.Reflection.Emit;
using System.Threading;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using Microsoft.CSharp;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.ComponentModel.Design;
using Microsoft.Win32;

namespace PCUSB
{
	public partial class Form1 :  Form
	{
		/// <summary>
		/// Runs on the UI thread and uses raw byte pointers for the per-region buffers, hence
		/// unsafe. The body runs only while inTimer is false. inTimer is cleared at the end and
		/// again before the early return after a failed allocation. Any new exit path has to clear
		/// it as well, or every later tick skips the body.
		/// </summary>
		private unsafe void tmr_ThreadStatus_Tick(object sender, EventArgs e)
		{
			// Skipping the body when inTimer is set keeps a nested tick from handling the same
			// result twice. Such a tick can arrive while btn_ReadPrm_Click or Read_PRM_From_Memory
			// run inside this handler.
			if (!inTimer)
			{
				inTimer = true;  // redundant lockout
				// progressStatus is set elsewhere and can exceed 100. ProgressBar.Value throws
				// when given a value above Maximum, so the value is capped first. The cap assumes
				// the bar's Maximum is 100.
				if (progressStatus > 100u)
				{
					progressStatus = 100;
				}
				progressBar_Status.Value = progressStatus;
				// Each state case reads only its own worker's result field. A worker that finishes
				// while another state is selected is not reported until bootloaderState points at
				// it.
				switch (bootloaderState)
				{
				// Idle state: EnableButtons runs on every tick while idle, not once, so any button
				// disabled elsewhere is turned back on at the next tick.
				case byte.MaxValue:
				{
					EnableButtons();
					break;
				}
				// Query state. QueryThreadResults is 0 while running, 1 on success, and 2 or 3 on
				// failure. Any other value just returns to idle.
				case 0:
				{
					switch (QueryThreadResults)
					{
					// "Query Running" is logged only while enablePrint is set and then clears the
					// flag. The line therefore appears once per query, not on every tick.
					case 0:
						if (enablePrint)
						{
							listBox1.Items.Add("Query Running");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
						}
						break;
					// Query succeeded. The region buffers are rebuilt from the freshly reported
					// region table, and then a read is started.
					case 1:
						{
							// These buttons are enabled before allocation is tried, so they stay
							// enabled even when the allocation below fails.
							btnDP.Enabled = true;
							btn_ReadPrm.Enabled = true;
							btn_OpenHexFile.Enabled = true;
							btn_DumpMemory.Enabled = true;
							btn_OpenProgramFile.Enabled = true;
							btn_SavePrm.Enabled = true;
							// Slots 0 to 5 are released first. Each non-null slot is freed and set
							// to null, so no slot keeps a pointer to memory that has been freed.
							byte i = 0;
							do
							{
								byte* mptr = getMemoryRegion(i);
								// pData always mirrors the pointer being handled in these loops.
								this.pData = mptr;
								if (mptr != null)
								{
									Module1.free(mptr);
									setMemoryRegion(i, null);
								}
								i++;
							}
							while (i < 6);
							// One buffer is allocated for each detected region, in order. A
							// failure at region j leaves regions 0..j-1 allocated until the
							// cleanup below runs.
							for (byte j = 0; j < memoryRegionsDetected; j++)
							{
								// Region j is a 9-byte record in memoryRegions, and an int is read
								// at byte offset 5. The size is (that int + 1) * bytesPerAddress.
								// For example, 256 with bytesPerAddress 2 gives (256+1)*2 = 514
								// bytes.
								byte* rptr = (byte*)Module1.malloc((uint)((*(int*)(memoryRegions + j * 9 + 5) + 1) * bytesPerAddress));
								this.pData = rptr;
								setMemoryRegion(j, rptr);
								// pData equals rptr here. A null result means this region could
								// not get its buffer.
								if (this.pData == null)
								{
									// All six slots are cleared, including the ones filled earlier
									// in this loop. No partial set of buffers is left behind.
									byte k = 0;
									do
									{
										byte* dptr = getMemoryRegion(k);
										pData = dptr;
										if (dptr != null)
										{
											Module1.free(dptr);
											setMemoryRegion(k, null);
										}
										k++;
									}
									while (k < 6);
									// Each message branch follows the same pattern: enablePrint is
									// set true, one line is added and selected so the list scrolls
									// to it, and the flag is cleared.
									enablePrint = true;
									// Korean and any unlisted language get the English text.
									switch (Module1.UiLanguage)
									{
									case Languages.English:
										listBox1.Items.Add("Application unable to allocate enough memory for the specified regions.");
										listBox1.SelectedIndex = listBox1.Items.Count - 1;
										enablePrint = false;
										break;
									case Languages.French:
										listBox1.Items.Add("Application incapable d'assigner assez de mémoire pour les régions indiquées.");
										listBox1.SelectedIndex = listBox1.Items.Count - 1;
										enablePrint = false;
										break;
									case Languages.German:
										listBox1.Items.Add("Nicht genügend Speicher fur Anwendung.");
										listBox1.SelectedIndex = listBox1.Items.Count - 1;
										enablePrint = false;
										break;
									case Languages.Netherlands:
										listBox1.Items.Add("Onvoldoende geheugen om toepassing uit te voeren.");
										listBox1.SelectedIndex = listBox1.Items.Count - 1;
										enablePrint = false;
										break;
									case Languages.Lithuanian:
										listBox1.Items.Add("Neįmanoma skirti pakankamai atminties nurodytiems atminties regionams.");
										listBox1.SelectedIndex = listBox1.Items.Count - 1;
										enablePrint = false;
										break;
									case Languages.Korean:
										listBox1.Items.Add("Application unable to allocate enough memory for the specified regions.");
										listBox1.SelectedIndex = listBox1.Items.Count - 1;
										enablePrint = false;
										break;
									case Languages.Russian:
										listBox1.Items.Add("Невозможно выделить достаточно памяти для указанных областей памяти.");
										listBox1.SelectedIndex = listBox1.Items.Count - 1;
										enablePrint = false;
										break;
									default:
										listBox1.Items.Add("Application unable to allocate enough memory for the specified regions.");
										listBox1.SelectedIndex = listBox1.Items.Count - 1;
										enablePrint = false;
										break;
									}
									// Both the state and the query result go to byte.MaxValue, so
									// the idle branch runs from the next tick on.
									bootloaderState = byte.MaxValue;
									QueryThreadResults = byte.MaxValue;
									// This is the only early return. inTimer has to be cleared
									// here because the reset at the end of the method is skipped.
									inTimer = false;
									return;
								}
							}
							// Each allocated buffer is preset with a fill pattern before any data
							// is read into it.
							for (byte l = 0; l < memoryRegionsDetected; l++)
							{
								byte* pn = getMemoryRegion(l);
								// The fill covers count * bytesPerAddress bytes, where count is
								// the int at offset 5. That is one address unit less than the
								// (count + 1) * bytesPerAddress bytes allocated above. With count
								// 256 and 2 bytes per address, 512 of the 514 bytes are filled.
								for (uint region_index = 0u; region_index < (uint)(*(int*)(memoryRegions + l * 9 + 5) * bytesPerAddress); region_index++)
								{
									// With 2 bytes per address, every fourth byte is 0 and the
									// rest are byte.MaxValue. Indices 0..7 become FF FF FF 00 FF
									// FF FF 00, because (i+1)&3 is zero at i = 3 and i = 7. With
									// any other width, every byte is byte.MaxValue.
									if (bytesPerAddress == 2 && ((region_index + 1) & 3) == 0)
									{
										*pn = 0;
									}
									else
									{
										*pn = byte.MaxValue;
									}
									pn++;
								}
							}
							// The query is marked finished before the read handler is called.
							// Whatever state that handler sets is then not overwritten by this
							// branch.
							bootloaderState = byte.MaxValue;
							QueryThreadResults = byte.MaxValue;
							// Module1.ReadAfterQuery is set before the call, so btn_ReadPrm_Click
							// can already see it when it runs.
							Module1.ReadAfterQuery = 55;
							// The handler is called directly, so it runs synchronously inside this
							// tick while inTimer is still true.
							btn_ReadPrm_Click(this, EventArgs.Empty);
							break;
						}
					// Query failure codes 2 and 3 share one message. Only English, Lithuanian and
					// Russian are told apart here, and every other language gets the English text.
					case 3:
					case 2:
						{
							enablePrint = true;
							Languages language = Module1.UiLanguage;
							if (language == Languages.English)
							{
								listBox1.Items.Add("Application unable to communicate to the device.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}
							else if (language == Languages.Lithuanian)
							{
								listBox1.Items.Add("Programa negali prisijungti prie įrenginio.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}
							else if (language == Languages.Russian)
							{
								listBox1.Items.Add("Невозможно подключиться к устройству.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}
							else
							{
								listBox1.Items.Add("Application unable to communicate to the device.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}
							bootloaderState = byte.MaxValue;
							QueryThreadResults = byte.MaxValue;
							break;
						}
					// An unrecognised query code returns to idle without any message.
					default:
						bootloaderState = byte.MaxValue;
						QueryThreadResults = byte.MaxValue;
						break;
					}
					break;
				}
				// Program state. ProgramThreadResults 5 marks the erase phase, 6 the write phase,
				// 1 success, and 2 or 3 failure. 0 shows nothing.
				case 1:
				{
					switch (ProgramThreadResults)
					{
					case 0:
						break;
					// Write phase. Its messages print only on the first tick that finds
					// enablePrint set, and each one clears it again.
					case 6:
						if (enablePrint)
						{
							// "Erasing Done" is logged only when first_memoryRegion is 0.
							if (first_memoryRegion == 0)
							{
								switch (Module1.UiLanguage)
								{
								case Languages.English:
									listBox1.Items.Add("Erasing Done.");
									listBox1.SelectedIndex = listBox1.Items.Count - 1;
									enablePrint = false;
									break;
								case Languages.French:
									listBox1.Items.Add("Effacement complète.");
									listBox1.SelectedIndex = listBox1.Items.Count - 1;
									enablePrint = false;
									break;
								case Languages.German:
									listBox1.Items.Add("Löschen fertig.");
									listBox1.SelectedIndex = listBox1.Items.Count - 1;
									enablePrint = false;
									break;
								case Languages.Netherlands:
									listBox1.Items.Add("Wissen voltooid.");
									listBox1.SelectedIndex = listBox1.Items.Count - 1;
									enablePrint = false;
									break;
								case Languages.Lithuanian:
									listBox1.Items.Add("Trynimas baigtas.");
									listBox1.SelectedIndex = listBox1.Items.Count - 1;
									enablePrint = false;
									break;
								case Languages.Korean:
									listBox1.Items.Add("Erasing Done.");
									listBox1.SelectedIndex = listBox1.Items.Count - 1;
									enablePrint = false;
									break;
								case Languages.Russian:
									listBox1.Items.Add("Стирание окончено.");
									listBox1.SelectedIndex = listBox1.Items.Count - 1;
									enablePrint = false;
									break;
								default:
									listBox1.Items.Add("Erasing Done.");
									listBox1.SelectedIndex = listBox1.Items.Count - 1;
									enablePrint = false;
									break;
								}
							}
							// The flag is set again so "Programming Started" prints right after,
							// whether or not the erase line was printed.
							enablePrint = true;
						}
						// This switch prints nothing unless the block above ran, because
						// enablePrint is false otherwise.
						switch (Module1.UiLanguage)
						{
						case Languages.English:

							if (enablePrint)
							{
								listBox1.Items.Add("Programming Started. Please, do not unplug USB-cable during operation!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.French:

							if (enablePrint)
							{
								listBox1.Items.Add("Programmation commencée. S'il vous plaît, ne déconnectez pas le câble USB!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.German:

							if (enablePrint)
							{
								listBox1.Items.Add("Programmierung gestartet. Bitte, trennen Sie nicht USB-Kabel!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Netherlands:

							if (enablePrint)
							{
								listBox1.Items.Add("Programmering gestart. Maak USB-kabel niet los, a.u.b.!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Lithuanian:

							if (enablePrint)
							{
								listBox1.Items.Add("Programavimas pradėtas. Neatjunkite USB kabelio kol vyksta procesas!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Korean:

							if (enablePrint)
							{
								listBox1.Items.Add("Programming Started. Please, do not unplug USB-cable during operation!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Russian:

							if (enablePrint)
							{
								listBox1.Items.Add("Программирование начато. Пожалуйста, не отсоединяйте USB кабель во время работы!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						default:

							if (enablePrint)
							{
								listBox1.Items.Add("Programming Started. Please, do not unplug USB-cable during operation!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						}
						break;
					// Program succeeded. Verification follows at once without going through idle.
					case 1:
						enablePrint = true;
						switch (Module1.UiLanguage)
						{
						case Languages.English:
							listBox1.Items.Add("Programming Done.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.French:
							listBox1.Items.Add("Programmation complète.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.German:
							listBox1.Items.Add("Programmierung fertig.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Netherlands:
							listBox1.Items.Add("Programmeren voltooid.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Lithuanian:
							listBox1.Items.Add("Programavimas baigtas.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Korean:
							listBox1.Items.Add("Programming Done.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Russian:
							listBox1.Items.Add("Программирование окончено.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						default:
							listBox1.Items.Add("Programming Done.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						}
						// ProgramThreadResults is not reset here and stays at 1. The verify branch
						// later reads that value to print the combined
						// Erasing/Programming/Verifying message.
						bootloaderState = 3;
						// The result is cleared to running before the thread starts. The first
						// verify tick then cannot pick up a result left over from an earlier
						// verify.
						VerifyThreadResults = 0;
						// "Verify Running" clears enablePrint, so the verify state's own "Verify
						// started" line does not also print in this sequence.
						enablePrint = true;
						switch (Module1.UiLanguage)
						{
						case Languages.English:
							listBox1.Items.Add("Verify Running.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.French:
							listBox1.Items.Add("Vérification active.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.German:
							listBox1.Items.Add("Überprüfen in betrieb.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Netherlands:
							listBox1.Items.Add("Verifiëren bezig.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Lithuanian:
							listBox1.Items.Add("Vyksta patikrinimas.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Korean:
							listBox1.Items.Add("Verify Running.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Russian:
							listBox1.Items.Add("Проверка идёт.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						default:
							listBox1.Items.Add("Verify Running.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						}
						// A new verify thread is created only when none exists or the old one has
						// ended. If one is still alive, nothing new starts, but bootloaderState is
						// already 3.
						if (VerifyThread == null || !VerifyThread.IsAlive)
						{
							VerifyThread = new Thread(VerifyThreadStart);
							VerifyThread.Start();
						}
						break;
					// Program failure codes 2 and 3 share one message and end the operation.
					case 2:
					case 3:
						enablePrint = true;
						switch (Module1.UiLanguage)
						{
						case Languages.English:
							listBox1.Items.Add("Program/Verify process error.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.French:
							listBox1.Items.Add("Programmation/Vérification erreur.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.German:
							listBox1.Items.Add("Programmierung/Überprüfen Störung.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Netherlands:
							listBox1.Items.Add("Programmeren/Verifiëren fout.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Lithuanian:
							listBox1.Items.Add("Programavimo/Patvirtinimo proceso klaida.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Korean:
							listBox1.Items.Add("Program/Verify process error.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Russian:
							listBox1.Items.Add("Ошибка программирования/проверки.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						default:
							listBox1.Items.Add("Program/Verify process error.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						}
						bootloaderState = byte.MaxValue;
						ProgramThreadResults = byte.MaxValue;
						break;
					// Erase phase of programming. The line is printed once, gated by enablePrint,
					// and the progress bar is expected to stay still until the erase finishes.
					case 5:
						switch (Module1.UiLanguage)
						{
						case Languages.English:

							if (enablePrint)
							{
								listBox1.Items.Add("Erasing Started (no status update until complete, may take several seconds).");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.French:

							if (enablePrint)
							{
								listBox1.Items.Add("Effacement commencée.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.German:

							if (enablePrint)
							{
								listBox1.Items.Add("Löschen gestartet.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Netherlands:

							if (enablePrint)
							{
								listBox1.Items.Add("Wissen gestart.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Lithuanian:

							if (enablePrint)
							{
								listBox1.Items.Add("Trynimas pradėtas (tai gali trukti kelias sekundes).");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Korean:

							if (enablePrint)
							{
								listBox1.Items.Add("Erasing Started (no status update until complete, may take several seconds).");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Russian:

							if (enablePrint)
							{
								listBox1.Items.Add("Стирание начато (может занять несколько секунд).");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						default:

							if (enablePrint)
							{
								listBox1.Items.Add("Erasing Started (no status update until complete, may take several seconds).");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						}
						break;
					// An unrecognised program code returns to idle without any message.
					default:
						bootloaderState = byte.MaxValue;
						ProgramThreadResults = byte.MaxValue;
						break;
					}
					break;
				}
				// Erase state. 0 running, 1 erased, 6 waiting on the follow-up query, 7 done. 2
				// and 5 are errors. Code 5 is also produced here when the follow-up query fails.
				case 2:
				{
					switch (EraseThreadResults)
					{
					// "Erase running" is logged once, on the first tick that finds enablePrint
					// set.
					case 0:
						if (enablePrint)
						{
							listBox1.Items.Add("Erase running");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
						}
						break;
					// After a successful erase, a query is run again while bootloaderState stays
					// 2. The query's result is therefore handled by case 6 below and not by the
					// query state's buffer rebuild.
					case 1:
						if (QueryThread == null || !QueryThread.IsAlive)
						{
							// QueryThreadResults is cleared before Start, so case 6 waits on this
							// query and not on an old result.
							QueryThreadResults = 0;
							QueryThread = new Thread(QueryThreadStart);
							QueryThread.Start();
							// The erase result moves to 6 only when a thread was started. If a
							// query thread is still alive, the result stays 1 and the start is
							// tried again on the next tick.
							EraseThreadResults = 6;
						}
						break;
					// Erase errors, including code 5 set by case 6 when the follow-up query fails.
					case 2:
					case 5:
						enablePrint = true;
						switch (Module1.UiLanguage)
						{
						case Languages.English:
							listBox1.Items.Add("Error while erasing device.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.French:
							listBox1.Items.Add("Erreur tout en effaçant l'appareil.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.German:
							listBox1.Items.Add("Störung beim Löschen der Apparat.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Netherlands:
							listBox1.Items.Add("Fout tijdens het wissen van apparaat.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Lithuanian:
							listBox1.Items.Add("Klaida trinant duomenis.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Korean:
							listBox1.Items.Add("Error while erasing device.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Russian:
							listBox1.Items.Add("Ошибка во время стирания.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						default:
							listBox1.Items.Add("Error while erasing device.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						}
						bootloaderState = byte.MaxValue;
						EraseThreadResults = byte.MaxValue;
						break;
					// Waiting on the follow-up query. 0 keeps waiting, 1 leads to case 7 (done) on
					// the next tick, and any other value leads to case 5 (error).
					case 6:
						switch (QueryThreadResults)
						{
						case 0:
							break;
						case 1:
							EraseThreadResults = 7;
							break;
						default:
							// For example, query result 2 sets this to 5, and the next tick logs
							// "Error while erasing device."
							EraseThreadResults = 5;
							break;
						}
						break;
					// Erase and follow-up query both succeeded. "Erasing Done" is logged and the
					// state returns to idle.
					case 7:
						enablePrint = true;
						switch (Module1.UiLanguage)
						{
						case Languages.English:
							listBox1.Items.Add("Erasing Done.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.French:
							listBox1.Items.Add("Effacement complète.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.German:
							listBox1.Items.Add("Löschen fertig.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Netherlands:
							listBox1.Items.Add("Wissen voltooid.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Lithuanian:
							listBox1.Items.Add("Trynimas baigtas.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Korean:
							listBox1.Items.Add("Erasing Done.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Russian:
							listBox1.Items.Add("Стирание окончено.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						default:
							listBox1.Items.Add("Erasing Done.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						}
						bootloaderState = byte.MaxValue;
						EraseThreadResults = byte.MaxValue;
						break;
					// An unrecognised erase code returns to idle without any message.
					default:
						bootloaderState = byte.MaxValue;
						EraseThreadResults = byte.MaxValue;
						break;
					}
					break;
				}
				// Verify state. 0 running, 1 passed, and 2, 3 and 4 are failures.
				case 3:
				{
					switch (VerifyThreadResults)
					{
					// "Verify started" prints only while enablePrint is set. After a program run
					// the flag is already false, so nothing prints here in that case.
					case 0:
						switch (Module1.UiLanguage)
						{
						case Languages.English:

							if (enablePrint)
							{
								listBox1.Items.Add("Verify started.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.French:

							if (enablePrint)
							{
								listBox1.Items.Add("Vérifiez commencé.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.German:

							if (enablePrint)
							{
								listBox1.Items.Add("Überprüfen begonnen.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Netherlands:

							if (enablePrint)
							{
								listBox1.Items.Add("Verifiëren begonnen.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Lithuanian:

							if (enablePrint)
							{
								listBox1.Items.Add("Patikrinimas pradėtas.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Korean:

							if (enablePrint)
							{
								listBox1.Items.Add("Verify started.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Russian:

							if (enablePrint)
							{
								listBox1.Items.Add("Проверка начато.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						default:

							if (enablePrint)
							{
								listBox1.Items.Add("Verify started.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						}
						break;
					// Verify passed. The message depends on whether this verify came right after
					// programming.
					case 1:
						// Any ProgramThreadResults value other than byte.MaxValue selects the
						// combined message. The program-success branch leaves it at 1.
						if (ProgramThreadResults != byte.MaxValue)
						{
							// ProgramThreadResults is reset so a later verify run on its own
							// prints the short message.
							ProgramThreadResults = byte.MaxValue;
							enablePrint = true;
							switch (Module1.UiLanguage)
							{
							case Languages.English:
								listBox1.Items.Add("Erasing/Programming/Verifying Completed Successfully.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.French:
								listBox1.Items.Add("Effacement/Programmation/Vérification accompli avec success.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.German:
								listBox1.Items.Add("Löschen/Programmierung/überprüfen fertig.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Netherlands:
								listBox1.Items.Add("Wissen/Programmeren/Verifiëren met succes Voltooid.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Lithuanian:
								listBox1.Items.Add("Trynimas/Programavimas/Patikrinimas atlikti sėkmingai.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Korean:
								listBox1.Items.Add("Erasing/Programming/Verifying Completed Successfully.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Russian:
								listBox1.Items.Add("Стирание/Программирование/Проверка - успешны.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							default:
								listBox1.Items.Add("Erasing/Programming/Verifying Completed Successfully.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							}
						}
						else
						{
							enablePrint = true;
							switch (Module1.UiLanguage)
							{
							case Languages.English:
								listBox1.Items.Add("Verifying Completed Successfully.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.French:
								listBox1.Items.Add("Vérification accompli avec success.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.German:
								listBox1.Items.Add("Überprüfen fertig");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Netherlands:
								listBox1.Items.Add("Verifiëren met succes Voltooid.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Lithuanian:
								listBox1.Items.Add("Patikrinimas atliktas sėkmingai.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Korean:
								listBox1.Items.Add("Verifying Completed Successfully.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Russian:
								listBox1.Items.Add("Проверка окончена успешно.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							default:
								listBox1.Items.Add("Verifying Completed Successfully.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							}
						}
						bootloaderState = byte.MaxValue;
						VerifyThreadResults = byte.MaxValue;
						break;
					// Verify failed with code 2, 3 or 4. The same program-or-not check as the
					// success branch chooses between two failure messages.
					case 2:
					case 4:
					case 3:
						if (ProgramThreadResults != byte.MaxValue)
						{
							// ProgramThreadResults is reset for the same reason as in the success
							// branch.
							ProgramThreadResults = byte.MaxValue;
							enablePrint = true;
							switch (Module1.UiLanguage)
							{
							case Languages.English:
								listBox1.Items.Add("Programming/Verifying Failure.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.French:
								listBox1.Items.Add("Programmation/Vérification échec");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.German:
								listBox1.Items.Add("Programmieren/Überprüfen Ausfall.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Netherlands:
								listBox1.Items.Add("Programmeren/Verifiëren fout.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Lithuanian:
								listBox1.Items.Add("Programavimo/Patikrinimo klaida.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Korean:
								listBox1.Items.Add("Programming/Verifying Failure.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Russian:
								listBox1.Items.Add("Ошибка программирования/проверки.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							default:
								listBox1.Items.Add("Programming/Verifying Failure.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							}
						}
						else
						{
							enablePrint = true;
							switch (Module1.UiLanguage)
							{
							case Languages.English:
								listBox1.Items.Add("Verifying Failure.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.French:
								listBox1.Items.Add("Vérification échec.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.German:
								listBox1.Items.Add("Überprüfen Ausfall.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Netherlands:
								listBox1.Items.Add("Verifiëren fout.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Lithuanian:
								listBox1.Items.Add("Patikrinimo klaida.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Korean:
								listBox1.Items.Add("Verifying Failure.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							case Languages.Russian:
								listBox1.Items.Add("Ошибка проверки.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							default:
								listBox1.Items.Add("Verifying Failure.");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
								break;
							}
						}
						bootloaderState = byte.MaxValue;
						VerifyThreadResults = byte.MaxValue;
						break;
					// An unrecognised verify code returns to idle without any message.
					default:
						bootloaderState = byte.MaxValue;
						VerifyThreadResults = byte.MaxValue;
						break;
					}
					break;
				}
				// Read state. 0 running, 1 done, 2 or 3 failure.
				case 4:
				{
					switch (ReadThreadResults)
					{
					// The "Reading Device" notice appears once per read, gated by enablePrint.
					case 0:
						switch (Module1.UiLanguage)
						{
						case Languages.English:

							if (enablePrint)
							{
								listBox1.Items.Add("Reading Device. Please, do not unplug USB cable during operation!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.French:

							if (enablePrint)
							{
								listBox1.Items.Add("Charger les paramètres. S'il vous plaît, ne déconnectez pas le câble USB!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.German:

							if (enablePrint)
							{
								listBox1.Items.Add("Lesevorrichtung. Bitte, trennen Sie nicht USB-Kabel!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Netherlands:

							if (enablePrint)
							{
								listBox1.Items.Add("Parameters worden geladen. Maak USB-kabel niet los, a.u.b.!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Lithuanian:

							if (enablePrint)
							{
								listBox1.Items.Add("Vyksta duomenų skaitymas. Neatjunkite USB kabelio!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Korean:

							if (enablePrint)
							{
								listBox1.Items.Add("Reading Device. Please, do not unplug USB cable during operation!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						case Languages.Russian:

							if (enablePrint)
							{
								listBox1.Items.Add("Загрузка параметров. Пожалуйста, не отсоединяйте USB кабель во время работы!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						default:

							if (enablePrint)
							{
								listBox1.Items.Add("Reading Device. Please, do not unplug USB cable during operation!");
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								enablePrint = false;
							}

							break;
						}
						break;
					// Read finished. The log line goes out first, then the state goes to idle, and
					// then any follow-up processing runs.
					case 1:
						enablePrint = true;
						switch (Module1.UiLanguage)
						{
						case Languages.English:
							listBox1.Items.Add("Read Completed.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.French:
							listBox1.Items.Add("Tous paramètres sont chargés.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.German:
							listBox1.Items.Add("Alle Parameter geladen.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Netherlands:
							listBox1.Items.Add("Alle parameters zijn ingeladen.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Lithuanian:
							listBox1.Items.Add("Duomenų skaitymas įvykdytas.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Korean:
							listBox1.Items.Add("Read Completed.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Russian:
							listBox1.Items.Add("Загрузка параметров окончена.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						default:
							listBox1.Items.Add("Read Completed.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						}
						bootloaderState = byte.MaxValue;
						ReadThreadResults = byte.MaxValue;
						// btn_ExportHex_restore is set true after every successful read.
						btn_ExportHex_restore = true;
						// The buffers are processed further right away only when get_data_type is
						// 0xa. Read_PRM_From_Memory runs synchronously inside this tick.
						if (get_data_type == 0xa)
						{
							Read_PRM_From_Memory(false);
						}
						break;
					// Read failures 2 and 3. The state is reset before logging, as in the other
					// error branches.
					case 2:
					case 3:
					{
						bootloaderState = byte.MaxValue;
						ReadThreadResults = byte.MaxValue;
						enablePrint = true;
						switch (Module1.UiLanguage)
						{
						case Languages.English:
							listBox1.Items.Add("Unabled to complete read operation.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.French:
							listBox1.Items.Add("Impossible de complète l'opération 'lecture'.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.German:
							listBox1.Items.Add("Es ist nicht möglich um Lesevorgang durch zu führen.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Netherlands:
							listBox1.Items.Add("Onmogelijk om leesopdracht uit te voeren.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Lithuanian:
							listBox1.Items.Add("Neįmanoma Pabaiga skaitymo.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Korean:
							listBox1.Items.Add("Unabled to complete read operation.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Russian:
							listBox1.Items.Add("Невозможно завершить операцию загрузки.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						default:
							listBox1.Items.Add("Unabled to complete read operation.");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						}
						// The bar is forced to 100 after the clamped progressStatus was already
						// assigned at the top of this tick. The bar reads full on failure, but
						// only until the next tick writes progressStatus to it again.
						progressBar_Status.Value = 100;
						break;
					}
					default:
						bootloaderState = byte.MaxValue;
						ReadThreadResults = byte.MaxValue;
						break;
					}
					break;
				}
				// Configuration unlock state. Only codes 1 and 2 are handled, and there is no
				// default. Any other value, including a running 0, leaves the state at 5 and this
				// case waits.
				case 5:
				{
					switch (UnlockConfigThreadResults)
					{
					// Unlock succeeded. The device is queried again, so the region table and
					// buffers are rebuilt through the query state.
					case 1:
						enablePrint = true;
						// The escaped backslash makes the log show a single backslash between the
						// two words.
						listBox1.Items.Add("Configuration bits unlocked\\locked successfully");
						listBox1.SelectedIndex = listBox1.Items.Count - 1;
						enablePrint = false;
						UnlockConfigThreadResults = byte.MaxValue;
						// The state is set to query and the result to 0 before any thread starts.
						// The next tick then handles this through the query branch as a query in
						// progress.
						bootloaderState = 0;
						QueryThreadResults = 0;
						// A query thread is started only when none is alive. If one is alive, the
						// state is already 0 and its result is picked up from there.
						if (QueryThread == null || !QueryThread.IsAlive)
						{
							QueryThread = new Thread(QueryThreadStart);
							QueryThread.Start();
						}
						break;
					// Unlock failed: the message is logged and the state returns to idle.
					case 2:
						enablePrint = true;
						listBox1.Items.Add("Unabled to unlock\\lock the configuration bits");
						listBox1.SelectedIndex = listBox1.Items.Count - 1;
						enablePrint = false;
						bootloaderState = byte.MaxValue;
						UnlockConfigThreadResults = byte.MaxValue;
						break;
					}
					break;
				}
				// Reset state. Only codes 1 and 2 are handled, and any other value leaves the
				// state at 6 until one of them arrives.
				case 6:
				{
					switch (ResetThreadResults)
					{
					// Reset succeeded. Only the Russian branch has its own text, and every other
					// language gets the English line.
					case 1:
						enablePrint = true;
						switch (Module1.UiLanguage)
						{
						case Languages.English:
							listBox1.Items.Add("Device Successfully Reset");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.French:
							listBox1.Items.Add("Device Successfully Reset");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.German:
							listBox1.Items.Add("Device Successfully Reset");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Netherlands:
							listBox1.Items.Add("Device Successfully Reset");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Lithuanian:
							listBox1.Items.Add("Device Successfully Reset");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Korean:
							listBox1.Items.Add("Device Successfully Reset");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Russian:
							listBox1.Items.Add("Сброс устройства успешной");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						default:
							listBox1.Items.Add("Device Successfully Reset");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						}
						bootloaderState = byte.MaxValue;
						ResetThreadResults = byte.MaxValue;
						break;
					// Reset failed. Language handling matches the success branch, and the state
					// returns to idle.
					case 2:
						enablePrint = true;
						switch (Module1.UiLanguage)
						{
						case Languages.English:
							listBox1.Items.Add("Unable to reset the device");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.French:
							listBox1.Items.Add("Unable to reset the device");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.German:
							listBox1.Items.Add("Unable to reset the device");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Netherlands:
							listBox1.Items.Add("Unable to reset the device");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Lithuanian:
							listBox1.Items.Add("Unable to reset the device");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Korean:
							listBox1.Items.Add("Unable to reset the device");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						case Languages.Russian:
							listBox1.Items.Add("Невозможно сбросить устройство");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						default:
							listBox1.Items.Add("Unable to reset the device");
							listBox1.SelectedIndex = listBox1.Items.Count - 1;
							enablePrint = false;
							break;
						}
						bootloaderState = byte.MaxValue;
						ResetThreadResults = byte.MaxValue;
						break;
					}
					break;
				}
				// Unknown states do nothing, and bootloaderState stays as it is.
				default:
				{
					break;
				}
				}
				// Clearing the flag lets the next tick run. Every path except the
				// allocation-failure return reaches this line.
				inTimer = false;
			}
		}
	}
}
