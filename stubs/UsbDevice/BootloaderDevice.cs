// Stand-in for the USB HID bootloader device that 3SM_USB configures and programs: no real device
// can be had here. It keeps its memory regions in memory and answers the reports that the
// program's worker threads write through UsbGlobals: query, unlock config, erase, program,
// program complete, get data and reset. What is programmed can be read back, an erase blanks the
// firmware regions. Which device is attached, if any, comes from the environment variable
// PCUSB_DEVICE (README, "3SM_USB device stand-in").
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ClassExUSBIO
{
	public sealed class BootloaderDevice
	{
		/// <summary>
		/// Four characters: the two model digits and the status byte in hex (language bits 6-7,
		/// firmware 3-5, hardware 0-2), e.g. "121F". Unset, empty or "none": no device attached.
		/// </summary>
		public const string Setting = "PCUSB_DEVICE";

		public const int ReportLength = 65;
		const byte QUERY_DEVICE = 0x02, UNLOCK_CONFIG = 0x03, ERASE_DEVICE = 0x04, PROGRAM_DEVICE = 0x05,
			PROGRAM_COMPLETE = 0x06, GET_DATA = 0x07, RESET_DEVICE = 0x08;
		const int BytesPerAddress = 2;
		const int MaxDataBytes = 56;

		// Type, first address, size in addresses: firmware, extra firmware, parameters.
		static readonly int[,] layout = { { 1, 0x0400, 0x5400 }, { 7, 0x5800, 0x0400 }, { 4, 0x6000, 0x0400 } };
		static readonly Dictionary<string, BootloaderDevice> devices = new Dictionary<string, BootloaderDevice>();

		readonly byte[][] memory = new byte[layout.GetLength(0)][];
		readonly Queue<byte[]> replies = new Queue<byte[]>();

		BootloaderDevice(string identity)
		{
			Identity = identity;
			for (int r = 0; r < memory.Length; r++)
			{
				memory[r] = new byte[layout[r, 2] * BytesPerAddress];
				Blank(r);
			}
		}

		public string Identity { get; }

		public string Path => @"\\?\hid#vid_04d8&pid_003c#" + Identity;

		/// <summary>The device the setting names, one per identity for the life of the process; null when none is attached.</summary>
		public static BootloaderDevice Attached
		{
			get
			{
				string identity = (Environment.GetEnvironmentVariable(Setting) ?? "").Trim().ToUpperInvariant();
				if (identity.Length != 4 || !int.TryParse(identity, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out _))
				{
					return null;
				}
				lock (devices)
				{
					if (!devices.TryGetValue(identity, out BootloaderDevice device))
					{
						device = new BootloaderDevice(identity);
						devices.Add(identity, device);
					}
					return device;
				}
			}
		}

		/// <summary>The bytes of the region of the given type, as the device holds them.</summary>
		public byte[] RegionMemory(byte type)
		{
			for (int r = 0; r < memory.Length; r++)
			{
				if (layout[r, 0] == type)
				{
					return memory[r];
				}
			}
			return null;
		}

		// Erased program memory reads FF FF FF 00: the fourth byte of each instruction is not there.
		void Blank(int r)
		{
			for (int i = 0; i < memory[r].Length; i++)
			{
				memory[r][i] = (i & 3) == 3 ? (byte)0 : byte.MaxValue;
			}
		}

		/// <summary>Takes one output report (report ID in byte 0, command in byte 1) and queues any answer.</summary>
		public void Write(byte[] report)
		{
			lock (replies)
			{
				switch (report[1])
				{
				case QUERY_DEVICE:
					byte[] answer = new byte[ReportLength];
					answer[1] = QUERY_DEVICE;
					answer[2] = MaxDataBytes;
					answer[3] = BytesPerAddress;
					int p = 4;
					for (int r = 0; r < memory.Length; r++)
					{
						answer[p] = (byte)layout[r, 0];
						BitConverter.GetBytes(layout[r, 1]).CopyTo(answer, p + 1);
						BitConverter.GetBytes(layout[r, 2]).CopyTo(answer, p + 5);
						p += 9;
					}
					answer[p] = byte.MaxValue;
					replies.Enqueue(answer);
					break;
				case UNLOCK_CONFIG:
					// This device shows no configuration region, so there is nothing to unlock.
					break;
				case ERASE_DEVICE:
					// The parameters region is written in place; an erase clears the firmware, and
					// like a flash erase it takes a while.
					System.Threading.Thread.Sleep(500);
					for (int r = 0; r < memory.Length; r++)
					{
						if (layout[r, 0] != 4)
						{
							Blank(r);
						}
					}
					break;
				case PROGRAM_DEVICE:
					Copy(BitConverter.ToInt32(report, 2), report[6], report, 7, true);
					break;
				case PROGRAM_COMPLETE:
					break;
				case GET_DATA:
					byte[] data = new byte[ReportLength];
					Array.Copy(report, data, 7);
					Copy(BitConverter.ToInt32(report, 2), Math.Min(report[6], (byte)MaxDataBytes), data, 7, false);
					replies.Enqueue(data);
					break;
				case RESET_DEVICE:
					replies.Clear();
					break;
				}
			}
		}

		/// <summary>The oldest answer not yet read, or null when the device has nothing to say.</summary>
		public byte[] Read()
		{
			lock (replies)
			{
				return replies.Count == 0 ? null : replies.Dequeue();
			}
		}

		// Copies count bytes between the report and memory from the given address on; bytes outside
		// every region are left alone (program) or read as 0 (get data).
		void Copy(int address, int count, byte[] report, int offset, bool program)
		{
			for (int i = 0; i < Math.Min(count, MaxDataBytes); i++)
			{
				int byteAddress = address * BytesPerAddress + i;
				for (int r = 0; r < memory.Length; r++)
				{
					int index = byteAddress - layout[r, 1] * BytesPerAddress;
					if (index >= 0 && index < memory[r].Length)
					{
						if (program)
						{
							memory[r][index] = report[offset + i];
						}
						else
						{
							report[offset + i] = memory[r][index];
						}
					}
				}
			}
		}
	}
}
