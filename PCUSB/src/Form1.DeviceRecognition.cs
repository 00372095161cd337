/*
 * Handles the form's USB device life cycle: it redraws the background into a fixed bitmap, reacts
 * to Windows device-change, time-change and close-button messages, and starts the programming
 * thread for the selected memory regions. When a matching HID device appears and can be opened for
 * both reading and writing, DeviceAttached logs the event. It then decodes the tail of
 * MyDeviceAttached into a device type, series, language, hardware revision and firmware release,
 * sets the set-point ranges and starts the query thread. DeviceRecognition must run before
 * DeviceRecognizeNL, GetLanguageVersion and SetPointVersion, because they read the fields it
 * fills.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace PCUSB
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// The getter returns the cached renderBmp rather than the base image, so painting always
		/// uses the copy made by the setter.
		/// </summary>
		public override Image BackgroundImage
		{
			get
			{
				return renderBmp;
			}
			set
			{
				// Whatever its source size, the assigned image is scaled once into a fixed
				// 1400x1050 premultiplied-ARGB bitmap, so later paints need no rescaling.
				renderBmp = new Bitmap(1400, 1050, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
				Graphics graphics = Graphics.FromImage(renderBmp);
				graphics.DrawImage(value, 0, 0, 1400, 1050);
				graphics.Dispose();
			}
		}
		/// <summary>
		/// In the designer the base background image is cleared and nothing is painted; at run time
		/// painting is left to the base class.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			if (DesignMode)
			{
				base.BackgroundImage = null;
			}
			else
			{
				base.OnPaintBackground(pevent);
			}
		}
		/// <summary>
		/// Starts a firmware-programming pass on a worker thread after picking which detected
		/// memory regions it covers.
		/// </summary>
		private unsafe void btnProgram_Click(object sender, EventArgs e)
		{
			DisableButtons();
			btnProgram.Enabled = false;
			bootloaderState = 1;
			ProgramThreadResults = 0;

			// A second thread is only created when none exists or the previous one has finished.
			// While one is still running, the click still disables the buttons and resets
			// bootloaderState and ProgramThreadResults.
			if ((ProgramThread == null) || ((ProgramThread != null) && (!ProgramThread.IsAlive)))
			{		
				first_memoryRegion = 0;
				// By default every detected region is programmed. If any region has Type == 1,
				// only the last such region is kept, as the half-open range [i, i+1).
				last_memoryRegion = memoryRegionsDetected;
				for(int i = 0; i < memoryRegionsDetected; i++)
				{
					// memoryRegions is read as an array of MEMORY_REGION structs through a
					// pointer. With Types [0,1,0,1] and four regions, the loop ends with
					// first_memoryRegion = 3 and last_memoryRegion = 4.
					if(((MEMORY_REGION*)memoryRegions)[i].Type == 1) //This is a bootloaded firmware image?
					{
						first_memoryRegion = (byte)i;
						last_memoryRegion = (byte)(i + 1);
					}
				}
		
				// The log is cleared and printing enabled before the thread starts, so its output
				// begins on an empty list.
				listBox1.Items.Clear();
				enablePrint = true;
				ProgramThread = new Thread(ProgramThreadStart);
				ProgramThread.Start();
			}
		}
		
		/// <summary>
		/// Intercepts three message kinds before the default processing: device change, system time
		/// change and the window close command.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == 0x0219) // WM_DEVICECHANGE
			{ 
				if (((int)m.WParam == 0x8000) // DBT_DEVICEARRIVAL
					|| ((int)m.WParam == 0x8003) // DBT_DEVICEREMOVEPENDING
					|| ((int)m.WParam == 0x8004) // DBT_DEVICEREMOVECOMPLETE
					|| ((int)m.WParam == 0x0018)) // DBT_CONFIGCHANGED
				{
					MyCallBackOnWM_DEVICECHANGE(ref m);
				}	
			}

			if (m.Msg == 0x001E) // WM_TIMECHANGE
			{
				// DateTimePicker throws if MaxDate is set below MinDate or MinDate above MaxDate.
				// Widening the range first lets both limits then be pinned to today in either
				// direction without an exception.
				this.datePicker.MaxDate = new System.DateTime(2099, 12, 31);
				this.datePicker.MinDate = new System.DateTime(2000, 1, 1);

				this.datePicker.MaxDate = DateTime.Today;
				this.datePicker.MinDate = DateTime.Today;
				CheckDateOnLeave();
			}
			if(m.Msg == 0x0112) // WM_SYSCOMMAND
			{         
				if (((int)m.WParam) == 0xF060) //close button click
				{
					// Records that the close came from the title-bar button, so later close
					// handling can tell it apart from other close paths.
					_closeClick = true;
				}
	
			}
			// The base handler runs for every message, including the handled ones, so default
			// window behaviour is kept.
			base.WndProc(ref m);
		}

		//if you reconnect the device, unplug it then plug it back in.
		private unsafe void MyCallBackOnWM_DEVICECHANGE(ref Message m)
		{
			//Check for our device
			UsbGlobals.deviceFound = TryToFindHIDDeviceFromVIDPID() ? 1 : 0;

			// deviceFound is refreshed on every forwarded device message, so arrival and removal
			// both pass through here.
			if(UsbGlobals.deviceFound == 1)
			{
				// The open check and the attach sequence run only while no device is marked as
				// opened, so repeated arrival or config-change messages do not announce it again.
				if(UsbGlobals.deviceOpened==0)
				{
					//Make sure the device can be opened for writing and for reading.
					int writeHandle = UsbGlobals.CreateFileW((char*)((byte*)UsbGlobals.detailData + 4), 0x40000000u /* GENERIC_WRITE */, 3u /* FILE_SHARE_READ | FILE_SHARE_WRITE */, 0, 3u /* OPEN_EXISTING */, 0u, 0);  
					// GetLastError is read right after each CreateFileW, because the next API call
					// can overwrite the thread's last-error value.
					UsbGlobals.writeError = UsbGlobals.GetLastError();
					int readHandle = UsbGlobals.CreateFileW((char*)((byte*)UsbGlobals.detailData + 4), 0x80000000u /* GENERIC_READ */, 3u /* FILE_SHARE_READ | FILE_SHARE_WRITE */, 0, 3u /* OPEN_EXISTING */, 0u, 0);  
					UsbGlobals.readError = UsbGlobals.GetLastError();
					// The two handles only served the check.
					UsbGlobals.CloseHandle(writeHandle);
					UsbGlobals.CloseHandle(readHandle);
					
					// The device counts as attached only if neither open attempt reported an
					// error. Any failure takes the removal path instead.
					if ((UsbGlobals.readError == 0) && (UsbGlobals.writeError == 0))
					{
						DeviceAttached();
						UsbGlobals.deviceOpened = 1;
					}
					else 
					{
						UsbGlobals.deviceOpened=0;
						DeviceRemoved();
					}
				}
			}
			else
			{
				// When the device is not found, the opened flag is cleared so a later arrival runs
				// the full attach sequence again.
				UsbGlobals.deviceOpened=0;
				DeviceRemoved();
				UsbGlobals.CloseHandle(-1);
				UsbGlobals.CloseHandle(-1);
			}
		}

		/// <summary>
		/// Decodes MyDeviceAttached: the two characters before the last two pick the device type,
		/// and the last two form a status byte. The result is a display label, and the series,
		/// status fields, SW_times and the set-point ranges are set as side effects.
		/// </summary>
		private string DeviceRecognition() 
		{
			const sbyte WIDE_SP_MIN = -25;
			const sbyte WIDE_OFF_LEVEL_MIN = -30;
			const sbyte WIDE_SP_MAX = 65;
			const sbyte WIDE_OFF_LEVEL_MAX = 70;
			const sbyte NARROW_SP_MIN = 5;
			const sbyte NARROW_OFF_LEVEL_MIN = 0;
			const sbyte NARROW_SP_MAX = 35;
			const sbyte NARROW_OFF_LEVEL_MAX = 40;
			string label;
			string byte1;

			// The type is reset first, so a string that matches no code falls to the default case
			// below. MyDeviceAttached needs at least four characters, or Substring throws
			// ArgumentOutOfRangeException.
			MyDeviceType = DEVICETYPE.DEVICETYPE_NONE;
		
			//devices series 1
			byte1 = MyDeviceAttached.Substring(MyDeviceAttached.Length - 4, 2);
			// These are independent ifs, but each compares against a different code, so at most
			// one matches. Both "05" and "52" map to STRONG. For a string ending "1257", byte1 is
			// "12" and the type becomes TEMP_240.
			if (byte1.Equals("01"))
			{
				MyDeviceType = DEVICETYPE.TEMP_240;
			}
			if (byte1.Equals("02"))
			{
				MyDeviceType = DEVICETYPE.DEWPOINT_240;
			}
			if (byte1.Equals("03"))
			{
				MyDeviceType = DEVICETYPE.CO2_240;
			}
			if (byte1.Equals("05"))
			{
				MyDeviceType = DEVICETYPE.STRONG;
			}
			if (byte1.Equals("11"))
			{
				MyDeviceType = DEVICETYPE.TEMP_230;
			}
			if (byte1.Equals("12"))
			{
				MyDeviceType = DEVICETYPE.TEMP_240;
			}
			if (byte1.Equals("13"))
			{
				MyDeviceType = DEVICETYPE.TEMP_220;
			}
			if (byte1.Equals("21"))
			{
				MyDeviceType = DEVICETYPE.DEWPOINT_230;
			}
			if (byte1.Equals("22"))
			{
				MyDeviceType = DEVICETYPE.DEWPOINT_240;
			}
			if (byte1.Equals("31"))
			{
				MyDeviceType = DEVICETYPE.CO2_230;
			}
			if (byte1.Equals("32"))
			{
				MyDeviceType = DEVICETYPE.CO2_240;
			}
			if (byte1.Equals("35"))
			{
				MyDeviceType = DEVICETYPE.AIR_230;
			}
			if (byte1.Equals("36"))
			{
				MyDeviceType = DEVICETYPE.AIR_245;
			}
			if (byte1.Equals("41"))
			{
				MyDeviceType = DEVICETYPE.RH_230;
			}
			if (byte1.Equals("42"))
			{
				MyDeviceType = DEVICETYPE.RH_245;
			}
			if (byte1.Equals("91"))
			{
				MyDeviceType = DEVICETYPE.TC_230;
			}
			if (byte1.Equals("92"))
			{
				MyDeviceType = DEVICETYPE.TC_245;
			}
			//devices series 2
			if (byte1.Equals("61"))
			{
				MyDeviceType = DEVICETYPE.TEMP245_EEC;
			}
			if (byte1.Equals("62"))
			{
				MyDeviceType = DEVICETYPE.TEMP240_EEC;
			}
			if (byte1.Equals("71"))
			{
				MyDeviceType = DEVICETYPE.DEWPOINT_245_EEC;
			}
			if (byte1.Equals("72"))
			{
				MyDeviceType = DEVICETYPE.DEWPOINT_240_EEC;
			}
			if (byte1.Equals("81"))
			{
				MyDeviceType = DEVICETYPE.CO2_245_EEC;
			}
			if (byte1.Equals("82"))
			{
				MyDeviceType = DEVICETYPE.CO2_240_EEC;
			}
			//strong
			if (byte1.Equals("52"))
			{
				MyDeviceType = DEVICETYPE.STRONG;
			}

			// The type chooses a four-letter label and a series. Other methods compare these
			// labels as text, so changing one here also changes their results.
			switch ((DEVICETYPE)MyDeviceType)
			{
				//devices series 1
				case DEVICETYPE.TEMP_240:
					label = "TE2S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.TEMP_230:
					label = "TE1S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.TEMP_220:
					label = "TG1S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.DEWPOINT_240:
					label = "DP2S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.DEWPOINT_230:
					label = "DP1S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.CO2_240:
					label = "CO2S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.CO2_230:
					label = "CO1S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.AIR_230:
					label = "AQ1S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.AIR_245:
					label = "AQ2S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.RH_245:
					label = "RH2S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.RH_230:
					label = "RH1S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.TC_245:
					label = "TC2S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				case DEVICETYPE.TC_230:
					label = "TC1S";
					MyDeviceSeries = DEVICESERIES.SERIES1;
					break;
				//devices series 2
				case DEVICETYPE.TEMP240_EEC:
					label = "T2EC";
					MyDeviceSeries = DEVICESERIES.SERIES2;
					break;
				case DEVICETYPE.TEMP245_EEC:
					label = "T1EC";
					MyDeviceSeries = DEVICESERIES.SERIES2;
					break;
				case DEVICETYPE.DEWPOINT_240_EEC:
					label = "D2EC";
					MyDeviceSeries = DEVICESERIES.SERIES2;
					break;
				case DEVICETYPE.DEWPOINT_245_EEC:
					label = "D1EC";
					MyDeviceSeries = DEVICESERIES.SERIES2;
					break;
				case DEVICETYPE.CO2_240_EEC:
					label = "C2EC";
					MyDeviceSeries = DEVICESERIES.SERIES2;
					break;
				case DEVICETYPE.CO2_245_EEC:
					label = "C1EC";
					MyDeviceSeries = DEVICESERIES.SERIES2;
					break;
				//strong
				case DEVICETYPE.STRONG:
					label = "ST2R";
					MyDeviceSeries = DEVICESERIES.SERIAL;
					break;
				default:
					label = "Unknown";
					MyDeviceSeries = DEVICESERIES.NONE;
					break;
			}

			MyDeviceAttachedType = label;
			// For an unknown type, the method returns before the status byte is decoded, so the
			// status fields, SW_times and the numeric ranges keep their previous values.
			if (label.Equals("Unknown")) 
			{
				return label;
			}

			//get hw version
			string highDigit = MyDeviceAttached.Substring(MyDeviceAttached.Length - 2, 1);
			string lowDigit = MyDeviceAttached.Substring(MyDeviceAttached.Length - 1, 1);
			// The last two characters of MyDeviceAttached are the two hex digits of the status
			// byte.
			statusHigh = (int)StringToHex(highDigit);
			statusLow = (int)StringToHex(lowDigit);
			// The two digits form one status byte, tens digit as the high nibble: "57" gives
			// 5*16+7 = 87.
			statusByte = statusLow + (statusHigh * 16);
			// With digits 0 to F, statusByte is 0..255, so languageIndex is 0..3 from the top two
			// bits. For 87 (binary 01010111), languageIndex is 1.
			languageIndex = (statusByte / 64);  // shift right by 6
			
			// The low three bits give the hardware revision and bits 3..5 the firmware release.
			// For 87 that is 87 % 8 = 7 and (87 >> 3) & 7 = 2.
			hardwareRevision = statusByte % 8; //get hw
			firmwareRelease = ((statusByte >> 3) & 0x07); //get fw

			// SW_times is true for series 1 with revision 4 or higher, and for the serial series
			// with revision at least 3 and release at least 6. For all other cases it is false.
			if ((hardwareRevision >= 4) && (MyDeviceSeries == DEVICESERIES.SERIES1))
			{
				SW_times = true;
			}
			else if ((hardwareRevision >= 3) && (firmwareRelease >= 6) && (MyDeviceSeries == DEVICESERIES.SERIAL))
			{
				SW_times = true;
			}
			else
			{
				SW_times = false;
			}
			// For "1257" the label becomes "TE2S - HW Revision: 07; FW Release: 2.00". The fixed
			// "0" prefix gives a two-digit revision only while it stays a single digit.
			label = label + " - HW Revision: 0" +	Convert.ToString(hardwareRevision) + 
					"; FW Release: " + Convert.ToString(firmwareRelease) + ".00";
			// Revision 4 or higher gets the wide limits for both TEDS and TCDS controls: set point
			// -25..65 and off level -30..70. Lower revisions get 5..35 and 0..40.
			if (hardwareRevision >= 4)
			{
				this.numSP_TEDS.Minimum = WIDE_SP_MIN;
				this.numSPTE_TCDS.Minimum = WIDE_SP_MIN;

				this.numOffLevel_TEDS.Minimum = WIDE_OFF_LEVEL_MIN;
				this.numOffLevel_TCDS.Minimum = WIDE_OFF_LEVEL_MIN;

				this.numSP_TEDS.Maximum = WIDE_SP_MAX;
				this.numSPTE_TCDS.Maximum = WIDE_SP_MAX;

				this.numOffLevel_TEDS.Maximum = WIDE_OFF_LEVEL_MAX;
				this.numOffLevel_TCDS.Maximum = WIDE_OFF_LEVEL_MAX;
			}
			else
			{
				this.numSP_TEDS.Minimum = NARROW_SP_MIN;
				this.numSPTE_TCDS.Minimum = NARROW_SP_MIN;

				this.numOffLevel_TEDS.Minimum = NARROW_OFF_LEVEL_MIN;
				this.numOffLevel_TCDS.Minimum = NARROW_OFF_LEVEL_MIN;

				this.numSP_TEDS.Maximum = NARROW_SP_MAX;
				this.numSPTE_TCDS.Maximum = NARROW_SP_MAX;

				this.numOffLevel_TEDS.Maximum = NARROW_OFF_LEVEL_MAX;
				this.numOffLevel_TCDS.Maximum = NARROW_OFF_LEVEL_MAX;
			}
			return label;
		}

		/// <summary>
		/// Builds the multi-line form of the device label for lblDevice, with each field on its own
		/// line.
		/// </summary>
		private string DeviceRecognizeNL()
		{
			string label;
			string byte1;
			string byte2;

			// This repeats the status-byte decode from DeviceRecognition so languageIndex,
			// hardwareRevision and firmwareRelease are refreshed; the label comes from
			// MyDeviceAttachedType, which DeviceRecognition must have set first.
			byte1 = MyDeviceAttached.Substring(MyDeviceAttached.Length - 2, 1);
			byte2 = MyDeviceAttached.Substring(MyDeviceAttached.Length - 1, 1);
			statusHigh = (int)StringToHex(byte1);
			statusLow = (int)StringToHex(byte2);
			statusByte = statusLow + (statusHigh * 16);
			languageIndex = (statusByte / 64);  // shift right by 6
			
			hardwareRevision = statusByte % 8; //get hw
			firmwareRelease = ((statusByte >> 3) & 0x07); //get fw

			label = MyDeviceAttachedType;
			if (label.Equals("Unknown")) 
			{
				return label;
			}

			// For "TE2S" and status 87 the result is "TE2S\n HW Revision: 07\n FW Release: 2.00".
			label = label + "\n HW Revision: 0" + Convert.ToString(hardwareRevision);
			label = label + "\n FW Release: " + Convert.ToString(firmwareRelease);
			label = label + ".00";
			return label;
		}

		//get language
		private string GetLanguageVersion()
		{
			string label = "Unknown";
			string byte1 = MyDeviceAttached.Substring(MyDeviceAttached.Length - 2, 1);
			// The language is taken only from languageIndex, so this gives a current answer only
			// after one of the recognition methods has run. languageIndex values 0..3 cover both
			// bits; any other value stays "Unknown".
			if(languageIndex == 0x0) //00
			{
				label = "EN";
			}
			if(languageIndex == 0x1) //01
			{
				label = "RU";
			}
			if(languageIndex == 0x2) //10
			{
				label = "ES";
			}
			if(languageIndex == 0x3) //11
			{
				label = "DA";
			}

			return label;
		}

		/// <summary>
		/// Returns true only for the labels TE1S, T1EC, TG1S, DP1S, D1EC, CO1S, C1EC, AQ1S, RH1S
		/// and TC1S. Every other label, including "Unknown", gives false.
		/// </summary>
		bool SetPointVersion()
		{
			bool Value = false;
			if (MyDeviceAttachedType.Equals("TE1S") || MyDeviceAttachedType.Equals("T1EC"))
			{
				Value = true;
			}
			if (MyDeviceAttachedType.Equals("TG1S"))
			{
				Value = true;
			}
			if (MyDeviceAttachedType.Equals("DP1S") || MyDeviceAttachedType.Equals("D1EC"))
			{
				Value = true;
			}
			if (MyDeviceAttachedType.Equals("CO1S") || MyDeviceAttachedType.Equals("C1EC"))
			{
				Value = true;
			}
			if (MyDeviceAttachedType.Equals("AQ1S"))
			{
				Value = true;
			}
			if (MyDeviceAttachedType.Equals("RH1S"))
			{
				Value = true;
			}
			if (MyDeviceAttachedType.Equals("TC1S"))
			{
				Value = true;
			}

			return Value;
		}

		/// <summary>
		/// Runs the attach sequence on the UI thread: it resets the bootloader and query state,
		/// logs the attachment, identifies the device, fills the device panel and starts polling.
		/// </summary>
		private void DeviceAttached()
		{
			bootloaderState = 0;
			QueryThreadResults = 0;

			deviceAttached = true;
			this.btnDP.Select();

			listBox1.Items.Clear();
			enablePrint = true;

			// Each localized message is added with enablePrint set to true and is then selected,
			// so the list scrolls to the newest line. enablePrint is left false afterwards.
			switch (Module1.UiLanguage)
			{
				case Languages.EN:
					listBox1.Items.Add("Device attached.");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.FP:
					listBox1.Items.Add("Appareil connecté");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.DL:
					listBox1.Items.Add("Apparat anschlossen");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.NL:
					listBox1.Items.Add("Apparaat geconnecteerd");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.LT:
					listBox1.Items.Add("Prietaisas prijungtas.");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.SP:
					listBox1.Items.Add("Device attached.");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.RU:
					listBox1.Items.Add("Устройство присоединено.");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				default:
					listBox1.Items.Add("Device attached.");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
			}

			string label = "";
			// DeviceRecognition must run here, before DeviceRecognizeNL and SetPointVersion,
			// because it sets MyDeviceAttachedType, which both of them read.
			label = DeviceRecognition();

			enablePrint = true;
			switch (Module1.UiLanguage)
			{
				case Languages.EN:
					listBox1.Items.Add("Device is " + label + ".");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.FP:
					listBox1.Items.Add("Appareil est " + label + ".");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.DL:
					listBox1.Items.Add("Apparat ist " + label + ".");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.NL:
					listBox1.Items.Add("Apparaat is " + label + ".");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.LT:
					listBox1.Items.Add("Prietaisas yra " + label + ".");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.SP:
					listBox1.Items.Add("Device is " + label + ".");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				case Languages.RU:
					listBox1.Items.Add("Устройство - " + label + ".");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
				default:
					listBox1.Items.Add("Device is " + label + ".");
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					enablePrint = false;
					break;
			}

			// The second call redecodes the same status byte and only changes the label's layout,
			// using line breaks instead of "; ".
			label = DeviceRecognizeNL();
			switch (Module1.UiLanguage)
			{
				case Languages.EN:
					lblDevice.Text = " Device is " + label;
					break;
				case Languages.FP:
					lblDevice.Text = " L'appareil est " + label;
					break;
				case Languages.DL:
					lblDevice.Text = " Apparat ist " + label;
					break;
				case Languages.NL:
					lblDevice.Text = " Apparaat is " + label;
					break;
				case Languages.LT:
					lblDevice.Text = " Prietaisas yra " + label;
					break;
				case Languages.SP:
					lblDevice.Text = " Device is " + label;
					break;
				case Languages.RU:
					lblDevice.Text = " Устройство - " + label;
					break;
				default:
					lblDevice.Text = " Device is " + label;
					break;
			}
			
			this.panelDevice.Visible = true;
			this.pbSen4.Visible = true;

			// singleSetPoint is taken from the label that was just set, before the query thread
			// starts and uses it.
			singleSetPoint = SetPointVersion();
			// A new query thread is started, after the UsbGlobals.Sleep(1000u) call, only when no
			// earlier one is still alive. Otherwise the running thread keeps polling.
			if ((QueryThread == null) || ((QueryThread != null) && (!QueryThread.IsAlive)))
			{
				UsbGlobals.Sleep(1000u);
				QueryThread = new Thread(QueryThreadStart);
				QueryThread.Start();
			}	
		}
	}
}
