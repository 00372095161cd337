using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ClassCMyDGV
{
	/// <summary>
	/// A grid whose Enter key reaches the KeyDown handlers even while a cell is being edited, so
	/// the form's handlers move along the row instead of the grid moving down.
	/// </summary>
	public class CMyDGV : DataGridView
	{
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if ((keyData & Keys.KeyCode) == Keys.Enter)
			{
				KeyEventArgs e = new KeyEventArgs(keyData);
				OnKeyDown(e);
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		/// <summary>
		/// A key the form's KeyDown handler has handled is not handled again: Mono's OnKeyDown
		/// would otherwise run the grid's own Enter move after the handler's.
		/// </summary>
		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			return e.Handled || base.ProcessDataGridViewKey(e);
		}
	}
}

namespace ClassExMonthCalendar
{
	/// <summary>A month calendar that raises DoubleClick, which MonthCalendar itself does not.</summary>
	public class ExtendedMonthCalendar : MonthCalendar
	{
		[Browsable(true)]
		public new event EventHandler DoubleClick;

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left && e.Clicks == 2)
			{
				DoubleClick?.Invoke(this, e);
			}
		}
	}
}
