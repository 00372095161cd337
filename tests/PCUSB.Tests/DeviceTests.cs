using System.Text;
using System.Windows.Forms;
using ClassExUSBIO;
using Xunit;
using static PCUSB.Tests.FormHarness;

namespace PCUSB.Tests;

/// <summary>
/// The device jobs, through Form1 and its worker threads as the program starts them, against
/// the stand-in device. Each test picks its own device model, so each has its own device memory.
/// </summary>
public class DeviceTests
{
	const string Done = "Erasing/Programming/Verifying Completed Successfully.";

	// A firmware file: 64 bytes at the start of the firmware region (device address 0x400) and
	// 8 at the start of the extra firmware region (0x5800); a line's checksum can be spoiled.
	static string FirmwareFile(bool badChecksum)
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".hex");
		byte[] firmware = Enumerable.Range(1, 64).Select(i => (byte)(i * 3)).ToArray();
		hexFile.HexFile.Write(path, 0x800, firmware);
		List<string> lines = File.ReadAllLines(path).ToList();
		lines.InsertRange(lines.Count - 1, new[] { ":08B00000A1A2A3A4A5A6A7A824" });
		if (badChecksum)
		{
			lines[2] = lines[2].Substring(0, lines[2].Length - 2) + "00";
		}
		File.WriteAllLines(path, lines);
		return path;
	}

	static void AssertFirmwareIn(BootloaderDevice device)
	{
		Assert.Equal(Enumerable.Range(1, 64).Select(i => (byte)(i * 3)), device.RegionMemory(1).Take(64));
		Assert.Equal(new byte[] { 0xA1, 0xA2, 0xA3, 0xA4, 0xA5, 0xA6, 0xA7, 0xA8 }, device.RegionMemory(7).Take(8));
	}

	[Fact]
	public void DeviceFoundAtStartIsShownQueriedAndRead()
	{
		WithForm("121F", form =>
		{
			// Status byte 0x1F: hardware 7, firmware 3 (hex digits decoded as hex).
			Assert.Equal(" Device is TE2S\n HW Revision: 07\n FW Release: 3.00", Get<Label>(form, "lblDevice").Text);
			Assert.True(Get<Panel>(form, "panelDevice").Visible);
			Assert.True(Get<Control>(form, "btn_SavePrm").Enabled);
		});
	}

	[Fact]
	public void NoDeviceAtStartIsToldAndDeviceButtonsStayDisabled()
	{
		WithForm(null, form =>
		{
			WaitFor(form, "Device not attached.");
			Assert.False(Get<Panel>(form, "panelDevice").Visible);
			Assert.False(Get<Control>(form, "btn_ReadPrm").Enabled);
			Assert.False(Get<Control>(form, "btn_OpenProgramFile").Enabled);
		});
	}

	[Fact]
	public void ReadParametersBringsTheDeviceRegionIntoTheProgram()
	{
		WithForm("2107", form =>
		{
			// The program's copy of the parameters region is compared with the device's by its
			// own verify: it differs once the device's changes, and is the same after a read.
			byte[] parameters = BootloaderDevice.Attached.RegionMemory(4);
			Encoding.ASCII.GetBytes("read back").CopyTo(parameters, parameters.Length - 12);
			Call(form, "VerifyThreadStart");
			Assert.Equal(4, Get<byte>(form, "VerifyThreadResults"));
			Call(form, "btn_ReadPrm_Click", form, EventArgs.Empty);
			WaitFor(form, "Read Completed.");
			Call(form, "VerifyThreadStart");
			Assert.Equal(1, Get<byte>(form, "VerifyThreadResults"));
		});
	}

	[Fact]
	public void WriteParametersProgramsAndVerifiesTheParameterRegionOnly()
	{
		WithForm("3107", form =>
		{
			BootloaderDevice device = BootloaderDevice.Attached;
			byte[] firmware = device.RegionMemory(1).ToArray();
			byte[] blank = device.RegionMemory(4).ToArray();
			Call(form, "btn_SavePrm_Click", form, EventArgs.Empty);
			WaitFor(form, Done);
			Assert.DoesNotContain("Erasing Done.", Log(form));
			Assert.NotEqual(blank, device.RegionMemory(4));
			Assert.Equal(firmware, device.RegionMemory(1));
		});
	}

	[Fact]
	public void FirmwareFromAHexFileEndsUpInTheDeviceAndVerifies()
	{
		WithForm("6107", form =>
		{
			Assert.True((bool)Call(form, "LoadProgramFile", FirmwareFile(false)));
			Call(form, "ProgramDeviceWithHexFile");
			WaitFor(form, Done);
			Assert.Contains("Erasing Done.", Log(form));
			AssertFirmwareIn(BootloaderDevice.Attached);
		});
	}

	[Fact]
	public void HexFileWithABadChecksumIsRefused()
	{
		WithForm("6207", form =>
		{
			Assert.False((bool)Call(form, "LoadProgramFile", FirmwareFile(true)));
			Assert.Contains("Hex file not loaded: Line 3: checksum error.", Log(form));
			Assert.Equal(0xFF, BootloaderDevice.Attached.RegionMemory(1)[0]);
		});
	}

	[Fact]
	public void ProgramDeviceProgramsTheLoadedFirmware()
	{
		WithForm("1107", form =>
		{
			Assert.True((bool)Call(form, "LoadProgramFile", FirmwareFile(false)));
			Call(form, "btnProgram_Click", form, EventArgs.Empty);
			WaitFor(form, Done);
			Assert.Equal(Enumerable.Range(1, 64).Select(i => (byte)(i * 3)), BootloaderDevice.Attached.RegionMemory(1).Take(64));
		});
	}

	[Fact]
	public void ResetIsReported()
	{
		WithForm("5207", form =>
		{
			Call(form, "btn_Reset_Click", form, EventArgs.Empty);
			WaitFor(form, "Device Successfully Reset");
		});
	}

	[Fact]
	public void ReadFromADeviceThatWentAwayShowsTheFailure()
	{
		WithForm("4107", form =>
		{
			Environment.SetEnvironmentVariable(BootloaderDevice.Setting, null);
			Call(form, "btn_ReadPrm_Click", form, EventArgs.Empty);
			WaitFor(form, "Unabled to complete read operation.");
		});
	}
}
