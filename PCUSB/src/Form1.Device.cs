using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ClassExUSBIO;
using hexFile;

namespace PCUSB
{
	/// <summary>
	/// The device side: the search for the HID bootloader device, attach and removal, the worker
	/// threads that exchange reports with it, and loading a firmware hex file. Each report is the
	/// report ID (0), the command, an int address, a byte count and up to 56 data bytes.
	/// </summary>
	public unsafe partial class Form1
	{
		private const string DEVICE_VID_PID = "vid_04d8&pid_003c";
		private const int REPORT_LENGTH = 65;
		private const byte QUERY_DEVICE = 0x02, UNLOCK_CONFIG = 0x03, ERASE_DEVICE = 0x04, PROGRAM_DEVICE = 0x05,
			PROGRAM_COMPLETE = 0x06, GET_DATA = 0x07, RESET_DEVICE = 0x08;

		// Data bytes per program or get data report, as the query reports it.
		private byte bytesPerPacket;

		/// <summary>
		/// Looks through the HID device interfaces for the bootloader's VID and PID; when found,
		/// detailData holds its interface detail (size, then path) and MyDeviceAttached its path.
		/// </summary>
		private bool TryToFindHIDDeviceFromVIDPID()
		{
			string path;
			for (int index = 0; (path = UsbGlobals.GetDeviceInterfacePath(index)) != null; index++)
			{
				if (path.IndexOf(DEVICE_VID_PID, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					if (UsbGlobals.detailData != null)
					{
						Module1.free(UsbGlobals.detailData);
					}
					int size = 4 + 2 * (path.Length + 1);
					UsbGlobals.detailData = Module1.malloc((uint)size);
					*(int*)UsbGlobals.detailData = size;
					char* devicePath = (char*)((byte*)UsbGlobals.detailData + 4);
					for (int i = 0; i < path.Length; i++)
					{
						devicePath[i] = path[i];
					}
					devicePath[path.Length] = '\0';
					MyDeviceAttached = path;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// No device, or it went away: says so, hides the device panel and disables the buttons
		/// that need the device until a query succeeds again.
		/// </summary>
		private void DeviceRemoved()
		{
			deviceAttached = false;
			Module1.DeviceQueried = 0;
			panelDevice.Visible = false;
			pbSen4.Visible = false;
			btnDP.Enabled = btn_DP_restore = false;
			btn_ReadPrm.Enabled = btn_ReadPrm_restore = false;
			btn_SavePrm.Enabled = btn_SavePrm_restore = false;
			btn_OpenHexFile.Enabled = btn_OpenHexFile_restore = false;
			btn_ExportHex.Enabled = btn_ExportHex_restore = false;
			btn_OpenProgramFile.Enabled = btn_OpenProgramFile_restore = false;
			btn_DumpMemory.Enabled = btn_DumpMemory_restore = false;
			switch (Module1.UiLanguage)
			{
			case Languages.Lithuanian:
				listBox1.Items.Add("Prietaisas neprijungtas.");
				break;
			case Languages.Russian:
				listBox1.Items.Add("Устройство не подключено.");
				break;
			default:
				listBox1.Items.Add("Device not attached.");
				break;
			}
			listBox1.SelectedIndex = listBox1.Items.Count - 1;
		}

		private int OpenDevice()
		{
			if (UsbGlobals.detailData == null)
			{
				return -1;
			}
			return UsbGlobals.CreateFileW((char*)((byte*)UsbGlobals.detailData + 4), 0xC0000000u /* GENERIC_READ | GENERIC_WRITE */, 3u, 0, 3u /* OPEN_EXISTING */, 0u, 0);
		}

		// Writes one report and, when an answer is asked for, reads it; false when either fails.
		private bool Exchange(int handle, byte[] report, byte[] answer)
		{
			if (UsbGlobals.WriteFile(handle, report) != REPORT_LENGTH)
			{
				return false;
			}
			return answer == null || (UsbGlobals.ReadFile(handle, answer) == REPORT_LENGTH && answer[1] == report[1]);
		}

		private int RegionAddress(int region)
		{
			return *(int*)(memoryRegions + region * 9 + 1);
		}

		private int RegionBytes(int region)
		{
			return *(int*)(memoryRegions + region * 9 + 5) * bytesPerAddress;
		}

		/// <summary>
		/// Asks the device for its memory regions (at most 6 records of type, address and size)
		/// and the bytes per address. Reads are allowed (Module1.DeviceQueried) once it has
		/// answered.
		/// </summary>
		private void QueryThreadStart()
		{
			Module1.DeviceQueried = 0;
			int handle = OpenDevice();
			if (handle == -1)
			{
				QueryThreadResults = 2;
				return;
			}
			byte[] report = new byte[REPORT_LENGTH];
			byte[] answer = new byte[REPORT_LENGTH];
			report[1] = QUERY_DEVICE;
			bool answered = Exchange(handle, report, answer);
			UsbGlobals.CloseHandle(handle);
			if (!answered || answer[2] == 0 || answer[3] == 0)
			{
				QueryThreadResults = 3;
				return;
			}
			bytesPerPacket = answer[2];
			bytesPerAddress = answer[3];
			byte count = 0;
			while (count < 6 && answer[4 + count * 9] != byte.MaxValue)
			{
				Marshal.Copy(answer, 4 + count * 9, (IntPtr)(memoryRegions + count * 9), 9);
				count++;
			}
			memoryRegionsDetected = count;
			Module1.DeviceQueried = 1;
			QueryThreadResults = 1;
		}

		/// <summary>
		/// Programs the regions first_memoryRegion up to last_memoryRegion from their buffers.
		/// From region 0 on (firmware) the device is erased first (result 5, then 6).
		/// </summary>
		private void ProgramThreadStart()
		{
			int handle = OpenDevice();
			if (handle == -1)
			{
				ProgramThreadResults = 2;
				return;
			}
			bool ok = true;
			progressStatus = 0;
			if (first_memoryRegion == 0)
			{
				ProgramThreadResults = 5;
				byte[] report = new byte[REPORT_LENGTH];
				report[1] = UNLOCK_CONFIG;
				report[2] = (byte)(unlockStatus ? 0 : 1);
				ok = Exchange(handle, report, null);
				report[1] = ERASE_DEVICE;
				ok = ok && Exchange(handle, report, null);
				// The device answers a query again once its erase is done.
				report[1] = QUERY_DEVICE;
				ok = ok && Exchange(handle, report, new byte[REPORT_LENGTH]);
			}
			if (ok)
			{
				// Printing is armed again for the erase-done and programming lines.
				enablePrint = true;
				ProgramThreadResults = 6;
				ok = TransferRegions(handle, PROGRAM_DEVICE, false) == 1;
			}
			UsbGlobals.CloseHandle(handle);
			ProgramThreadResults = (byte)(ok ? 1 : 3);
		}

		/// <summary>Compares the device's regions with their buffers: 1 same, 4 different.</summary>
		private void VerifyThreadStart()
		{
			int handle = OpenDevice();
			if (handle == -1)
			{
				VerifyThreadResults = 2;
				return;
			}
			byte result = TransferRegions(handle, GET_DATA, true);
			UsbGlobals.CloseHandle(handle);
			VerifyThreadResults = result;
		}

		/// <summary>
		/// Reads the device's regions into their buffers. Reading the parameters region (type 4)
		/// sets get_data_type to 0xA, so the parameters are then taken from its buffer.
		/// </summary>
		private void ReadThreadStart()
		{
			int handle = OpenDevice();
			if (handle == -1)
			{
				ReadThreadResults = 2;
				return;
			}
			get_data_type = 0;
			byte result = TransferRegions(handle, GET_DATA, false);
			UsbGlobals.CloseHandle(handle);
			for (int r = first_memoryRegion; r < last_memoryRegion; r++)
			{
				if (memoryRegions[r * 9] == 4)
				{
					get_data_type = 0xA;
				}
			}
			ReadThreadResults = result;
		}

		private void ResetThreadStart()
		{
			int handle = OpenDevice();
			byte[] report = new byte[REPORT_LENGTH];
			report[1] = RESET_DEVICE;
			bool ok = handle != -1 && Exchange(handle, report, null);
			UsbGlobals.CloseHandle(handle);
			ResetThreadResults = (byte)(ok ? 1 : 2);
		}

		/// <summary>
		/// Moves the regions first_memoryRegion up to last_memoryRegion between their buffers and
		/// the device, one report at a time: PROGRAM_DEVICE writes them, GET_DATA reads them into
		/// the buffers or, with compare, checks them against the buffers. progressStatus follows.
		/// Gives 1 done, 3 the device did not answer, 4 a verify difference.
		/// </summary>
		private byte TransferRegions(int handle, byte command, bool compare)
		{
			byte[] report = new byte[REPORT_LENGTH];
			byte[] answer = new byte[REPORT_LENGTH];
			long total = 0, done = 0;
			for (int r = first_memoryRegion; r < last_memoryRegion; r++)
			{
				total += RegionBytes(r);
			}
			for (byte r = first_memoryRegion; r < last_memoryRegion; r++)
			{
				byte* data = getMemoryRegion(r);
				int size = RegionBytes(r);
				for (int i = 0; i < size; i += bytesPerPacket)
				{
					int count = Math.Min(bytesPerPacket, size - i);
					report[1] = command;
					BitConverter.GetBytes(RegionAddress(r) + i / bytesPerAddress).CopyTo(report, 2);
					report[6] = (byte)count;
					if (command == PROGRAM_DEVICE)
					{
						Marshal.Copy((IntPtr)(data + i), report, 7, count);
					}
					if (!Exchange(handle, report, command == GET_DATA ? answer : null))
					{
						return 3;
					}
					for (int k = 0; command == GET_DATA && k < count; k++)
					{
						if (!compare)
						{
							data[i + k] = answer[7 + k];
						}
						else if (data[i + k] != answer[7 + k])
						{
							return 4;
						}
					}
					done += count;
					progressStatus = (byte)(done * 100 / total);
				}
				if (command == PROGRAM_DEVICE)
				{
					report[1] = PROGRAM_COMPLETE;
					if (!Exchange(handle, report, null))
					{
						return 3;
					}
				}
			}
			return 1;
		}

		private void btn_OpenProgramFile_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Hex Files|*.hex|All files|*.*";
				if (dialog.ShowDialog(this) == DialogResult.OK && LoadProgramFile(dialog.FileName))
				{
					ProgramDeviceWithHexFile();
				}
			}
		}

		/// <summary>
		/// Puts the firmware hex file into the region buffers, blank where the file has no data; a
		/// byte address maps to region address * bytesPerAddress. A file that cannot be read is
		/// reported and left out.
		/// </summary>
		private bool LoadProgramFile(string fileName)
		{
			SortedDictionary<uint, byte> data;
			try
			{
				data = HexFile.Read(fileName);
			}
			catch (Exception ex) when (ex is HexFileException || ex is IOException || ex is UnauthorizedAccessException)
			{
				listBox1.Items.Add("Hex file not loaded: " + ex.Message);
				listBox1.SelectedIndex = listBox1.Items.Count - 1;
				return false;
			}
			for (byte r = 0; r < memoryRegionsDetected; r++)
			{
				byte* buffer = getMemoryRegion(r);
				long start = (long)RegionAddress(r) * bytesPerAddress;
				int size = RegionBytes(r);
				for (int i = 0; i < size; i++)
				{
					buffer[i] = (bytesPerAddress == 2 && ((i + 1) & 3) == 0) ? (byte)0 : byte.MaxValue;
				}
				foreach (KeyValuePair<uint, byte> b in data)
				{
					if (b.Key >= start && b.Key < start + size)
					{
						buffer[b.Key - start] = b.Value;
					}
				}
			}
			return true;
		}
	}
}
