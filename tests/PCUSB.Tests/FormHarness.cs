using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using ClassExUSBIO;
using Xunit;

// Every 3SM_USB test runs a Form1 against the device that the process-wide PCUSB_DEVICE names.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCUSB.Tests;

/// <summary>The 3SM_USB tests' Form1, run as Main creates it, and its private members.</summary>
internal static class FormHarness
{
	// The boxes shown while a test ran, as "title|text"; each is answered at once.
	internal static readonly List<string> Boxes = new List<string>();

	// Starts Form1 with the device named (or none) on a UI thread of its own, lets the start-up
	// search, query and read finish, then runs the test. A box is answered with its OK/Yes
	// button, as a user would, or with its No button where yes says no.
	internal static void WithForm(string device, Action<Form1> test, Func<Form, bool> yes = null)
	{
		Exception failure = null;
		Thread ui = new Thread(() =>
		{
			try
			{
				Environment.SetEnvironmentVariable(BootloaderDevice.Setting, device);
				// A new window in the same process: the earlier one's device counts as unplugged.
				UsbGlobals.deviceOpened = 0;
				using Form1 form = new Form1();
				using System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
				answer.Tick += (sender, e) =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f is MBB.MyMessageBox || f is MBE.MyMessageBox).ToList())
					{
						Boxes.Add(box.Text + "|" + box.Controls.OfType<Label>().Single().Text);
						(yes == null || yes(box) ? box.AcceptButton : box.CancelButton).PerformClick();
					}
				};
				answer.Start();
				form.Show();
				WaitFor(form, device == null ? "Device not attached." : "Read Completed.");
				Boxes.Clear();
				test(form);
				form.Hide();
			}
			catch (Exception ex)
			{
				failure = ex;
			}
		});
		ui.SetApartmentState(ApartmentState.STA);
		ui.Start();
		ui.Join();
		Environment.SetEnvironmentVariable(BootloaderDevice.Setting, null);
		Module1.UiLanguage = Languages.EN;
		if (failure != null)
		{
			throw new Exception(failure.Message, failure);
		}
	}

	// Pumps the form's messages until its log shows the line and the job is over, then a little
	// longer, for the idle ticks that give the buttons back.
	internal static void WaitFor(Form1 form, string line)
	{
		int idle = 0;
		Pump(60000, () => (idle += Log(form).Contains(line) && Get<byte>(form, "bootloaderState") == byte.MaxValue ? 1 : 0) > 10);
		Assert.True(idle > 10, "waited for \"" + line + "\"; the log shows: " + string.Join(" | ", Log(form)));
	}

	internal static void Pump(int milliseconds, Func<bool> until = null)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (watch.ElapsedMilliseconds < milliseconds && (until == null || !until()))
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	internal static List<string> Log(Form1 form) => Get<ListBox>(form, "listBox1").Items.Cast<object>().Select(item => item.ToString()).ToList();

	internal static T Get<T>(Form1 form, string name) => (T)Member(name).GetValue(form);

	internal static void SetField(Form1 form, string name, object value) => Member(name).SetValue(form, value);

	static FieldInfo Member(string name) => typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);

	internal static object Call(Form1 form, string method, params object[] arguments) =>
		typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, arguments);
}
