// Stand-in for the USB HID interface that 3SM_USB calls (device search, CreateFileW, report
// write/read, CloseHandle): no real USB device is opened. The one device it can find is the
// simulated bootloader device of BootloaderDevice.cs, which the environment variable
// PCUSB_DEVICE picks (README, "3SM_USB device stand-in").
using System;
using System.Collections.Generic;
using System.Threading;

namespace ClassExUSBIO
{
	public static unsafe class UsbGlobals
	{
		const uint ERROR_FILE_NOT_FOUND = 2, ERROR_INVALID_HANDLE = 6, ERROR_DEVICE_NOT_CONNECTED = 1167, ERROR_TIMEOUT = 1460;

		public static int deviceFound;
		public static int deviceOpened;
		public static uint readError;
		public static uint writeError;
		/// <summary>The found device's interface detail: an int size, then the device path (UTF-16, zero-terminated).</summary>
		public static void* detailData;

		[ThreadStatic] static uint lastError;
		static readonly Dictionary<int, BootloaderDevice> handles = new Dictionary<int, BootloaderDevice>();
		static int nextHandle = 1;

		/// <summary>The path of the HID device interface at index, or null past the last one.</summary>
		public static string GetDeviceInterfacePath(int index)
		{
			BootloaderDevice device = BootloaderDevice.Attached;
			return device != null && index == 0 ? device.Path : null;
		}

		public static int CreateFileW(char* fileName, uint desiredAccess, uint shareMode, int securityAttributes, uint creationDisposition, uint flagsAndAttributes, int templateFile)
		{
			BootloaderDevice device = BootloaderDevice.Attached;
			if (fileName == null || device == null || new string(fileName) != device.Path)
			{
				lastError = ERROR_FILE_NOT_FOUND;
				return -1;
			}
			lock (handles)
			{
				handles.Add(nextHandle, device);
				lastError = 0;
				return nextHandle++;
			}
		}

		/// <summary>Writes one output report; gives the bytes written, 0 on failure.</summary>
		public static int WriteFile(int file, byte[] report)
		{
			BootloaderDevice device = Open(file);
			if (device == null)
			{
				return 0;
			}
			// A full-speed HID interrupt endpoint takes one report a millisecond.
			Thread.Sleep(1);
			device.Write(report);
			return report.Length;
		}

		/// <summary>Reads one input report into report; gives the bytes read, 0 when none came.</summary>
		public static int ReadFile(int file, byte[] report)
		{
			BootloaderDevice device = Open(file);
			byte[] answer = device?.Read();
			if (answer == null)
			{
				lastError = device == null ? lastError : ERROR_TIMEOUT;
				return 0;
			}
			answer.CopyTo(report, 0);
			return answer.Length;
		}

		// The device behind a handle, while it is still attached.
		static BootloaderDevice Open(int file)
		{
			BootloaderDevice device;
			lock (handles)
			{
				if (!handles.TryGetValue(file, out device))
				{
					lastError = ERROR_INVALID_HANDLE;
					return null;
				}
			}
			if (BootloaderDevice.Attached != device)
			{
				lastError = ERROR_DEVICE_NOT_CONNECTED;
				return null;
			}
			lastError = 0;
			return device;
		}

		public static uint GetLastError()
		{
			return lastError;
		}

		public static int CloseHandle(int file)
		{
			lock (handles)
			{
				lastError = handles.Remove(file) ? 0 : ERROR_INVALID_HANDLE;
				return lastError == 0 ? 1 : 0;
			}
		}

		public static void Sleep(uint milliseconds)
		{
			Thread.Sleep((int)milliseconds);
		}
	}
}
