using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static PCUSB.Tests.FormHarness;

namespace PCUSB.Tests;

/// <summary>
/// Presets, switching times and exceptions, through Form1's grids and handlers as a user drives
/// them. Times are what the cell validation leaves in a cell: "HH:MM" or "--:--".
/// </summary>
public class ScheduleTests
{
	static readonly DateTime Day1 = DateTime.Today.AddDays(20), Day2 = DateTime.Today.AddDays(5), Day3 = DateTime.Today.AddDays(40);

	// Runs the test with Form1 shown as Main shows it, no device attached. The boxes shown
	// are handed to the test.
	static void WithForm(bool swTimes, Action<Form1, List<string>> test)
	{
		typeof(Form1).GetField("SW_times", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, swTimes);
		FormHarness.WithForm(null, form => test(form, Boxes));
	}

	// Types a day's times into a grid: row 0 (b ranges) then row 1 (the low ranges).
	static void Type(DataGridView grid, params string[] times)
	{
		for (int k = 0; k < times.Length; k++)
		{
			grid[k % 6 + 1, k / 6].Value = times[k];
		}
	}

	static string[] Row(DataGridView grid, int row)
	{
		return Enumerable.Range(1, 6).Select(column => (string)grid[column, row].Value).ToArray();
	}

	static string[] StandBy(Form1 form, string grid)
	{
		DataGridView standBy = Get<DataGridView>(form, grid);
		return Enumerable.Range(0, standBy.RowCount).Where(row => standBy[1, row].Value != null)
			.Select(row => standBy[1, row].Value + "-" + standBy[2, row].Value).ToArray();
	}

	// Picks a date in the calendar and double-clicks it, as a user adds an exception.
	static void PickDate(Form1 form, DateTime date)
	{
		MonthCalendar calendar = Get<MonthCalendar>(form, "mCalendar");
		calendar.SelectionStart = date;
		Call(form, "mCalendar_DoubleClick", calendar, EventArgs.Empty);
	}

	[Fact]
	public void PresetEditIsPutInOrderOnLeavingAndHandedToItsDays()
	{
		WithForm(true, (form, boxes) =>
		{
			Get<ComboBox>(form, "cmbPreset").SelectedIndex = 0;
			DataGridView preset = Get<DataGridView>(form, "dgvPR");
			Type(preset, "10:00", "12:00", "--:--", "--:--", "--:--", "--:--", "08:00", "14:00");
			Call(form, "dgvPR_Leave", preset, EventArgs.Empty);

			// The low range around the b range is split into the free second pair.
			Assert.Equal(new[] { "08:00", "10:00", "12:00", "14:00", "--:--", "--:--" }, Row(preset, 1));
			Assert.Equal(new[] { "00:00-08:00", "14:00-00:00" }, StandBy(form, "dgvSB_PR"));
			Assert.Empty(boxes);
			int[][] days = Get<int[][]>(form, "ST_times");
			Assert.All(days.Take(5), day => Assert.Equal(new[] { 600, 720, 1440, 1440, 1440, 1440, 480, 600, 720, 840, 1440, 1440 }, day));
			Assert.All(days.Skip(5), day => Assert.All(day, time => Assert.Equal(1440, time)));
			Get<ComboBox>(form, "cmbDOW").SelectedIndex = 3;
			Assert.Equal(new[] { "08:00", "10:00", "12:00", "14:00", "--:--", "--:--" }, Row(Get<DataGridView>(form, "dgvST"), 1));
		});
	}

	[Fact]
	public void OutOfOrderLowRangesAreSortedAndWithNoFreePairTheCutRangeLosesItsTailWithOneWarning()
	{
		// Without SW_times both ends of a range count, so the trimmed end is b start - 1.
		WithForm(false, (form, boxes) =>
		{
			Get<ComboBox>(form, "cmbPreset").SelectedIndex = 1;
			DataGridView preset = Get<DataGridView>(form, "dgvPR");
			Type(preset, "10:00", "11:00", "--:--", "--:--", "--:--", "--:--", "15:00", "16:00", "13:00", "14:00", "08:00", "12:00");
			Call(form, "dgvPR_Leave", preset, EventArgs.Empty);
			Application.DoEvents();

			Assert.Equal(new[] { "08:00", "09:59", "13:00", "14:00", "15:00", "16:00" }, Row(preset, 1));
			Assert.Equal(new[] { "|" + Get<string>(form, "sIntervals") }, boxes);
			Assert.Equal(new[] { "00:00-07:59", "11:01-12:59", "14:01-14:59", "16:01-23:59" }, StandBy(form, "dgvSB_PR"));
		});
	}

	[Fact]
	public void ConfirmedDayTimesStayWithTheirDayAndUnconfirmedOnesAreDropped()
	{
		WithForm(true, (form, boxes) =>
		{
			ComboBox dow = Get<ComboBox>(form, "cmbDOW");
			DataGridView times = Get<DataGridView>(form, "dgvST");
			dow.SelectedIndex = 5;
			Type(times, "07:00", "09:00", "--:--", "--:--", "--:--", "--:--", "06:00", "08:00");
			Call(form, "btnConfirmST_Click", null, EventArgs.Empty);
			Assert.Equal(new[] { "00:00-06:00", "09:00-00:00" }, StandBy(form, "dgvSB_ST"));

			dow.SelectedIndex = 6;
			Type(times, "01:00", "02:00");
			dow.SelectedIndex = 5;
			// The low range is cut back to where the b range begins.
			Assert.Equal(new[] { "07:00", "09:00", "--:--", "--:--", "--:--", "--:--" }, Row(times, 0));
			Assert.Equal(new[] { "06:00", "07:00", "--:--", "--:--", "--:--", "--:--" }, Row(times, 1));
			dow.SelectedIndex = 6;
			Assert.All(Row(times, 0), time => Assert.Equal("--:--", time));
		});
	}

	[Fact]
	public void ExceptionIsAddedFromTheCalendarGivenItsTimesConfirmedAndDeleted()
	{
		WithForm(true, (form, boxes) =>
		{
			PickDate(form, Day1);
			ComboBox list = Get<ComboBox>(form, "cmbEX");
			DataGridView times = Get<DataGridView>(form, "dgvEX");
			Assert.Equal(new[] { Day1.ToString("dd MMM yyyy") }, list.Items.Cast<string>());
			Assert.Equal(new[] { "00:00-00:00" }, StandBy(form, "dgvSB_EX"));
			Assert.True(Get<Button>(form, "btnConfirmEX").Enabled);

			Type(times, "09:00", "17:00");
			Call(form, "btnConfirmEX_Click", null, EventArgs.Empty);
			Assert.Equal(new[] { "00:00-09:00", "17:00-00:00" }, StandBy(form, "dgvSB_EX"));
			Assert.Equal(new[] { 540, 1020 }, Get<int[][]>(form, "EX_times")[0].Take(2));

			Call(form, "btnDeleteEX_Click", null, EventArgs.Empty);
			Assert.Empty(list.Items);
			Assert.Equal(0, times.RowCount);
			Assert.All(Get<DateTime[]>(form, "EX_dates"), date => Assert.Equal(DateTime.MinValue, date));
			Assert.False(Get<Button>(form, "btnDeleteEX").Enabled);
		});
	}

	[Fact]
	public void ExceptionsStaySortedByDateWithTheirTimes()
	{
		WithForm(true, (form, boxes) =>
		{
			PickDate(form, Day1);
			Type(Get<DataGridView>(form, "dgvEX"), "09:00", "17:00");
			Call(form, "btnConfirmEX_Click", null, EventArgs.Empty);
			// The date box takes a date as the calendar does.
			Get<DateTimePicker>(form, "dpEX").Value = Day3;
			Call(form, "dpEX_KeyPress", null, new KeyPressEventArgs('\r'));
			PickDate(form, Day2);

			Assert.Equal(new[] { Day2, Day1, Day3 }.Select(d => d.ToString("dd MMM yyyy")), Get<ComboBox>(form, "cmbEX").Items.Cast<string>());
			Assert.Equal(new[] { Day2, Day1, Day3, DateTime.MinValue }, Get<DateTime[]>(form, "EX_dates").Take(4));
			Assert.Equal(new[] { 540, 1020 }, Get<int[][]>(form, "EX_times")[1].Take(2));
			// Picking a listed date shows that exception again rather than adding it twice.
			PickDate(form, Day1);
			Assert.Equal(3, Get<ComboBox>(form, "cmbEX").Items.Count);
			Assert.Equal(new[] { "09:00", "17:00" }, Row(Get<DataGridView>(form, "dgvEX"), 0).Take(2));
		});
	}

	[Fact]
	public void AFullListOfFiftyDatesTakesNoNewDate()
	{
		WithForm(true, (form, boxes) =>
		{
			DateTime[] dates = Get<DateTime[]>(form, "EX_dates");
			for (int i = 0; i < 50; i++)
			{
				dates[i] = Day2.AddDays(i);
			}
			Call(form, "grbExceptions_Leave", null, EventArgs.Empty);

			PickDate(form, Day2.AddDays(60));
			Assert.Equal(50, Get<ComboBox>(form, "cmbEX").Items.Count);
			Assert.Equal(Day2.AddDays(49), dates[49]);
			Assert.DoesNotContain(Day2.AddDays(60), dates);
			Assert.Equal(0, Get<byte>(form, "indX"));
			Assert.Equal(0, Get<DataGridView>(form, "dgvEX").RowCount);
		});
	}
}
