using System.Windows.Forms;
using ClassExUSBIO;
using Xunit;
using static PCUSB.Tests.FormHarness;

namespace PCUSB.Tests;

/// <summary>
/// The parameter jobs through Form1 as Main creates it, against the stand-in device: defaults,
/// write and read back, parameter files, and the panels' rules. Each test names its own device
/// model, so each has its own device memory.
/// </summary>
public class ParameterTests
{
	const string Written = "Erasing/Programming/Verifying Completed Successfully.";

	static void Click(Form1 form, string handler)
	{
		Call(form, handler, form, EventArgs.Empty);
	}

	static NumericUpDown Number(Form1 form, string name) => Get<NumericUpDown>(form, name);

	// Values in the CO2 panels, the motor panel, the codes, Monday's switching times and one
	// exception, each set through its control as a user sets it.
	static void SetValues(Form1 form, DateTime exception)
	{
		Number(form, "nudMaxRange_CODS").Value = 3000;
		Number(form, "nudMinRange_CODS").Value = 400;
		Number(form, "numSP_CODS").Value = 850;
		Number(form, "numOffLevel_CODS").Value = 120;
		Number(form, "numMaxSpeed_CODS").Value = 90;
		// Typed: under Mono the box shows the text before its Value takes it.
		Number(form, "nudKickstart").Text = "7";
		Get<ComboBox>(form, "cmbMode_CODS").SelectedIndex = 1;
		Get<RadioButton>(form, "rbCurrent").Checked = true;
		TextBox code = Get<TextBox>(form, "txtUCode");
		code.Text = "1234";
		Call(form, "txtUCode_Validating", code, new System.ComponentModel.CancelEventArgs());
		Get<ComboBox>(form, "cmbDOW").SelectedIndex = 0;
		DataGridView days = Get<DataGridView>(form, "dgvST");
		days[1, 0].Value = "08:00";
		days[2, 0].Value = "12:30";
		Click(form, "btnConfirmST_Click");
		Get<DateTimePicker>(form, "dpEX").Value = exception;
		Call(form, "CloseAndCreateEx");
		DataGridView exceptions = Get<DataGridView>(form, "dgvEX");
		exceptions[1, 0].Value = "09:15";
		exceptions[2, 0].Value = "10:00";
		Click(form, "btnConfirmEX_Click");
	}

	static void AssertValues(Form1 form, DateTime exception)
	{
		Assert.Equal(new decimal[] { 400, 3000, 850, 120, 90, 7 },
			new[] { "nudMinRange_CODS", "nudMaxRange_CODS", "numSP_CODS", "numOffLevel_CODS", "numMaxSpeed_CODS", "nudKickstart" }.Select(n => Number(form, n).Value));
		Assert.Equal(1, Get<ComboBox>(form, "cmbMode_CODS").SelectedIndex);
		Assert.True(Get<RadioButton>(form, "rbCurrent").Checked);
		Assert.Equal("1234", Get<TextBox>(form, "txtUCode").Text);
		Get<ComboBox>(form, "cmbDOW").SelectedIndex = 0;
		DataGridView days = Get<DataGridView>(form, "dgvST");
		Assert.Equal(new object[] { "08:00", "12:30", "--:--" }, new[] { days[1, 0].Value, days[2, 0].Value, days[3, 0].Value });
		ComboBox list = Get<ComboBox>(form, "cmbEX");
		Assert.Equal(new object[] { exception.ToString("dd MMM yyyy") }, list.Items.Cast<object>());
		list.SelectedIndex = 0;
		DataGridView exceptions = Get<DataGridView>(form, "dgvEX");
		Assert.Equal(new object[] { "09:15", "10:00" }, new[] { exceptions[1, 0].Value, exceptions[2, 0].Value });
		Assert.True(Get<GroupBox>(form, "grbHLParams_CODS").Visible);
	}

	[Fact]
	public void DefaultValuesShowInTheAttachedFamilysPanels()
	{
		WithForm("9207", form =>
		{
			Number(form, "numMaxSpeed_TCDS").Value = 70;
			Number(form, "nudSafeMinSpeed").Value = 50;
			Click(form, "btnDP_Click");
			Assert.Equal(100, Number(form, "numMaxSpeed_TCDS").Value);
			Assert.Equal(25, Number(form, "nudSafeMinSpeed").Value);
			Assert.Equal(2000, Number(form, "nudMaxRange_TCDS").Value);
			Assert.True(Get<GroupBox>(form, "grbSetRange_TCDS").Visible && Get<GroupBox>(form, "grbHLParams_TCDS").Visible);
			Assert.False(Get<GroupBox>(form, "grbHCParams_TEDS").Visible || Get<GroupBox>(form, "grbHLParams_CODS").Visible);
		});
	}

	// Written to the device and read back through the worker threads, the values show again.
	[Fact]
	public void WrittenParametersReadBackTheSame()
	{
		DateTime exception = DateTime.Today.AddDays(3);
		WithForm("3207", form =>
		{
			SetValues(form, exception);
			Click(form, "btn_SavePrm_Click");
			WaitFor(form, Written);
			Click(form, "btnDP_Click");
			Assert.Equal(2000, Number(form, "nudMaxRange_CODS").Value);
			Click(form, "btn_ReadPrm_Click");
			WaitFor(form, "Read Completed.");
			AssertValues(form, exception);
		});
		// The device keeps the data bytes and its program words' fourth bytes stay 0.
		Environment.SetEnvironmentVariable(BootloaderDevice.Setting, "3207");
		byte[] memory = BootloaderDevice.Attached.RegionMemory(4);
		Environment.SetEnvironmentVariable(BootloaderDevice.Setting, null);
		Assert.Equal(new byte[] { 0x12, 0x34 }, memory.Take(2));
		Assert.All(Enumerable.Range(0, memory.Length / 4), word => Assert.Equal(0, memory[word * 4 + 3]));
	}

	[Fact]
	public void ExportedFileImportedIntoAFreshWindowGivesTheSameValues()
	{
		DateTime exception = DateTime.Today.AddDays(5);
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".hex");
		WithForm("3217", form =>
		{
			SetValues(form, exception);
			Call(form, "ExportParameters", path);
		});
		WithForm("3217", form =>
		{
			Assert.NotEqual(3000, Number(form, "nudMaxRange_CODS").Value);
			Assert.True((bool)Call(form, "ImportParameters", path));
			AssertValues(form, exception);
		});
		File.Delete(path);
	}

	// A line with a bad checksum, or a file for another region, is refused with a message and
	// changes nothing.
	[Fact]
	public void BadFilesAreRefused()
	{
		string badChecksum = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".hex");
		string otherRegion = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".hex");
		WithForm("3227", form =>
		{
			Number(form, "nudKickstart").Value = 4;
			Call(form, "ExportParameters", badChecksum);
			string[] lines = File.ReadAllLines(badChecksum);
			lines[1] = lines[1].Substring(0, lines[1].Length - 2) + (lines[1].EndsWith("00") ? "01" : "00");
			File.WriteAllLines(badChecksum, lines);
			hexFile.HexFile.Write(otherRegion, 0x800, new byte[] { 1, 2, 3 });
			Number(form, "nudKickstart").Value = 9;
			Assert.False((bool)Call(form, "ImportParameters", badChecksum));
			Assert.Contains(Boxes, text => text.Contains("checksum"));
			Assert.False((bool)Call(form, "ImportParameters", otherRegion));
			Assert.Contains("Warning!|The file holds no parameters of this device.", Boxes);
			Assert.Equal(9, Number(form, "nudKickstart").Value);
		});
		File.Delete(badChecksum);
		File.Delete(otherRegion);
	}

	// A minimum raised above its maximum is set back to it; a maximum lowered below its minimum
	// likewise.
	[Fact]
	public void MinimumIsKeptAtOrBelowItsMaximum()
	{
		WithForm("3237", form =>
		{
			Number(form, "nudMaxRange_CODS").Value = 2000;
			Number(form, "nudMinRange_CODS").Value = 5000;
			Assert.Equal(2000, Number(form, "nudMinRange_CODS").Value);
			Number(form, "numMaxSpeed_CODS").Value = 90;
			Number(form, "numMinSpeed_CODS").Value = 60;
			Number(form, "numMaxSpeed_CODS").Value = 50;
			Assert.Equal(60, Number(form, "numMaxSpeed_CODS").Value);
		});
	}
}
