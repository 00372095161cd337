/*
 * Handles focus, selection and Enter-key behaviour for the form's numeric and text setting fields,
 * plus static defaults and disposal. Entering or clicking a field selects its whole text so typing
 * replaces it. Pressing Enter moves focus to a fixed next field, so the KeyPress handlers form
 * chains: numSP_TCDS to numHyst_TCDS; numAlert through txtPR_TCDS, txtHYST_TCDS, cmbMode_TCDS,
 * numSPTE_TCDS, numOffLevel_TCDS and the speed fields to cmbPreset; and numPkoef_DPDS through
 * numSampleTime_DPDS to cmbMode_DPDS. The two text boxes rewrite their own text on each change to
 * use the separator held in the shared static sNDS, and nudTKDelay picks its Enter target from
 * MyDeviceAttachedType.
 */
using System;
using System.Data;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PCUSB
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Runs once, before Form1's first use, so every instance starts with SW_times false,
		/// new_ucode and new_icode zero, sNDS empty and oldDate set to a fixed constant.
		/// </summary>
		static Form1()
		{
			Form1.SW_times = false;
			Form1.new_ucode = 0;
			Form1.new_icode = 0;
			Form1.oldDate = new DateTime(2099, 1, 1);
			Form1.sNDS = "";
		}

		private void numSP_TCDS_Enter(object sender, EventArgs e)
		{
			// Selecting from 0 over the full text length highlights the whole displayed value, so
			// the first keystroke replaces it instead of inserting into it; the click handler
			// repeats this because a click places the caret where the mouse lands and would
			// otherwise undo the selection.
			this.numSP_TCDS.Select(0, this.numSP_TCDS.Text.ToString().Length);
		}

		private void numSP_TCDS_MouseClick(object sender, MouseEventArgs e)
		{
			this.numSP_TCDS.Select(0, this.numSP_TCDS.Text.ToString().Length);
		}

		private void numSP_TCDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyPress reports the Enter key as '\r'; every other key passes through unchanged.
			if (e.KeyChar == '\r')
			{
				this.numHyst_TCDS.Focus();
			}
		}

		private void numSP_TCDS_Leave(object sender, EventArgs e)
		{
			// A NumericUpDown whose text was erased still holds its last Value, so writing that
			// Value back as text restores the display on leaving and the box never stays blank;
			// for example Value 25 with the text cleared shows "25" again.
			if (this.numSP_TCDS.Text == "")
			{
				this.numSP_TCDS.Text = this.numSP_TCDS.Value.ToString();
			}
		}

		private void numHyst_TCDS_Enter(object sender, EventArgs e)
		{
			this.numHyst_TCDS.Select(0, this.numHyst_TCDS.Text.ToString().Length);
		}

		private void numHyst_TCDS_MouseClick(object sender, MouseEventArgs e)
		{
			this.numHyst_TCDS.Select(0, this.numHyst_TCDS.Text.ToString().Length);
		}

		private void numHyst_TCDS_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void numHyst_TCDS_Leave(object sender, EventArgs e)
		{
			if (this.numHyst_TCDS.Text == "")
			{
				this.numHyst_TCDS.Text = this.numHyst_TCDS.Value.ToString();
			}
		}

		private void numAlert_Enter(object sender, EventArgs e)
		{
			this.numAlert.Select(0, this.numAlert.Text.ToString().Length);
		}

		private void numAlert_MouseClick(object sender, MouseEventArgs e)
		{
			this.numAlert.Select(0, this.numAlert.Text.ToString().Length);
		}

		private void numAlert_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.txtPR_TCDS.Focus();
			}
		}

		private void numAlert_Leave(object sender, EventArgs e)
		{
			if (this.numAlert.Text == "")
			{
				this.numAlert.Text = this.numAlert.Value.ToString();
			}
		}

		private void txtPR_TCDS_Enter(object sender, EventArgs e)
		{
			// Unlike the numeric boxes, the selection is set only when there is text to select.
			if (!string.IsNullOrEmpty(this.txtPR_TCDS.Text))
			{
				this.txtPR_TCDS.SelectionStart = 0;
				this.txtPR_TCDS.SelectionLength = this.txtPR_TCDS.Text.Length;
			}
		}

		private void txtPR_TCDS_MouseClick(object sender, MouseEventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtPR_TCDS.Text))
			{
				this.txtPR_TCDS.SelectionStart = 0;
				this.txtPR_TCDS.SelectionLength = this.txtPR_TCDS.Text.Length;
			}
		}

		private void txtPR_TCDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.txtHYST_TCDS.Focus();
			}
		}

		private void txtPR_TCDS_TextChanged(object sender, EventArgs e)
		{
			// Normalises typed separators to sNDS: with sNDS "," the entry "12.5" becomes "12,5",
			// with "." the entry "12,5" becomes "12.5", and with any other sNDS value the text is
			// written back unchanged; sNDS cannot equal both, so at most one Replace runs.
			string text = this.txtPR_TCDS.Text;
			if (Form1.sNDS.Equals(","))
			{
				text = text.Replace(".", ",");
			}
			if (Form1.sNDS.Equals("."))
			{
				text = text.Replace(",", ".");
			}
			// Assigning Text resets the caret to the start, so the Select call after it moves the
			// caret back to the end and typing continues after the last character, even when the
			// edit was made mid-text. If the assignment raises TextChanged again, that pass finds
			// no separator left to swap and writes the same text.
			this.txtPR_TCDS.Text = text;
			this.txtPR_TCDS.Select(this.txtPR_TCDS.Text.Length, 0);
		}

		private void txtHYST_TCDS_Enter(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtHYST_TCDS.Text))
			{
				this.txtHYST_TCDS.SelectionStart = 0;
				this.txtHYST_TCDS.SelectionLength = this.txtHYST_TCDS.Text.Length;
			}
		}

		private void txtHYST_TCDS_MouseClick(object sender, MouseEventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtHYST_TCDS.Text))
			{
				this.txtHYST_TCDS.SelectionStart = 0;
				this.txtHYST_TCDS.SelectionLength = this.txtHYST_TCDS.Text.Length;
			}
		}

		private void txtHYST_TCDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.cmbMode_TCDS.Focus();
			}
		}

		private void txtHYST_TCDS_TextChanged(object sender, EventArgs e)
		{
			// Same separator rule as txtPR_TCDS, applied to the hysteresis text box.
			string text = this.txtHYST_TCDS.Text;
			if (Form1.sNDS.Equals(","))
			{
				text = text.Replace(".", ",");
			}
			if (Form1.sNDS.Equals("."))
			{
				text = text.Replace(",", ".");
			}
			this.txtHYST_TCDS.Text = text;
			this.txtHYST_TCDS.Select(this.txtHYST_TCDS.Text.Length, 0);
		}

		private void numSPTE_TCDS_Enter(object sender, EventArgs e)
		{
			this.numSPTE_TCDS.Select(0, this.numSPTE_TCDS.Text.ToString().Length);
		}

		private void numSPTE_TCDS_MouseClick(object sender, MouseEventArgs e)
		{
			this.numSPTE_TCDS.Select(0, this.numSPTE_TCDS.Text.ToString().Length);
		}

		private void numSPTE_TCDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.numOffLevel_TCDS.Focus();
			}
		}

		private void numSPTE_TCDS_Leave(object sender, EventArgs e)
		{
			if (this.numSPTE_TCDS.Text == "")
			{
				this.numSPTE_TCDS.Text = this.numSPTE_TCDS.Value.ToString();
			}
		}

		private void numOffLevel_TCDS_Enter(object sender, EventArgs e)
		{
			this.numOffLevel_TCDS.Select(0, this.numOffLevel_TCDS.Text.ToString().Length);
		}

		private void numOffLevel_TCDS_MouseClick(object sender, MouseEventArgs e)
		{
			this.numOffLevel_TCDS.Select(0, this.numOffLevel_TCDS.Text.ToString().Length);
		}

		private void numOffLevel_TCDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.numMinSpeed_TCDS.Focus();
			}
		}

		private void numOffLevel_TCDS_Leave(object sender, EventArgs e)
		{
			if (this.numOffLevel_TCDS.Text == "")
			{
				this.numOffLevel_TCDS.Text = this.numOffLevel_TCDS.Value.ToString();
			}
		}

		private void numMinSpeed_TCDS_Enter(object sender, EventArgs e)
		{
			this.numMinSpeed_TCDS.Select(0, this.numMinSpeed_TCDS.Text.ToString().Length);
		}

		private void numMinSpeed_TCDS_MouseClick(object sender, MouseEventArgs e)
		{
			this.numMinSpeed_TCDS.Select(0, this.numMinSpeed_TCDS.Text.ToString().Length);
		}

		private void numMinSpeed_TCDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.numMaxSpeed_TCDS.Focus();
			}
		}

		private void numMinSpeed_TCDS_Leave(object sender, EventArgs e)
		{
			if (this.numMinSpeed_TCDS.Text == "")
			{
				this.numMinSpeed_TCDS.Text = this.numMinSpeed_TCDS.Value.ToString();
			}
		}

		private void numMaxSpeed_TCDS_Enter(object sender, EventArgs e)
		{
			this.numMaxSpeed_TCDS.Select(0, this.numMaxSpeed_TCDS.Text.ToString().Length);
		}

		private void numMaxSpeed_TCDS_MouseClick(object sender, MouseEventArgs e)
		{
			this.numMaxSpeed_TCDS.Select(0, this.numMaxSpeed_TCDS.Text.ToString().Length);
		}

		private void numMaxSpeed_TCDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Last step of the TCDS chain: focus leaves these fields for cmbPreset.
				this.cmbPreset.Focus();
			}
		}

		private void numMaxSpeed_TCDS_Leave(object sender, EventArgs e)
		{
			if (this.numMaxSpeed_TCDS.Text == "")
			{
				this.numMaxSpeed_TCDS.Text = this.numMaxSpeed_TCDS.Value.ToString();
			}
		}

		private void cmbMode_TCDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Links the combo box into the numeric chain, so Enter from txtHYST_TCDS reaches
				// numSPTE_TCDS by way of cmbMode_TCDS.
				this.numSPTE_TCDS.Focus();
			}
		}

		private void nudTKDelay_Enter(object sender, EventArgs e)
		{
			this.nudTKDelay.Select(0, this.nudTKDelay.Text.ToString().Length);
		}

		private void nudTKDelay_MouseClick(object sender, MouseEventArgs e)
		{
			this.nudTKDelay.Select(0, this.nudTKDelay.Text.ToString().Length);
		}

		private void nudTKDelay_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// The device-type groups are tested by separate ifs, but every code string appears
				// in one group only, so at most one group matches and focus goes to that group's
				// field, cmbInput for this first group; a type in no group leaves focus where it
				// is.
				if (this.MyDeviceAttachedType.Equals("TE1S") || this.MyDeviceAttachedType.Equals("TE2S") || this.MyDeviceAttachedType.Equals("T1EC") || this.MyDeviceAttachedType.Equals("T2EC") || this.MyDeviceAttachedType.Equals("TG1S"))
				{
					this.cmbInput.Focus();
				}
				if (this.MyDeviceAttachedType.Equals("DP1S") || this.MyDeviceAttachedType.Equals("DP2S") || this.MyDeviceAttachedType.Equals("D1EC") || this.MyDeviceAttachedType.Equals("D2EC"))
				{
					this.nudMinRange_DPDS.Focus();
				}
				if (this.MyDeviceAttachedType.Equals("CO1S") || this.MyDeviceAttachedType.Equals("CO2S") || this.MyDeviceAttachedType.Equals("AQ1S") || this.MyDeviceAttachedType.Equals("AQ2S") || this.MyDeviceAttachedType.Equals("C1EC") || this.MyDeviceAttachedType.Equals("C2EC"))
				{
					this.nudMinRange_CODS.Focus();
				}
				if (this.MyDeviceAttachedType.Equals("RH1S") || this.MyDeviceAttachedType.Equals("RH2S"))
				{
					this.nudMinRange_RHDS.Focus();
				}
				if (this.MyDeviceAttachedType.Equals("TC1S") || this.MyDeviceAttachedType.Equals("TC2S"))
				{
					this.nudMinRange_TCDS.Focus();
				}
			}
		}

		private void nudTKDelay_Leave(object sender, EventArgs e)
		{
			if (this.nudTKDelay.Text == "")
			{
				this.nudTKDelay.Text = this.nudTKDelay.Value.ToString();
			}
		}

		private void numPkoef_DPDS_Enter(object sender, EventArgs e)
		{
			this.numPkoef_DPDS.Select(0, this.numPkoef_DPDS.Text.ToString().Length);
		}

		private void numPkoef_DPDS_MouseClick(object sender, MouseEventArgs e)
		{
			this.numPkoef_DPDS.Select(0, this.numPkoef_DPDS.Text.ToString().Length);
		}

		private void numPkoef_DPDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Enter here continues to numSampleTime_DPDS, whose own handler passes focus on to
				// cmbMode_DPDS.
				this.numSampleTime_DPDS.Focus();
			}
		}

		private void numPkoef_DPDS_Leave(object sender, EventArgs e)
		{
			if (this.numPkoef_DPDS.Text == "")
			{
				this.numPkoef_DPDS.Text = this.numPkoef_DPDS.Value.ToString();
			}
		}

		private void numSampleTime_DPDS_Enter(object sender, EventArgs e)
		{
			this.numSampleTime_DPDS.Select(0, this.numSampleTime_DPDS.Text.ToString().Length);
		}

		private void numSampleTime_DPDS_MouseClick(object sender, MouseEventArgs e)
		{
			this.numSampleTime_DPDS.Select(0, this.numSampleTime_DPDS.Text.ToString().Length);
		}

		private void numSampleTime_DPDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.cmbMode_DPDS.Focus();
			}
		}

		private void numSampleTime_DPDS_Leave(object sender, EventArgs e)
		{
			if (this.numSampleTime_DPDS.Text == "")
			{
				this.numSampleTime_DPDS.Text = this.numSampleTime_DPDS.Value.ToString();
			}
		}

		/// <summary>
		/// ReleaseBuffers runs only on an explicit dispose. The finally block makes
		/// base.Dispose(true) run even if ReleaseBuffers throws.
		/// </summary>
		protected override void Dispose(bool e)
		{
			if (e)
			{
				try
				{
					this.ReleaseBuffers();
				}
				finally
				{
					base.Dispose(true);
				}
				// Returning here keeps base.Dispose(false) below from running after
				// base.Dispose(true) has already run in the finally block.
				return;
			}
			base.Dispose(false);
		}
	}
}
