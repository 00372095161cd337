using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PCUSB.Tests;

/// <summary>
/// The start jobs of 3SM_USB through Form1 as Main creates it, with no device attached: the
/// window and its live status, Exit and its close prompt, Help -> About and Help -> Help.
/// </summary>
public class StartTests
{
	// The boxes shown while a test ran, as "title|text"; each is answered at once.
	static readonly List<string> boxes = new List<string>();

	static T Field<T>(Form1 form, string name) =>
		(T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

	static void SetField(Form1 form, string name, object value) =>
		typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);

	// Answers every open message box with its OK/Yes button, or with its No button when yes is false.
	static void Answer(bool yes)
	{
		foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f is MBB.MyMessageBox || f is MBE.MyMessageBox).ToList())
		{
			boxes.Add(box.Text + "|" + box.Controls.OfType<Label>().First().Text);
			((Button)(yes ? box.AcceptButton : box.CancelButton)).PerformClick();
		}
	}

	// Runs Main's form on a UI thread of its own; boxes get the answer that answerYes gives.
	static void WithForm(Func<bool> answerYes, Action<Form1> test)
	{
		Exception failure = null;
		Thread ui = new Thread(() =>
		{
			try
			{
				Environment.SetEnvironmentVariable("PCUSB_DEVICE", null);
				using Form1 form = new Form1();
				using System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
				answer.Tick += (sender, e) => Answer(answerYes());
				answer.Start();
				form.Show();
				Pump(500);
				boxes.Clear();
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
		if (failure != null)
		{
			throw new Exception("UI thread failed", failure);
		}
	}

	static void Pump(int milliseconds, Func<bool> until = null)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (watch.ElapsedMilliseconds < milliseconds && (until == null || !until()))
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	[Fact]
	public void WindowOpensWithItsImagesAndTheTimerDrivesLogAndProgress()
	{
		WithForm(() => true, form =>
		{
			Assert.NotNull(form.Icon);
			Assert.NotNull(form.BackgroundImage);
			Assert.NotNull(Field<PictureBox>(form, "pic_Logo").Image);
			Assert.True(Field<Button>(form, "btnExit").Visible);
			Assert.Same(Field<GroupBox>(form, "grbInstall"), Field<GroupBox>(form, "grbSetRange_TCDS").Parent);

			// A query that runs, as the device threads report it: the next ticks log it and move the bar.
			SetField(form, "QueryThreadResults", (byte)0);
			SetField(form, "enablePrint", true);
			SetField(form, "progressStatus", (byte)150);
			SetField(form, "bootloaderState", (byte)0);
			ListBox log = Field<ListBox>(form, "listBox1");
			Pump(5000, () => log.Items.Contains("Query Running"));
			Assert.Contains("Query Running", log.Items.Cast<string>());
			Assert.Equal(100, Field<ProgressBar>(form, "progressBar_Status").Value);
		});
	}

	[Fact]
	public void ExitAskedNoKeepsTheWindow()
	{
		WithForm(() => false, form =>
		{
			Field<Button>(form, "btnExit").PerformClick();
			Assert.Equal("Close Application|Do you want to close the application?   ", Assert.Single(boxes));
			Assert.True(form.Visible);
			Assert.False(form.IsDisposed);
		});
	}

	// Yes ends the whole process (Environment.Exit), so it runs in a program of its own:
	// this assembly's Main starts 3SM_USB's Main and presses Exit, then Yes.
	[Fact]
	public void ExitAnsweredYesEndsTheProgram()
	{
		string self = new Uri(typeof(StartTests).Assembly.CodeBase).LocalPath;
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + self + "\" exit-yes")
		{
			UseShellExecute = false,
			RedirectStandardOutput = true,
		};
		start.EnvironmentVariables.Remove("PCUSB_DEVICE");
		using Process child = Process.Start(start);
		bool ended = child.WaitForExit(90000);
		if (!ended)
		{
			child.Kill();
		}
		Assert.True(ended, "3SM_USB still runs after Exit -> Yes");
		Assert.Equal(0, child.ExitCode);
		Assert.Contains("Close Application|Do you want to close the application?", child.StandardOutput.ReadToEnd());
	}

	public static int Main(string[] args)
	{
		if (args.Length == 1 && args[0] == "exit-yes")
		{
			bool exitPressed = false;
			System.Windows.Forms.Timer driver = new System.Windows.Forms.Timer { Interval = 200 };
			driver.Tick += (sender, e) =>
			{
				Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
				if (form != null && form.Visible && !exitPressed)
				{
					exitPressed = true;
					// Clicked outside this tick: Mono fires no tick of a timer whose tick still runs.
					form.BeginInvoke((Action)(() => Field<Button>(form, "btnExit").PerformClick()));
				}
				foreach (Form box in Application.OpenForms.OfType<MBE.MyMessageBox>().ToList())
				{
					Console.WriteLine(box.Text + "|" + box.Controls.OfType<Label>().First().Text);
					Console.Out.Flush();
					((Button)box.AcceptButton).PerformClick();
				}
			};
			driver.Start();
			typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
			// Main returned: the window closed without the prompt's Environment.Exit.
			return 3;
		}
		return 1;
	}

	[Fact]
	public void AboutShowsItsBox()
	{
		WithForm(() => true, form =>
		{
			Field<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();
			string box = Assert.Single(boxes);
			Assert.StartsWith("3SM USB Software|", box);
			Assert.Contains("Version: ", box);
		});
	}

	// Mono's Help.ShowHelp starts the viewer that MONO_HELP_VIEWER names with the help file.
	[Fact]
	public void HelpHandsTheHelpFileToTheHelpViewer()
	{
		string dir = Path.Combine(Path.GetTempPath(), "pcusb-help-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		string viewer = Path.Combine(dir, "viewer.sh");
		string shown = Path.Combine(dir, "shown");
		File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + shown + "\n");
		Process.Start("chmod", "+x " + viewer).WaitForExit();
		Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
		try
		{
			WithForm(() => true, form =>
			{
				Field<ToolStripMenuItem>(form, "helpToolStripMenuItem1").PerformClick();
				Pump(10000, () => File.Exists(shown) && File.ReadAllText(shown).Length > 0);
			});
			Assert.EndsWith("3SM_USB.chm", File.ReadAllText(shown).Trim());
		}
		finally
		{
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
			Directory.Delete(dir, true);
		}
	}
}
