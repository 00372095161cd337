/*
 * Two modal message boxes, in namespaces MBB and MBE, share the layout helpers in MBE: LayoutBox
 * sets the colours, picture and label, and AddButtons lines the buttons up along the bottom right.
 * The MBB box also runs a one-second timer that counts down on its OK button and clicks it when
 * the count reaches zero. Each static ShowBox builds its box, shows it modally, disposes it, and
 * turns the DialogResult into a string code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MBB
{
	/// <summary>
	/// Warning box with OK (and Cancel when asked). It presses OK by itself after the given
	/// number of seconds, counting down on the button. Returns "1" for OK, "2" otherwise.
	/// </summary>
	public class MyMessageBox : Form
	{
		private readonly Button btnOK = new Button();
		private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Seconds still to run before the automatic click; timer_Tick lowers it by one each
		/// second.
		/// </summary>
		private uint secondsLeft;

		private MyMessageBox(string text, string title, Color color, Image image, bool withCancel, uint seconds)
		{
			MBE.MyMessageBox.LayoutBox(this, text, title, color, image);
			btnOK.Text = "OK";
			btnOK.DialogResult = DialogResult.OK;
			AcceptButton = btnOK;
			Button[] buttons = { btnOK };
			if (withCancel)
			{
				Button btnCancel = new Button();
				btnCancel.Text = "Cancel";
				btnCancel.DialogResult = DialogResult.Cancel;
				CancelButton = btnCancel;
				buttons = new Button[] { btnOK, btnCancel };
			}
			MBE.MyMessageBox.AddButtons(this, buttons);
			secondsLeft = seconds;
			// When seconds is zero the timer never starts, so the button just reads "OK" and waits
			// for the user.
			if (seconds > 0)
			{
				// With seconds 3 the button reads "OK (3)", then "OK (2)", "OK (1)" and "OK (0)",
				// and then the click fires.
				btnOK.Text = "OK (" + secondsLeft + ")";
				timer.Interval = 1000;
				timer.Tick += timer_Tick;
				timer.Start();
			}
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			secondsLeft--;
			btnOK.Text = "OK (" + secondsLeft + ")";
			if (secondsLeft == 0)
			{
				// The timer stops before the click so that no later tick lowers the uint below
				// zero, where it would wrap around.
				timer.Stop();
				// The button's DialogResult of OK closes the modal box just as a user press would.
				btnOK.PerformClick();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The timer is not held in a components container, so it is disposed here.
				timer.Dispose();
			}
			base.Dispose(disposing);
		}

		public static string ShowBox(string text, string title, Color color, Image image, bool withCancel, uint seconds)
		{
			using (MyMessageBox box = new MyMessageBox(text, title, color, image, withCancel, seconds))
			{
				// Closing the box with its title bar button gives Cancel, so that also maps to
				// "2".
				return box.ShowDialog() == DialogResult.OK ? "1" : "2";
			}
		}
	}
}

namespace MBE
{
	/// <summary>
	/// Question box with Yes and No, or only OK when asked. Returns "1" for Yes or OK, "2" for No
	/// or a closed box.
	/// </summary>
	public class MyMessageBox : Form
	{
		private MyMessageBox(string text, string title, Color color, Image image, bool withNo)
		{
			LayoutBox(this, text, title, color, image);
			Button btnYes = new Button();
			// Shown alone, the button reads OK but still returns DialogResult.Yes, so ShowBox maps
			// it to "1".
			btnYes.Text = withNo ? "Yes" : "OK";
			btnYes.DialogResult = DialogResult.Yes;
			AcceptButton = btnYes;
			Button[] buttons = { btnYes };
			if (withNo)
			{
				Button btnNo = new Button();
				btnNo.Text = "No";
				btnNo.DialogResult = DialogResult.No;
				CancelButton = btnNo;
				buttons = new Button[] { btnYes, btnNo };
			}
			AddButtons(this, buttons);
		}

		public static string ShowBox(string text, string title, Color color, Image image, bool withNo = true)
		{
			using (MyMessageBox box = new MyMessageBox(text, title, color, image, withNo))
			{
				return box.ShowDialog() == DialogResult.Yes ? "1" : "2";
			}
		}

		/// <summary>The common look of both boxes: coloured back, the image on the left, the text beside it.</summary>
		internal static void LayoutBox(Form box, string text, string title, Color color, Image image)
		{
			box.Text = title;
			box.BackColor = color;
			box.ForeColor = Color.White;
			box.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
			box.FormBorderStyle = FormBorderStyle.FixedDialog;
			box.StartPosition = FormStartPosition.CenterParent;
			box.MinimizeBox = false;
			box.MaximizeBox = false;
			box.ShowInTaskbar = false;
			box.ClientSize = new Size(420, 150);
			PictureBox picture = new PictureBox();
			picture.Image = image;
			picture.SizeMode = PictureBoxSizeMode.Zoom;
			picture.Location = new Point(12, 12);
			picture.Size = new Size(64, 64);
			Label label = new Label();
			label.Text = text;
			label.Location = new Point(88, 12);
			label.Size = new Size(320, 90);
			box.Controls.Add(picture);
			box.Controls.Add(label);
		}

		internal static void AddButtons(Form box, Button[] buttons)
		{
			// Each button takes a 100-pixel slot and is 90 wide. For a 420-wide box with two
			// buttons, the first starts at 220 and the second at 320.
			int left = box.ClientSize.Width - buttons.Length * 100;
			foreach (Button button in buttons)
			{
				button.BackColor = SystemColors.Control;
				button.ForeColor = Color.Black;
				button.Size = new Size(90, 28);
				button.Location = new Point(left, 110);
				left += 100;
				box.Controls.Add(button);
			}
		}
	}
}
