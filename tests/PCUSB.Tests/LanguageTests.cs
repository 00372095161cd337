using System.Windows.Forms;
using Xunit;
using static PCUSB.Tests.FormHarness;

namespace PCUSB.Tests;

/// <summary>The language switch, through the combo as a user picks it.</summary>
public class LanguageTests
{
	[Fact]
	public void PickedLanguageRetranslatesTheWindowAndTheNextMessageAndEnglishComesBack()
	{
		// Status byte 0x57: language bits 01, the Russian version, whose combo offers English,
		// Lithuanian, the SP slot and Russian. Boxes are answered at once: the close prompt with
		// No, the others with OK.
		WithForm("1257", form =>
		{
			ComboBox combo = Get<ComboBox>(form, "cmb_Language");
			combo.SelectedIndex = 3;
			Assert.Equal(Languages.RU, Module1.UiLanguage);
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

			Boxes.Clear();
			form.Close();
			Assert.Equal(new[] { "Закрыть программу|Действительно ли вы хотите \nзакрыть программу?   " }, Boxes);

			combo.SelectedIndex = 0;
			Assert.Equal(Languages.EN, Module1.UiLanguage);
			Assert.Equal("Language:", Get<Label>(form, "lblLanguage").Text);
			Assert.Equal("Installation", Get<GroupBox>(form, "grbInstall").Text);
			Assert.Equal("Exit", Get<Control>(form, "btnExit").Text);
			Assert.Equal("Start Time", Get<DataGridViewColumn>(form, "colR1S").HeaderText);
			Assert.Equal("Help", Get<ToolStripMenuItem>(form, "helpToolStripMenuItem").Text);
			Assert.Equal("No free range is left: the range is shortened.", Get<string>(form, "sIntervals"));
		}, box => box.Text != "Закрыть программу");
	}
}
