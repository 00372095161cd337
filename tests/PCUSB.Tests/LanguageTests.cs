using System.Reflection;
using System.Windows.Forms;
using ClassExUSBIO;
using Xunit;

namespace PCUSB.Tests;

/// <summary>The language switch, through the combo as a user picks it.</summary>
public class LanguageTests
{
	static T Get<T>(Form1 form, string field)
	{
		return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
	}

	[Fact]
	public void PickedLanguageRetranslatesTheWindowAndTheNextMessageAndEnglishComesBack()
	{
		Exception failure = null;
		Thread ui = new Thread(() =>
		{
			try
			{
				// Status byte 0x57: language bits 01, the Russian version, whose combo offers
				// English, Lithuanian, the SP slot and Russian.
				Environment.SetEnvironmentVariable(BootloaderDevice.Setting, "1257");
				// A new window in the same process: the earlier one's device counts as unplugged.
				UsbGlobals.deviceOpened = 0;
				using Form1 form = new Form1();
				List<string> boxTexts = new List<string>();
				// Boxes are answered at once: the close prompt with No, the others with OK.
				using System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
				answer.Tick += (sender, e) =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f is MBB.MyMessageBox || f is MBE.MyMessageBox).ToList())
					{
						boxTexts.Add(box.Controls.OfType<Label>().Single().Text);
						(box.Text == "Закрыть программу" ? box.CancelButton : box.AcceptButton).PerformClick();
					}
				};
				answer.Start();
				form.Show();
				ListBox log = Get<ListBox>(form, "listBox1");
				DateTime end = DateTime.Now.AddSeconds(30);
				while (!log.Items.Contains("Read Completed.") && DateTime.Now < end)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}
				Assert.Contains("Read Completed.", log.Items.Cast<string>());

				ComboBox combo = Get<ComboBox>(form, "cmb_Language");
				combo.SelectedIndex = 3;
				Assert.Equal(Languages.RU, Module1.gu);
				Assert.Equal("Язык:", Get<Label>(form, "lblLanguage").Text);
				Assert.Equal("Установка", Get<GroupBox>(form, "grbInstall").Text);
				Assert.Equal("Выход", Get<Control>(form, "btnExit").Text);
				Assert.Equal("Удалить", Get<Button>(form, "btnDeleteEX").Text);
				Assert.Equal("Вр. начала", Get<DataGridViewColumn>(form, "colR1S").HeaderText);
				Assert.Equal("Интервал 1", Get<DataGridViewColumn>(form, "colH1R1").HeaderText);
				Assert.Equal("Справка", Get<ToolStripMenuItem>(form, "helpToolStripMenuItem").Text);
				Assert.Equal("О программе", Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").Text);
				Assert.Equal("Дважды щёлкните, чтобы выбрать дату и просмотреть исключение.",
					Get<ToolTip>(form, "toolTipMonthCalendar").GetToolTip(Get<Control>(form, "mCalendar")));
				Assert.Equal("Свободных интервалов нет: интервал сокращён.", Get<string>(form, "sIntervals"));
				// Units and the device found are no words of the table: they stay.
				Assert.Equal("°C", Get<Label>(form, "lblSPc_TEDS").Text);
				Assert.StartsWith(" Device is TE2S", Get<Label>(form, "lblDevice").Text);

				boxTexts.Clear();
				form.Close();
				Assert.Equal(new[] { "Действительно ли вы хотите \nзакрыть программу?   " }, boxTexts);

				combo.SelectedIndex = 0;
				Assert.Equal(Languages.EN, Module1.gu);
				Assert.Equal("Language:", Get<Label>(form, "lblLanguage").Text);
				Assert.Equal("Installation", Get<GroupBox>(form, "grbInstall").Text);
				Assert.Equal("Exit", Get<Control>(form, "btnExit").Text);
				Assert.Equal("Start Time", Get<DataGridViewColumn>(form, "colR1S").HeaderText);
				Assert.Equal("Help", Get<ToolStripMenuItem>(form, "helpToolStripMenuItem").Text);
				Assert.Equal("No free range is left: the range is shortened.", Get<string>(form, "sIntervals"));
				form.Hide();
			}
			catch (Exception ex)
			{
				failure = ex;
			}
			finally
			{
				Module1.gu = Languages.EN;
			}
		});
		ui.SetApartmentState(ApartmentState.STA);
		ui.Start();
		ui.Join();
		Environment.SetEnvironmentVariable(BootloaderDevice.Setting, null);
		if (failure != null)
		{
			throw new Exception(failure.Message, failure);
		}
	}
}
