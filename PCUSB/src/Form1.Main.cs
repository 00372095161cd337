using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace PCUSB
{
	/// <summary>
	/// The constructor, the state the other parts share, and the release of the region buffers.
	/// </summary>
	public unsafe partial class Form1
	{
		private static bool SW_times;
		private static int new_ucode;
		private static int new_icode;
		private static DateTime oldDate;
		private static string sNDS;

		// Device identity: the path's last 4 characters are 2 type digits and the status byte.
		private string MyDeviceAttached = "";
		private string MyDeviceAttachedType = "";
		private DEVICETYPE MyDeviceType;
		private DEVICESERIES MyDeviceSeries;
		private bool singleSetPoint;
		private int statusHigh, statusLow, statusByte;
		private int languageIndex, hardwareRevision, firmwareRelease;
		private bool deviceAttached;

		// Worker threads and their results: 0 running, 1 ok, 2..7 failure or erase steps, 255 reported.
		private Thread QueryThread, ProgramThread, VerifyThread, ReadThread, ResetThread;
		private byte bootloaderState;
		private byte QueryThreadResults, ProgramThreadResults, VerifyThreadResults, ReadThreadResults,
			ResetThreadResults, EraseThreadResults, UnlockConfigThreadResults;
		private byte progressStatus;
		private bool unlockStatus;
		private byte get_data_type;

		// memoryRegions holds up to 6 MEMORY_REGION records of 9 bytes; pData0..5 the regions' data.
		private byte* memoryRegions;
		private byte memoryRegionsDetected;
		private byte first_memoryRegion;
		private byte last_memoryRegion;
		private byte bytesPerAddress;
		private byte* pData;
		private byte* pData0, pData1, pData2, pData3, pData4, pData5;

		private bool enablePrint;
		private bool inTimer;
		private bool _closeClick;
		private bool btn_DP_restore, btn_ReadPrm_restore, btn_SavePrm_restore, btn_OpenHexFile_restore,
			btn_ExportHex_restore, btn_DumpMemory_restore, btn_OpenProgramFile_restore;

		// Schedule state: a1..a6 the low ranges, b1..b6 the other ranges, in minutes (1440 = unused).
		private int a1, a2, a3, a4, a5, a6;
		private int b1, b2, b3, b4, b5, b6;
		private byte indX;
		private bool bFlagNewEX, FlagRange, FlagUpdateRangePR, FlagLeaveST, FlagLeaveEX;
		private int FlagNewEX, FlagNewPR, FlagNewST;
		private int enterColumn_PR, exitColumn_EX, exitColumn_PR, exitColumn_ST, enterRow_PR, exitRow_EX,
			exitRow_PR, exitRow_ST;

		private string helpfile;
		private string sIntervals;
		private Bitmap renderBmp;

		public Form1()
		{
			memoryRegions = (byte*)Module1.malloc((uint)(6 * sizeof(MEMORY_REGION)));
			InitializeComponent();
			mCalendar.DoubleClick += mCalendar_DoubleClick;
			dgvPR.Rows.Add(2);
			dgvST.Rows.Add(2);
			bootloaderState = byte.MaxValue;
			sNDS = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			helpfile = Path.Combine(Application.StartupPath, "3SM_USB.chm");
			sIntervals = "No free range is left: the range is shortened.";
			tmr_ThreadStatus.Start();
			// Under Mono no WM_DEVICECHANGE arrives, so the device present at start is looked for here.
			Message m = new Message();
			MyCallBackOnWM_DEVICECHANGE(ref m);
		}

		/// <summary>Releases the region buffers and the components.</summary>
		private void ReleaseBuffers()
		{
			for (byte i = 0; i < 6; i++)
			{
				byte* p = getMemoryRegion(i);
				if (p != null)
				{
					Module1.free(p);
					setMemoryRegion(i, null);
				}
			}
			if (memoryRegions != null)
			{
				Module1.free(memoryRegions);
				memoryRegions = null;
			}
			if (components != null)
			{
				components.Dispose();
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
