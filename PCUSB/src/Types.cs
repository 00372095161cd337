using System;
using System.Runtime.InteropServices;

namespace PCUSB
{
	/// <summary>
	/// The seven user interface languages. The files name each slot in several ways; every name of
	/// one slot has the same value, so they compare equal.
	/// </summary>
	public enum Languages : byte
	{
		EN = 0, English = EN,
		FR = 1, FP = FR, French = FR, Francais = FR,
		GE = 2, DL = GE, German = GE, Deutsch = GE,
		NL = 3, Netherlands = NL, Nederlands = NL,
		LT = 4, Lithuanian = LT,
		SP = 5, Korean = SP, Polish = SP, Srpski = SP,
		RU = 6, Russian = RU
	}

	public enum DEVICETYPE
	{
		DEVICETYPE_NONE,
		TEMP_240, TEMP_230, TEMP_220,
		DEWPOINT_240, DEWPOINT_230,
		CO2_240, CO2_230,
		AIR_230, AIR_245,
		RH_230, RH_245,
		TC_230, TC_245,
		STRONG,
		TEMP245_EEC, TEMP240_EEC,
		DEWPOINT_245_EEC, DEWPOINT_240_EEC,
		CO2_245_EEC, CO2_240_EEC
	}

	public enum DEVICESERIES
	{
		NONE,
		SERIES1,
		SERIES2,
		SERIAL
	}

	/// <summary>Hour byte then minute byte, as StringToTime writes them.</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct _TIME
	{
		public byte hour;
		public byte minute;
	}

	/// <summary>
	/// One 9-byte record of memoryRegions: the region type (1 firmware, 4 parameters, 7 extra
	/// firmware), its start address, and its size in addresses at offset 5.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MEMORY_REGION
	{
		public byte Type;
		public int Address;
		public int Size;
	}

	internal static class Module1
	{
		/// <summary>The user interface language.</summary>
		public static Languages UiLanguage = Languages.EN;

		/// <summary>55 while the read that follows a device query runs by itself.</summary>
		public static int ReadAfterQuery;

		/// <summary>1 once the device has answered a query; a read starts only then.</summary>
		public static int DeviceQueried;

		public static unsafe void* malloc(uint size)
		{
			return Marshal.AllocHGlobal((IntPtr)size).ToPointer();
		}

		public static unsafe void free(void* p)
		{
			Marshal.FreeHGlobal((IntPtr)p);
		}

		/// <summary>Plays a system sound: 0 the default beep, 0x40 the information sound.</summary>
		public static void MessageBeep(uint type)
		{
			if (type == 0x40)
			{
				System.Media.SystemSounds.Asterisk.Play();
			}
			else
			{
				System.Media.SystemSounds.Beep.Play();
			}
		}
	}
}
