namespace PCUSB
{
	using System;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Text.RegularExpressions;
	using System.Threading;
	using System.Windows.Forms;

	public partial class Form1 : Form
	{
		/// <summary>
		/// Returns the characters after the last dot in fileName, without the dot. For "a.b.txt"
		/// the scan leaves lastDot at 3, so copying starts at index 4 and yields "txt". A name that
		/// ends in a dot, such as "file.", also yields "", because the start index then equals the
		/// length.
		/// </summary>
		private string getFileExtension(string fileName)
		{
			string extension = "";
			char[] chars = fileName.ToCharArray();
			// With no dot the start lies past the end, so the extension is empty.
			int lastDot = chars.Length;
			int index = 0;
			int length = chars.Length;
			if (0 < length)
			{
				do
				{
					if (chars[index] == '.')
					{
						lastDot = index;
					}
					index++;
				}
				while (index < length);
			}
			int position = lastDot + 1;
			if (position < length)
			{
				do
				{
					extension += chars[position].ToString();
					position++;
				}
				while (position < chars.Length);
			}
			return extension;
		}

		/// <summary>
		/// Reads s as a hexadecimal number, taking digits from the last character backward while
		/// factor grows by 16 per place. For "1F", 'F' adds 15 * 1 and '1' adds 1 * 16, giving 31.
		/// An empty string returns 0.
		/// </summary>
		private uint StringToHex(string s)
		{
			uint result = 0u;
			uint factor = 1u;
			byte index = 0;
			if (0 < s.Length)
			{
				char c;
				do
				{
					c = s[s.Length - (int)index - 1];
					// Subtracting '7' (code 55) maps 'A' (65) to 10, and subtracting 'W' (87) maps
					// 'a' (97) to 10, so both letter cases give the same digit values.
					if (c >= 'A' && c <= 'F')
					{
						c -= '7';
					}
					else if (c >= 'a' && c <= 'f')
					{
						c -= 'W';
					}
					else
					{
						c -= '0';
					}
					result = c * factor + result;
					factor *= 16u;
					index++;
				}
				while (index < s.Length);
			}
			return result;
		}

		private void Form1_SizeChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Saves each button's current Enabled state into its _restore field before disabling it,
		/// so EnableButtons can put back the states from before the long operation. btnExit is
		/// disabled but its state is not saved. Calls must pair with EnableButtons in that order: a
		/// second DisableButtons before EnableButtons would overwrite the saved states with false.
		/// </summary>
		private void DisableButtons()
		{
			btn_DP_restore = btnDP.Enabled;
			btn_ReadPrm_restore = btn_ReadPrm.Enabled;
			btn_SavePrm_restore = btn_SavePrm.Enabled;
			btn_OpenHexFile_restore = btn_OpenHexFile.Enabled;
			btn_ExportHex_restore = btn_ExportHex.Enabled;
			btn_OpenProgramFile_restore = btn_OpenProgramFile.Enabled;
			btn_DumpMemory_restore = btn_DumpMemory.Enabled;
			btn_DumpMemory.Enabled = false;
			btnDP.Enabled = false;
			btn_ReadPrm.Enabled = false;
			btn_SavePrm.Enabled = false;
			btn_OpenHexFile.Enabled = false;
			btn_ExportHex.Enabled = false;
			btn_OpenProgramFile.Enabled = false;
			btnExit.Enabled = false;
		}

		/// <summary>
		/// Restores the states captured by the last DisableButtons call. btnExit is turned back on
		/// whatever its state was before.
		/// </summary>
		private void EnableButtons()
		{
			btnDP.Enabled = btn_DP_restore;
			btn_ReadPrm.Enabled = btn_ReadPrm_restore;
			btn_SavePrm.Enabled = btn_SavePrm_restore;
			btn_DumpMemory.Enabled = btn_DumpMemory_restore;
			btn_OpenHexFile.Enabled = btn_OpenHexFile_restore;
			btn_ExportHex.Enabled = btn_ExportHex_restore;
			btn_OpenProgramFile.Enabled = btn_OpenProgramFile_restore;
			btnExit.Enabled = true;
		}

		/// <summary>
		/// Maps a region index from 0 to 5 onto the matching pData buffer pointer. Any other index
		/// returns null, so callers must check the result before dereferencing it.
		/// </summary>
		private unsafe byte* getMemoryRegion(byte region)
		{
			switch (region)
			{
			case 0:
				return pData0;
			case 1:
				return pData1;
			case 2:
				return pData2;
			case 3:
				return pData3;
			case 4:
				return pData4;
			case 5:
				return pData5;
			default:
				return null;
			}
		}

		/// <summary>
		/// Stores p as the buffer for a region from 0 to 5. An index outside that range is ignored
		/// and no field changes.
		/// </summary>
		private unsafe void setMemoryRegion(byte region, byte* p)
		{
			switch (region)
			{
			case 0:
				pData0 = p;
				break;
			case 1:
				pData1 = p;
				break;
			case 2:
				pData2 = p;
				break;
			case 3:
				pData3 = p;
				break;
			case 4:
				pData4 = p;
				break;
			case 5:
				pData5 = p;
				break;
			}
		}

		private void btn_DumpMemory_Click(object sender, EventArgs e)
		{
		}

		private void btn_ClearListbox_Click(object sender, EventArgs e)
		{
			listBox1.Items.Clear();
		}

		/// <summary>
		/// Sets up the region bounds, asks the user to confirm, and on confirmation clears the log
		/// and starts ReadThreadStart on a new thread. The buttons are disabled first and are
		/// re-enabled here only when the reply is not "1".
		/// </summary>
		private unsafe void btn_ReadPrm_Click(object sender, EventArgs e)
		{
			DisableButtons();
			string answer;
			// A new read is set up only when no read thread exists yet or the previous one has
			// finished.
			if (ReadThread == null || !ReadThread.IsAlive)
			{
				bootloaderState = 4;
				ReadThreadResults = 0;
				first_memoryRegion = 0;
				byte detected = memoryRegionsDetected;
				last_memoryRegion = (byte)(detected - 1);
				// memoryRegions is walked as a table of 9-byte entries, testing the first byte of
				// each entry. Every entry whose first byte is 4 overwrites first_memoryRegion, so
				// the last such entry wins: for first bytes 1, 4, 4 the result is 2. With no match
				// it stays 0.
				int regionIndex = 0;
				if (0u < detected)
				{
					int offset = 0;
					do
					{
						if (*(memoryRegions + offset) == 4)
						{
							first_memoryRegion = (byte)regionIndex;
						}
						regionIndex++;
						offset += 9;
					}
					while (regionIndex < memoryRegionsDetected);
				}
				// last_memoryRegion ends up equal to the number of detected regions, for example 3
				// when three regions were detected.
				last_memoryRegion = memoryRegionsDetected;
				// The warning text follows the current UI language. SP and any unlisted language
				// get the English text. Each call passes true and 5u and returns the reply as a
				// string.
				switch (Module1.UiLanguage)
				{
				case Languages.EN:
				{
					answer = MBB.MyMessageBox.ShowBox("Reading Device.\nPlease, do not unplug USB cable during operation!", "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.FR:
				{
					answer = MBB.MyMessageBox.ShowBox("Charger les paramètres.\nS'il vous plaît, ne déconnectez pas le câble USB!", "Attention!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.GE:
				{
					answer = MBB.MyMessageBox.ShowBox("Gebührenparameter. \nBitte, während des Betriebs den USB-Stecker nicht herausziehen!", "Warnung!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.NL:
				{
					answer = MBB.MyMessageBox.ShowBox("Laad parameters.\nApparaat niet loskoppelen!", "Waarschuwing!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.LT:
				{
					answer = MBB.MyMessageBox.ShowBox("Vyksta duomenų skaitymas. \nNeatjunkite USB kabelio!", "Įspėjimas!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.SP:
				{
					answer = MBB.MyMessageBox.ShowBox("Reading Device.\nPlease, do not unplug USB cable during operation!", "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.RU:
				{
					answer = MBB.MyMessageBox.ShowBox("Загрузка параметров.\nПожалуйста, не отсоединяйте USB кабель во время работы!", "Предупреждение!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				default:
				{
					answer = MBB.MyMessageBox.ShowBox("Reading Device.\nPlease, do not unplug USB cable during operation!", "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				}
				// Only a reply of "1" goes on. The read thread then starts only when DeviceQueried
				// is 1; otherwise nothing more happens and the buttons stay disabled.
				if (answer.Equals("1"))
				{
					if (Module1.DeviceQueried == 1)
					{
						listBox1.Items.Clear();
						enablePrint = true;
						if (Module1.DeviceQueried == 1)
						{
							ReadThread = new Thread(ReadThreadStart);
							ReadThread.Start();
						}
					}
				}
				else
				{
					// When Module1.ReadAfterQuery is 55, a cancelled read loads default values
					// instead. It is cleared afterwards, so this applies to one attempt only.
					if (Module1.ReadAfterQuery == 55)
					{
						bootloaderState = byte.MaxValue;
						MBB.MyMessageBox.ShowBox("Loading default values!", "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false, 5u);
						LoadDV();
						// enablePrint is on only while the log line is added and is switched off
						// right after.
						enablePrint = true;
						listBox1.Items.Add("Loading default values.");
						listBox1.SelectedIndex = listBox1.Items.Count - 1;
						enablePrint = false;
					}
					EnableButtons();
				}
				Module1.ReadAfterQuery = 0;
			}
		}

		/// <summary>
		/// Sets bootloaderState to 1, works out the region bounds, fills the memory buffers from
		/// the parameters with Write_PRM_To_Memory, then asks for confirmation. On a reply of "1"
		/// it starts ProgramThreadStart on a new thread; on any other reply it re-enables the
		/// buttons. The buffers are written and the log is cleared before the dialog, so a
		/// cancelled save still leaves them changed.
		/// </summary>
		private unsafe void btn_SavePrm_Click(object sender, EventArgs e)
		{
			DisableButtons();
			bootloaderState = 1;
			ProgramThreadResults = 0;
			if (ProgramThread == null || !ProgramThread.IsAlive)
			{
				// Here first_memoryRegion starts at the detected count rather than 0. With no
				// entry whose first byte is 4 it equals memoryRegionsDetected; otherwise the index
				// of the last matching entry is used, as in the read handler.
				byte detected = memoryRegionsDetected;
				first_memoryRegion = detected;
				last_memoryRegion = detected;
				int regionIndex = 0;
				if (0u < detected)
				{
					int offset = 0;
					do
					{
						if (*(memoryRegions + offset) == 4)
						{
							first_memoryRegion = (byte)regionIndex;
						}
						regionIndex++;
						offset += 9;
					}
					while (regionIndex < memoryRegionsDetected);
				}
				last_memoryRegion = memoryRegionsDetected;
				Write_PRM_To_Memory();
				listBox1.Items.Clear();
				enablePrint = true;
				string answer;
				switch (Module1.UiLanguage)
				{
				case Languages.EN:
				{
					answer = MBB.MyMessageBox.ShowBox("Programming Started.\nPlease, do not unplug USB cable during operation!", "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.FR:
				{
					answer = MBB.MyMessageBox.ShowBox("Programmation commencée.\nS'il vous plaît, ne déconnectez pas le câble USB!", "Attention!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.GE:
				{
					answer = MBB.MyMessageBox.ShowBox("Programmierung gestartet. \nBitte, während des Betriebs den USB-Stecker nicht herausziehen!", "Warnung!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.NL:
				{
					answer = MBB.MyMessageBox.ShowBox("Programmering gestart. Maak USB-kabel niet los, a.u.b.!", "Waarschuwing!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.LT:
				{
					answer = MBB.MyMessageBox.ShowBox("Programavimas pradėtas. \nNeatjunkite USB kabelio kol vyksta programavimas!", "Įspėjimas!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.SP:
				{
					answer = MBB.MyMessageBox.ShowBox("Programming Started.\nPlease, do not unplug USB cable during operation!", "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				case Languages.RU:
				{
					answer = MBB.MyMessageBox.ShowBox("Сохронение параметров.\nПожалуйста, не отсоединяйте USB кабель во время работы!", "Предупреждение!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				default:
				{
					answer = MBB.MyMessageBox.ShowBox("Programming Started.\nPlease, do not unplug USB cable during operation!", "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5u);
					break;
				}
				}
				if (answer.Equals("1"))
				{
					ProgramThread = new Thread(ProgramThreadStart);
					ProgramThread.Start();
				}
				else
				{
					EnableButtons();
				}
			}
		}

		/// <summary>
		/// Maps the combo box index to a UI language through the table chosen by
		/// GetLanguageVersion: EN offers EN, FR, GE and NL, and RU offers EN, LT, SP and RU. Index
		/// 0 and any index outside 1 to 3, including -1, fall to English. For ES and DA, indices 1
		/// to 3 show the unsupported message, keep English and set the combo text back to the first
		/// item. Whatever was chosen, both EX buttons are disabled and Change_Language applies the
		/// language.
		/// </summary>
		private void cmb_Language_SelectedIndexChanged(object sender, EventArgs e)
		{
			string text = "This language is not supported.";
			if (GetLanguageVersion() == "EN")
			{
				switch (cmb_Language.SelectedIndex)
				{
				default:
					Module1.UiLanguage = Languages.EN;
					break;
				case 1:
					Module1.UiLanguage = Languages.FR;
					break;
				case 2:
					Module1.UiLanguage = Languages.GE;
					break;
				case 3:
					Module1.UiLanguage = Languages.NL;
					break;
				}
			}
			if (GetLanguageVersion() == "RU")
			{
				switch (cmb_Language.SelectedIndex)
				{
				default:
					Module1.UiLanguage = Languages.EN;
					break;
				case 1:
					Module1.UiLanguage = Languages.LT;
					break;
				case 2:
					Module1.UiLanguage = Languages.SP;
					break;
				case 3:
					Module1.UiLanguage = Languages.RU;
					break;
				}
			}
			if (GetLanguageVersion() == "ES")
			{
				switch (cmb_Language.SelectedIndex)
				{
				default:
					Module1.UiLanguage = Languages.EN;
					break;
				case 1:
				{
					Module1.UiLanguage = Languages.EN;
					MBE.MyMessageBox.ShowBox(text, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
					cmb_Language.Text = cmb_Language.Items[0].ToString();
					break;
				}
				case 2:
				{
					Module1.UiLanguage = Languages.EN;
					MBE.MyMessageBox.ShowBox(text, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
					cmb_Language.Text = cmb_Language.Items[0].ToString();
					break;
				}
				case 3:
				{
					Module1.UiLanguage = Languages.EN;
					MBE.MyMessageBox.ShowBox(text, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
					cmb_Language.Text = cmb_Language.Items[0].ToString();
					break;
				}
				}
			}
			if (GetLanguageVersion() == "DA")
			{
				switch (cmb_Language.SelectedIndex)
				{
				default:
					Module1.UiLanguage = Languages.EN;
					break;
				case 1:
				{
					Module1.UiLanguage = Languages.EN;
					MBE.MyMessageBox.ShowBox(text, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
					cmb_Language.Text = cmb_Language.Items[0].ToString();
					break;
				}
				case 2:
				{
					Module1.UiLanguage = Languages.EN;
					MBE.MyMessageBox.ShowBox(text, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
					cmb_Language.Text = cmb_Language.Items[0].ToString();
					break;
				}
				case 3:
				{
					Module1.UiLanguage = Languages.EN;
					MBE.MyMessageBox.ShowBox(text, "", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
					cmb_Language.Text = cmb_Language.Items[0].ToString();
					break;
				}
				}
			}
			btnConfirmEX.Enabled = false;
			btnDeleteEX.Enabled = false;
			Change_Language(Module1.UiLanguage);
		}

		private void cmbSetRange_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Parses an "HH:MM" string into the two bytes at retValue, hour first and minute second,
		/// and returns the same pointer. Only indices 0, 1, 3 and 4 are read, so the character at
		/// index 2 can be anything. A string that is not exactly five characters long gives 00:00,
		/// and "--:--" gives hour 24, minute 0. SW_times chooses how bad digits are handled.
		/// </summary>
		private unsafe _TIME* StringToTime(_TIME* retValue, string timeString)
		{
			byte* hour = (byte*)retValue;
			byte* minute = (byte*)retValue + 1;
			if (SW_times)
			{
				// Strict mode: a bad hour digit or an hour above 23 gives 24:00 at once, while a
				// bad minute digit sets the minute to 0. "25:10" gives 24:00. For "12:61" the tens
				// digit '6' fails and sets 0, then the units digit adds 1, giving 12:01.
				if (timeString.Length == 5)
				{
					if (timeString == "--:--")
					{
						*hour = 24;
						*minute = 0;
						return retValue;
					}
					char tens = timeString[0];
					if (tens >= '0' && tens <= '2')
					{
						*hour = (byte)((tens - '0') * 10);
						char units = timeString[1];
						if (units >= '0' && units <= '9')
						{
							byte value = (byte)(units - '0' + *hour);
							*hour = value;
							if (value > 23)
							{
								*hour = 24;
								*minute = 0;
								return retValue;
							}
							char minuteTens = timeString[3];
							if (minuteTens >= '0' && minuteTens <= '5')
							{
								*minute = (byte)((minuteTens - '0') * 10);
							}
							else
							{
								*minute = 0;
							}
							char minuteUnits = timeString[4];
							if (minuteUnits >= '0' && minuteUnits <= '9')
							{
								*minute = (byte)(minuteUnits - '0' + *minute);
							}
							else
							{
								*minute = 0;
							}
							if (*minute > 59)
							{
								*minute = 0;
							}
						}
						else
						{
							*hour = 24;
							*minute = 0;
						}
					}
					else
					{
						*hour = 24;
						*minute = 0;
					}
				}
				else
				{
					*hour = 0;
					*minute = 0;
				}
			}
			else if (timeString.Length == 5)
			{
				// Clamping mode: bad digits push the value toward the top of its range. A bad hour
				// tens digit sets 23 before the units are added, so "x5:00" reaches 28 and then
				// 24. For "12:61" the tens digit '6' sets 59, the units digit makes it 60, and the
				// final check clamps it to 59.
				if (timeString == "--:--")
				{
					*hour = 24;
					*minute = 0;
				}
				else
				{
					char tens = timeString[0];
					if (tens >= '0' && tens <= '2')
					{
						*hour = (byte)((tens - '0') * 10);
					}
					else
					{
						*hour = 23;
					}
					char units = timeString[1];
					if (units >= '0' && units <= '9')
					{
						byte value = (byte)(units - '0' + *hour);
						*hour = value;
						if (value > 23)
						{
							*hour = 24;
						}
					}
					else
					{
						*hour = 23;
					}
					char minuteTens = timeString[3];
					if (minuteTens >= '0' && minuteTens <= '5')
					{
						*minute = (byte)((minuteTens - '0') * 10);
					}
					else
					{
						*minute = 59;
					}
					// A bad minute units digit sets 69, which the check below clamps to 59.
					char minuteUnits = timeString[4];
					if (minuteUnits >= '0' && minuteUnits <= '9')
					{
						*minute = (byte)(minuteUnits - '0' + *minute);
					}
					else
					{
						*minute = 69;
					}
					if (*minute > 59)
					{
						*minute = 59;
					}
				}
			}
			else
			{
				*hour = 0;
				*minute = 0;
			}
			return retValue;
		}

		/// <summary>
		/// When the user leaves the spin box with its text erased, the text is refilled from the
		/// control's current Value so the box is not left blank. The five Leave handlers below do
		/// the same for their own controls.
		/// </summary>
		private void nudSafeMinSpeed_Leave(object sender, EventArgs e)
		{
			if (nudSafeMinSpeed.Text == "")
			{
				nudSafeMinSpeed.Text = nudSafeMinSpeed.Value.ToString();
			}
		}

		private void nudKickstart_Leave(object sender, EventArgs e)
		{
			if (nudKickstart.Text == "")
			{
				nudKickstart.Text = nudKickstart.Value.ToString();
			}
		}

		private void numPropRange_DPDS_Leave(object sender, EventArgs e)
		{
			if (numPropRange_DPDS.Text == "")
			{
				numPropRange_DPDS.Text = numPropRange_DPDS.Value.ToString();
			}
		}

		private void numSP_DPDS_Leave(object sender, EventArgs e)
		{
			if (numSP_DPDS.Text == "")
			{
				numSP_DPDS.Text = numSP_DPDS.Value.ToString();
			}
		}

		private void numMinSpeed_DPDS_Leave(object sender, EventArgs e)
		{
			if (numMinSpeed_DPDS.Text == "")
			{
				numMinSpeed_DPDS.Text = numMinSpeed_DPDS.Value.ToString();
			}
		}

		private void numMaxSpeed_DPDS_Leave(object sender, EventArgs e)
		{
			if (numMaxSpeed_DPDS.Text == "")
			{
				numMaxSpeed_DPDS.Text = numMaxSpeed_DPDS.Value.ToString();
			}
		}

		private void txtUCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				txtICode.Focus();
			}
		}

		/// <summary>
		/// Enter moves focus to cmbPreset when the attached device type is "ST2R", and to
		/// nudSafeMinSpeed for any other type.
		/// </summary>
		private void txtICode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				if (MyDeviceAttachedType.Equals("ST2R"))
				{
					cmbPreset.Focus();
				}
				else
				{
					nudSafeMinSpeed.Focus();
				}
			}
		}

		/// <summary>
		/// Replaces every non-digit with '0', but returns "****" when the input has no run of four
		/// digits. The run is looked for in the original string: "12a4" has none and gives "****",
		/// while "12345x" matches and gives "123450". Input longer than four characters keeps its
		/// length.
		/// </summary>
		private string CleanCode(string str)
		{
			string text = Regex.Replace(str, "[^0-9]", "0");
			if (!Regex.IsMatch(str, "[0-9]{4}"))
			{
				text = "****";
			}
			return text;
		}

		/// <summary>
		/// Clears the selection highlight when focus leaves the grid and resets the ST tracking
		/// fields. This assumes the grid has a current cell at that moment.
		/// </summary>
		private void dgvST_Leave(object sender, EventArgs e)
		{
			dgvST.CurrentCell.Selected = false;
			FlagLeaveST = true;
			gridInside = null;
			FlagNewST = 0;
		}

		private void dgvEX_Leave(object sender, EventArgs e)
		{
			// With no rows CurrentCell is null, so the selection is cleared only when rows exist.
			if (dgvEX.RowCount != 0)
			{
				dgvEX.CurrentCell.Selected = false;
			}
			FlagLeaveEX = true;
			FlagNewEX = 0;
			gridInside = null;
		}

		/// <summary>
		/// Column 0 is skipped. Any other edited cell has its text normalized by CleanInput and
		/// written back, and RefreshEdit makes the open editor show the normalized text.
		/// </summary>
		private void dgvST_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (e.ColumnIndex <= 0)
			{
				return;
			}
			string str = e.FormattedValue.ToString();
			str = CleanInput(str);
			dgvST[e.ColumnIndex, e.RowIndex].Value = str;
			dgvST.RefreshEdit();
		}

		private void dgvEX_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (e.ColumnIndex <= 0)
			{
				return;
			}
			// When datePicker is at least one day later than dpEX, every edit in the EX grid is
			// replaced with "--:--". Otherwise the text is normalized the same way as in the ST
			// grid.
			if (CheckExDate())
			{
				dgvEX[e.ColumnIndex, e.RowIndex].Value = "--:--";
				dgvEX.RefreshEdit();
			}
			else
			{
				string str = e.FormattedValue.ToString();
				str = CleanInput(str);
				dgvEX[e.ColumnIndex, e.RowIndex].Value = str;
				dgvEX.RefreshEdit();
			}
		}

		/// <summary>
		/// Turns typed text into the output of TimeToString or into "--:--", accepting '/' as a
		/// separator. One colon at index 1 or 2 with exactly two characters after it is read as
		/// hours and minutes: "9:05" gives TimeToString(9, 5), while "12:5" fails the length test
		/// and gives "--:--". Up to two characters with no colon are read as hours only, so "7"
		/// gives TimeToString(7, 0). A part that fails to parse keeps its default of hour 24 or
		/// minute 0, and an empty string gives TimeToString(24, 0).
		/// </summary>
		private string CleanInput(string str)
		{
			byte colonCount = 0;
			byte colonPosition = 0;
			byte hours = 24;
			byte minutes = 0;
			string result;
			// length is taken before the replace, but swapping '/' for ':' keeps the length the
			// same, so it still matches str.
			byte length = (byte)str.Length;
			str = Regex.Replace(str, "/", ":");
			if (str == "--:--")
			{
				result = "--:--";
			}
			else
			{
				int parsed;
				if (0u < length)
				{
					byte index = 0;
					do
					{
						if (str.Substring(index, 1) == ":")
						{
							colonCount++;
							colonPosition = index;
						}
						index++;
					}
					while (index < length);
				}
				if (colonCount == 1)
				{
					if ((colonPosition == 1 || colonPosition == 2) && length == colonPosition + 3)
					{
						string hourText = str.Substring(0, colonPosition);
						string minuteText = str.Substring(colonPosition + 1, 2);
						if (int.TryParse(hourText, out parsed))
						{
							hours = (byte)int.Parse(hourText);
						}
						if (int.TryParse(minuteText, out parsed))
						{
							minutes = (byte)int.Parse(minuteText);
						}
						result = TimeToString(hours, minutes);
					}
					else
					{
						result = "--:--";
					}
				}
				else if (colonCount == 0 && length < 3)
				{
					string hourText = str.Substring(0, length);
					if (int.TryParse(hourText, out parsed))
					{
						hours = (byte)int.Parse(hourText);
					}
					result = TimeToString(hours, 0);
				}
				else
				{
					result = "--:--";
				}
			}
			return result;
		}

		private void btnPreset_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each tick adds one second to timePicker. When the time reaches exactly midnight,
		/// datePicker moves to the next day, so the two pickers act as one running clock.
		/// </summary>
		private void tmrDT_Tick(object sender, EventArgs e)
		{
			timePicker.Value = timePicker.Value.AddSeconds(1.0);
			if (timePicker.Value.TimeOfDay.TotalSeconds == 0.0)
			{
				datePicker.Value = datePicker.Value.AddDays(1.0);
			}
		}

		/// <summary>
		/// Returns true only when all twelve cells in rows 0 and 1, columns 1 to 6, of dgvEX hold
		/// "--:--". The grid needs at least two rows and seven columns, and each of these cells
		/// must have a non-null Value because ToString is called on it.
		/// </summary>
		private bool IsEmpty()
		{
			bool result = true;
			int row = 0;
			do
			{
				int column = 1;
				do
				{
					if (dgvEX.Rows[row].Cells[column].Value.ToString() != "--:--")
					{
						result = false;
					}
					column++;
				}
				while (column < 7);
				row++;
			}
			while (row < 2);
			return result;
		}

		private void dpEX_CloseUp(object sender, EventArgs e)
		{
		}

		private void dpEX_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Compares dates only, ignoring time of day. It returns true when datePicker is at least
		/// one day after dpEX; the same day or an earlier day gives false.
		/// </summary>
		private bool CheckExDate()
		{
			bool result = false;
			TimeSpan timeSpan = datePicker.Value.Date.Subtract(dpEX.Value.Date);
			if (timeSpan.Days > 0)
			{
				result = true;
			}
			return result;
		}

		private void timePicker_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Converts a packed BCD byte to its decimal value, first clamping any nibble above 9 down
		/// to 9. The test against 144 (0x90) catches high nibbles of 0xA or more. 0x47 gives 47,
		/// 0xA3 becomes 0x93 and gives 93, and 0x3C becomes 0x39 and gives 39.
		/// </summary>
		private byte BCD2HEX(byte BCD_Data)
		{
			if ((byte)(BCD_Data & 0xF0) > 144)
			{
				BCD_Data = (byte)((BCD_Data & 0xF) | 0x90);
			}
			if ((byte)(BCD_Data & 0xF) > 9)
			{
				BCD_Data = (byte)((BCD_Data & 0xF0) | 9);
			}
			return (byte)((BCD_Data >> 4) * 10 + (BCD_Data & 0xF));
		}

		/// <summary>
		/// Packs a decimal value into BCD with the tens in the high nibble, so 47 gives 0x47. Only
		/// inputs from 0 to 99 give valid BCD.
		/// </summary>
		private byte HEX2BCD(byte HEX_Data)
		{
			return (byte)(((HEX_Data / 10) << 4) | (HEX_Data % 10));
		}

		/// <summary>
		/// Accepts only years 2000 to 2099 and days from 1 upward. month - 1 is computed as an int,
		/// so month 0 gives -1 and, like any month above 12, reaches the default and returns false.
		/// February allows 29 days only when IsLeapYear is true, for example in 2024 but not in
		/// 2023.
		/// </summary>
		private bool IsValidDay(uint year, byte month, byte day)
		{
			if (year >= 2000L && year - 2000L <= 99L && day >= 1)
			{
				switch (month - 1)
				{
				case 0:
				case 2:
				case 4:
				case 6:
				case 7:
				case 9:
				case 11:
					if (day > 31)
					{
						return false;
					}
					break;
				case 1:
					if (IsLeapYear(year))
					{
						if (day > 29)
						{
							return false;
						}
						break;
					}
					if (day > 28)
					{
						return false;
					}
					break;
				case 3:
				case 5:
				case 8:
				case 10:
					if (day > 30)
					{
						return false;
					}
					break;
				default:
					return false;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// (year &amp; 3) == 0 tests divisibility by 4. A century year is a leap year only when it
		/// divides by 400, so 2000 is a leap year and 2100 is not.
		/// </summary>
		private bool IsLeapYear(uint year)
		{
			if (((year & 3u) == 0u && year % 100u != 0u) || year % 400u == 0u)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Enter moves across the PR grid row by row and skips column 0. From the last column it
		/// goes to column 1 of the next row, and from the last cell it wraps to row 0, column 1 and
		/// passes focus to cmbDOW. Home and End jump to row 0, column 1 and to row 1, column 6,
		/// which assumes two rows and seven columns. Left in column 1 keeps the same cell, so
		/// column 0 is never reached.
		/// </summary>
		private void dgvPR_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int count = dgvPR.Rows.Count;
				int lastRow = count - 1;
				if (dgvPR.CurrentCell.RowIndex != lastRow)
				{
					if (dgvPR.CurrentCell.ColumnIndex == dgvPR.ColumnCount - 1)
					{
						dgvPR.CurrentCell = dgvPR.Rows[dgvPR.CurrentCell.RowIndex + 1].Cells[1];
					}
					else
					{
						dgvPR.CurrentCell = dgvPR.Rows[dgvPR.CurrentCell.RowIndex].Cells[dgvPR.CurrentCell.ColumnIndex + 1];
					}
				}
				else if (dgvPR.CurrentCell.ColumnIndex != dgvPR.ColumnCount - 1)
				{
					dgvPR.CurrentCell = dgvPR.Rows[dgvPR.CurrentCell.RowIndex].Cells[dgvPR.CurrentCell.ColumnIndex + 1];
				}
				else
				{
					dgvPR.CurrentCell = dgvPR.Rows[0].Cells[1];
					cmbDOW.Focus();
				}
				e.Handled = true;
			}
			if (e.KeyCode == Keys.Home)
			{
				dgvPR.CurrentCell = dgvPR.Rows[0].Cells[1];
				e.Handled = true;
			}
			if (e.KeyCode == Keys.End)
			{
				dgvPR.CurrentCell = dgvPR.Rows[1].Cells[6];
				e.Handled = true;
			}
			if (e.KeyCode == Keys.Left && dgvPR.CurrentCell.ColumnIndex == 1)
			{
				dgvPR.CurrentCell = dgvPR.Rows[dgvPR.CurrentCell.RowIndex].Cells[1];
				e.Handled = true;
			}
		}

		/// <summary>
		/// Works like dgvPR_KeyDown but for the ST grid, except that wrapping from the last cell
		/// passes focus to cmbEX.
		/// </summary>
		private void dgvST_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int lastRow = dgvST.Rows.Count - 1;
				if (dgvST.CurrentCell.RowIndex != lastRow)
				{
					if (dgvST.CurrentCell.ColumnIndex == dgvST.ColumnCount - 1)
					{
						dgvST.CurrentCell = dgvST.Rows[dgvST.CurrentCell.RowIndex + 1].Cells[1];
					}
					else
					{
						dgvST.CurrentCell = dgvST.Rows[dgvST.CurrentCell.RowIndex].Cells[dgvST.CurrentCell.ColumnIndex + 1];
					}
				}
				else if (dgvST.CurrentCell.ColumnIndex != dgvST.ColumnCount - 1)
				{
					dgvST.CurrentCell = dgvST.Rows[dgvST.CurrentCell.RowIndex].Cells[dgvST.CurrentCell.ColumnIndex + 1];
				}
				else
				{
					dgvST.CurrentCell = dgvST.Rows[0].Cells[1];
					cmbEX.Focus();
				}
				e.Handled = true;
			}
			if (e.KeyCode == Keys.Home)
			{
				dgvST.CurrentCell = dgvST.Rows[0].Cells[1];
				e.Handled = true;
			}
			if (e.KeyCode == Keys.End)
			{
				dgvST.CurrentCell = dgvST.Rows[1].Cells[6];
				e.Handled = true;
			}
			if (e.KeyCode == Keys.Left && dgvST.CurrentCell.ColumnIndex == 1)
			{
				dgvST.CurrentCell = dgvST.Rows[dgvST.CurrentCell.RowIndex].Cells[1];
				e.Handled = true;
			}
		}
	}
}
