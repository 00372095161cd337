using System.Diagnostics;
using System.Windows.Forms;
using Xunit;
using static PCUSB.Tests.FormHarness;

namespace PCUSB.Tests;

/// <summary>
/// The start jobs of 3SM_USB through Form1 as Main creates it, with no device attached: the
/// window and its live status, Exit and its close prompt, Help -> About and Help -> Help.
/// </summary>
public class StartTests
{
	[Fact]
	public void WindowOpensWithItsImagesAndTheTimerDrivesLogAndProgress()
	{
		WithForm(null, form =>
		{
			Assert.NotNull(form.Icon);
			Assert.NotNull(form.BackgroundImage);
			Assert.NotNull(Get<PictureBox>(form, "pic_Logo").Image);
			Assert.True(Get<Button>(form, "btnExit").Visible);
			Assert.Same(Get<GroupBox>(form, "grbInstall"), Get<GroupBox>(form, "grbSetRange_TCDS").Parent);

			// A query that runs, as the device threads report it: the next ticks log it and move the bar.
			SetField(form, "QueryThreadResults", (byte)0);
			SetField(form, "enablePrint", true);
			SetField(form, "progressStatus", (byte)150);
			SetField(form, "bootloaderState", (byte)0);
			ListBox log = Get<ListBox>(form, "listBox1");
			Pump(5000, () => log.Items.Contains("Query Running"));
			Assert.Contains("Query Running", log.Items.Cast<string>());
			Assert.Equal(100, Get<ProgressBar>(form, "progressBar_Status").Value);
		});
	}

	[Fact]
	public void ExitAskedNoKeepsTheWindow()
	{
		WithForm(null, form =>
		{
			Get<Button>(form, "btnExit").PerformClick();
			Assert.Equal("Close Application|Do you want to close the application?   ", Assert.Single(Boxes));
			Assert.True(form.Visible);
			Assert.False(form.IsDisposed);
		}, box => false);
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
					form.BeginInvoke((Action)(() => Get<Button>(form, "btnExit").PerformClick()));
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
		WithForm(null, form =>
		{
			Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();
			string box = Assert.Single(Boxes);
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
			WithForm(null, form =>
			{
				Get<ToolStripMenuItem>(form, "helpToolStripMenuItem1").PerformClick();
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
