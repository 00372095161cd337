using System;
using System.Windows.Forms;

namespace PCUSB
{
	/// <summary>
	/// The byte map of the type-4 (parameters) region, used in both directions and for the
	/// parameter files. Offsets count the region's data bytes. With 2 bytes per address the
	/// region is program memory of 24-bit words, whose fourth byte the device does not keep, so
	/// data byte n lies at buffer byte n / 3 * 4 + n % 3; with 1 byte per address at byte n.
	///   0- 1  user code, 4 BCD digits          2- 3  installer code, 4 BCD digits
	///   4- 9  clock: second, minute, hour, day, month, year - 2000, each BCD
	///  16-95  the 40 numbers of Numbers(), 2 bytes each, little-endian, signed, Value * 10^decimals
	///  96-102 combo indexes: cmbInput, cmbHC, TEDS mode (0 heat/high, 1 heat/low, 2 cool/high,
	///         3 cool/low), cmbMode_DPDS, _CODS, _RHDS, _TCDS
	/// 104-113 the 5 text fields of Tenths(), 2 bytes each, in tenths
	/// 114     input flags: 1 max. ventilation, 2 current input, 4 digital output, 8 input current,
	///         16 output current (the second button of each radio pair)
	/// 128-253 switching times, Monday first (the presets are their days' times): 7 days x
	///         2 grid rows x 3 ranges
	/// 256-1305 exceptions in date order: 50 x (date: day, month, year - 2000, BCD; FF FF FF =
	///         free; then 2 rows x 3 ranges)
	/// A range is 3 bytes, one program word: start and end in minutes of the day, bits 0-10 and
	/// 11-21; 1440, or anything above it as in a blank region, is "--:--". A value out of its
	/// control's range is brought into it when read.
	/// </summary>
	public unsafe partial class Form1
	{
		private const int MapCodes = 0, MapClock = 4, MapNumbers = 16, MapCombos = 96, MapTenths = 104,
			MapFlags = 114, MapSwitchingTimes = 128, MapExceptions = 256, MapSize = 1306;
		private const int RangeBytes = 3, TimesBytes = 6 * RangeBytes, ExceptionBytes = 3 + TimesBytes;

		/// <summary>True while the map runs, so the panels' handlers leave the values as read or shown.</summary>
		private bool mappingParameters;

		private NumericUpDown[] Numbers()
		{
			return new NumericUpDown[]
			{
				nudSafeMinSpeed, nudKickstart, nudTKDelay, numAlert,
				numSP_TEDS, numOffLevel_TEDS, numMinSpeed_TEDS, numMaxSpeed_TEDS,
				nudMinRange_DPDS, nudMaxRange_DPDS, numPropRange_DPDS, numSP_DPDS, numMinSpeed_DPDS, numMaxSpeed_DPDS, numPkoef_DPDS, numSampleTime_DPDS,
				nudMinRange_CODS, nudMaxRange_CODS, numPropRange_CODS, numHyst_CODS, numSP_CODS, numOffLevel_CODS, numMinSpeed_CODS, numMaxSpeed_CODS,
				nudMinRange_RHDS, nudMaxRange_RHDS, numPropRange_RHDS, numHyst_RHDS, numSP_RHDS, numOffLevel_RHDS, numMinSpeed_RHDS, numMaxSpeed_RHDS,
				nudMinRange_TCDS, nudMaxRange_TCDS, numSP_TCDS, numHyst_TCDS, numSPTE_TCDS, numOffLevel_TCDS, numMinSpeed_TCDS, numMaxSpeed_TCDS
			};
		}

		private TextBox[] Tenths()
		{
			return new TextBox[] { txtHPR_TEDS, txtCPR_TEDS, txtHYST_TEDS, txtPR_TCDS, txtHYST_TCDS };
		}

		private RadioButton[] SecondRadioButtons()
		{
			return new RadioButton[] { rbMaxVent, rbCurrent, rbAO_Digital, rbInpI, rbOutI };
		}

		private RadioButton[] FirstRadioButtons()
		{
			return new RadioButton[] { rbRemote, rbVoltage, rbAO_PR, rbInpV, rbOutV };
		}

		/// <summary>
		/// Moves the window's parameters into the map's data bytes (toImage) or out of them. The
		/// clock is taken from the image only with withClock.
		/// </summary>
		private void MapParameters(byte[] image, bool toImage, bool withClock)
		{
			mappingParameters = true;
			try
			{
				MapCode(image, MapCodes, toImage, txtUCode, ref new_ucode);
				MapCode(image, MapCodes + 2, toImage, txtICode, ref new_icode);
				if (toImage || withClock)
				{
					MapClockBytes(image, toImage);
				}
				NumericUpDown[] numbers = Numbers();
				for (int i = 0; i < numbers.Length; i++)
				{
					MapNumber(image, MapNumbers + 2 * i, toImage, numbers[i]);
				}
				ComboBox[] combos = { cmbInput, cmbHC, null, cmbMode_DPDS, cmbMode_CODS, cmbMode_RHDS, cmbMode_TCDS };
				for (int i = 0; i < combos.Length; i++)
				{
					if (toImage)
					{
						image[MapCombos + i] = (byte)(combos[i] == null ? TedsMode() : Math.Max(0, combos[i].SelectedIndex));
					}
					else if (combos[i] == null)
					{
						SetTedsMode(image[MapCombos + i]);
					}
					else
					{
						combos[i].SelectedIndex = image[MapCombos + i] < combos[i].Items.Count ? image[MapCombos + i] : 0;
					}
				}
				TextBox[] tenths = Tenths();
				for (int i = 0; i < tenths.Length; i++)
				{
					if (toImage)
					{
						SetWord(image, MapTenths + 2 * i, TenthsShown(tenths[i]));
					}
					else
					{
						ShowTenths(tenths[i], Math.Min((ushort)Word(image, MapTenths + 2 * i), MaxTenths(tenths[i])));
					}
				}
				RadioButton[] second = SecondRadioButtons();
				RadioButton[] first = FirstRadioButtons();
				byte flags = toImage ? (byte)0 : image[MapFlags];
				for (int i = 0; i < second.Length; i++)
				{
					if (toImage)
					{
						flags |= (byte)(second[i].Checked ? 1 << i : 0);
					}
					else
					{
						second[i].Checked = (flags & 1 << i) != 0;
						first[i].Checked = !second[i].Checked;
					}
				}
				image[MapFlags] = flags;
				MapSchedule(image, toImage);
			}
			finally
			{
				mappingParameters = false;
			}
		}

		private void MapCode(byte[] image, int offset, bool toImage, TextBox box, ref int code)
		{
			if (toImage)
			{
				// The code shown, cleaned as its Validating handler cleans it, even where the box
				// has not been left yet.
				string clean = CleanCode(box.Text);
				if (clean != "****")
				{
					code = int.Parse(clean) % 10000;
				}
				image[offset] = HEX2BCD((byte)(code / 100));
				image[offset + 1] = HEX2BCD((byte)(code % 100));
			}
			else
			{
				code = BCD2HEX(image[offset]) * 100 + BCD2HEX(image[offset + 1]);
				box.Text = code.ToString("D4");
			}
		}

		/// <summary>The device clock: written from the date and time pickers, read into the time picker (the date picker only holds today).</summary>
		private void MapClockBytes(byte[] image, bool toImage)
		{
			if (toImage)
			{
				DateTime now = datePicker.Value.Date + timePicker.Value.TimeOfDay;
				byte[] clock = { (byte)now.Second, (byte)now.Minute, (byte)now.Hour, (byte)now.Day, (byte)now.Month, (byte)(now.Year - 2000) };
				for (int i = 0; i < clock.Length; i++)
				{
					image[MapClock + i] = HEX2BCD(clock[i]);
				}
				return;
			}
			byte second = BCD2HEX(image[MapClock]), minute = BCD2HEX(image[MapClock + 1]), hour = BCD2HEX(image[MapClock + 2]);
			byte day = BCD2HEX(image[MapClock + 3]), month = BCD2HEX(image[MapClock + 4]);
			uint year = 2000u + BCD2HEX(image[MapClock + 5]);
			if (hour < 24 && minute < 60 && second < 60 && IsValidDay(year, month, day))
			{
				DateTime clock = new DateTime((int)year, month, day, hour, minute, second);
				timePicker.Value = timePicker.Value.Date + clock.TimeOfDay;
				if (clock.Date >= datePicker.MinDate && clock.Date <= datePicker.MaxDate)
				{
					datePicker.Value = clock.Date;
				}
			}
		}

		private void MapNumber(byte[] image, int offset, bool toImage, NumericUpDown box)
		{
			decimal scale = (decimal)Math.Pow(10, box.DecimalPlaces);
			if (toImage)
			{
				// Under Mono a typed number stays in the text until the box takes it, so the
				// number shown is taken here.
				decimal shown;
				if (decimal.TryParse(box.Text, out shown))
				{
					box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, shown));
				}
				SetWord(image, offset, (int)(box.Value * scale));
			}
			else
			{
				box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, Word(image, offset) / scale));
				box.Text = box.Value.ToString();
			}
		}

		private static short Word(byte[] image, int offset)
		{
			return (short)(image[offset] | image[offset + 1] << 8);
		}

		private static void SetWord(byte[] image, int offset, int value)
		{
			image[offset] = (byte)value;
			image[offset + 1] = (byte)(value >> 8);
		}

		/// <summary>The most a tenths field's length holds: 99.9, or 9.9 for three characters.</summary>
		private static int MaxTenths(TextBox box)
		{
			return box.MaxLength == 3 ? 99 : 999;
		}

		/// <summary>A tenths field's number in tenths, at most MaxTenths; one that does not parse counts as 0.</summary>
		private static int TenthsShown(TextBox box)
		{
			decimal value;
			if (!decimal.TryParse(box.Text.Replace(",", "."), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value) || value < 0)
			{
				value = 0;
			}
			return (int)Math.Round(Math.Min(value, MaxTenths(box) / 10m) * 10);
		}

		private static void ShowTenths(TextBox box, int tenths)
		{
			box.Text = (tenths / 10m).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture).Replace(".", sNDS == "," ? "," : ".");
		}

		/// <summary>The TEDS mode as the combo that the input configuration shows gives it.</summary>
		private int TedsMode()
		{
			if (cmbInput.SelectedIndex <= 0)
			{
				return Math.Max(0, cmbMode_TEDS.SelectedIndex);
			}
			if (cmbHC.SelectedIndex == 1)
			{
				return Math.Max(0, cmbModeHeat_TEDS.SelectedIndex);
			}
			return 2 + Math.Max(0, cmbModeCool_TEDS.SelectedIndex);
		}

		private void SetTedsMode(int mode)
		{
			mode = mode < 4 ? mode : 0;
			cmbMode_TEDS.SelectedIndex = mode;
			if (mode < 2)
			{
				cmbModeHeat_TEDS.SelectedIndex = mode;
			}
			else
			{
				cmbModeCool_TEDS.SelectedIndex = mode - 2;
			}
		}

		/// <summary>
		/// The seven days' switching times (a preset is the times of its days) and the 50
		/// exceptions, as the schedule keeps them; read back, the grids show them again.
		/// </summary>
		private void MapSchedule(byte[] image, bool toImage)
		{
			for (int day = 0; day < 7; day++)
			{
				MapTimes(image, MapSwitchingTimes + day * TimesBytes, toImage, ST_times[day]);
			}
			for (int i = 0; i < 50; i++)
			{
				int at = MapExceptions + i * ExceptionBytes;
				MapExceptionDate(image, at, toImage, ref EX_dates[i]);
				MapTimes(image, at + 3, toImage, EX_times[i]);
			}
			if (toImage)
			{
				return;
			}
			if (cmbPreset.SelectedIndex < 0)
			{
				cmbPreset.SelectedIndex = 0;
			}
			else
			{
				cmbPreset_SelectedIndexChanged(cmbPreset, EventArgs.Empty);
			}
			if (cmbDOW.SelectedIndex < 0)
			{
				cmbDOW.SelectedIndex = 0;
			}
			else
			{
				cmbDOW_SelectedIndexChanged(cmbDOW, EventArgs.Empty);
			}
			grbExceptions_Leave(grbExceptions, EventArgs.Empty);
		}

		/// <summary>12 times in minutes (1440 unused), two to a range of 3 bytes.</summary>
		private static void MapTimes(byte[] image, int offset, bool toImage, int[] times)
		{
			for (int range = 0; range < 6; range++)
			{
				int at = offset + range * RangeBytes;
				if (toImage)
				{
					int word = Minutes(times[2 * range]) | Minutes(times[2 * range + 1]) << 11;
					image[at] = (byte)word;
					image[at + 1] = (byte)(word >> 8);
					image[at + 2] = (byte)(word >> 16);
				}
				else
				{
					int word = image[at] | image[at + 1] << 8 | image[at + 2] << 16;
					times[2 * range] = Minutes(word & 0x7FF);
					times[2 * range + 1] = Minutes(word >> 11 & 0x7FF);
				}
			}
		}

		private static int Minutes(int minutes)
		{
			return minutes < 0 || minutes > 1440 ? 1440 : minutes;
		}

		/// <summary>An exception date as BCD day, month and year - 2000; FF FF FF (DateTime.MinValue) is a free slot.</summary>
		private void MapExceptionDate(byte[] image, int offset, bool toImage, ref DateTime date)
		{
			bool free = date == DateTime.MinValue;
			if (toImage)
			{
				image[offset] = free ? byte.MaxValue : HEX2BCD((byte)date.Day);
				image[offset + 1] = free ? byte.MaxValue : HEX2BCD((byte)date.Month);
				image[offset + 2] = free ? byte.MaxValue : HEX2BCD((byte)(date.Year - 2000));
				return;
			}
			byte day = BCD2HEX(image[offset]), month = BCD2HEX(image[offset + 1]);
			uint year = 2000u + BCD2HEX(image[offset + 2]);
			date = image[offset] != byte.MaxValue && IsValidDay(year, month, day) ? new DateTime((int)year, month, day) : DateTime.MinValue;
		}

		/// <summary>The region's data bytes, in the map's order.</summary>
		private static byte[] ImageFromRegion(byte* region, int length, byte bytesPerAddress)
		{
			byte[] image = new byte[MapSize];
			for (int n = 0; n < MapSize && RegionByte(n, bytesPerAddress) < length; n++)
			{
				image[n] = region[RegionByte(n, bytesPerAddress)];
			}
			return image;
		}

		private static void ImageToRegion(byte[] image, byte* region, int length, byte bytesPerAddress)
		{
			for (int n = 0; n < MapSize && RegionByte(n, bytesPerAddress) < length; n++)
			{
				region[RegionByte(n, bytesPerAddress)] = image[n];
			}
		}

		private static int RegionByte(int n, byte bytesPerAddress)
		{
			return bytesPerAddress == 2 ? n / 3 * 4 + n % 3 : n;
		}

		/// <summary>
		/// The type-4 region's buffer, its first byte address and its length in bytes; false when
		/// the device has shown no such region.
		/// </summary>
		private bool ParameterRegion(out byte* buffer, out uint byteAddress, out int length)
		{
			for (byte r = 0; r < memoryRegionsDetected && r < 6; r++)
			{
				MEMORY_REGION* region = (MEMORY_REGION*)(memoryRegions + r * 9);
				if (region->Type == 4 && getMemoryRegion(r) != null)
				{
					buffer = getMemoryRegion(r);
					byteAddress = (uint)region->Address * bytesPerAddress;
					length = region->Size * bytesPerAddress;
					return true;
				}
			}
			buffer = null;
			byteAddress = 0;
			length = 0;
			return false;
		}
	}
}
