using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using hexFile;

namespace PCUSB
{
	public unsafe partial class Form1
	{
		/// <summary>
		/// The panels of the attached device family: Main Settings and Installation, the motor
		/// panel for every family but ST2R, one sensor panel per family (TEDS with its input
		/// configuration; DPDS, CODS, RHDS, TCDS with their range boxes) and the radio panels.
		/// </summary>
		private void ShowParameterPanels()
		{
			string type = MyDeviceAttachedType ?? "";
			bool te = Array.IndexOf(new[] { "TE1S", "TE2S", "T1EC", "T2EC", "TG1S" }, type) >= 0;
			bool dp = Array.IndexOf(new[] { "DP1S", "DP2S", "D1EC", "D2EC" }, type) >= 0;
			bool co = Array.IndexOf(new[] { "CO1S", "CO2S", "AQ1S", "AQ2S", "C1EC", "C2EC" }, type) >= 0;
			bool rh = type == "RH1S" || type == "RH2S";
			bool tc = type == "TC1S" || type == "TC2S";
			grbMain.Visible = true;
			grbInstall.Visible = true;
			grbMotor.Visible = type != "ST2R";
			grbInput.Visible = te;
			grbHCParams_TEDS.Visible = te;
			grbSetRange_DPDS.Visible = dp;
			grbHLParams_DPDS.Visible = dp;
			grbSetRange_CODS.Visible = co;
			grbHLParams_CODS.Visible = co;
			grbSetRange_RHDS.Visible = rh;
			grbHLParams_RHDS.Visible = rh;
			grbSetRange_TCDS.Visible = tc;
			grbHLParams_TCDS.Visible = tc;
			// The radio panels fill the rows below the sensor panels: the analog input under the
			// shorter DPDS panel, the input and analog output of series 1 beside each other, and
			// the input/output panel of series 2 across that row.
			grbConfigAnInp.Visible = dp;
			bool series1Sensor = (dp || co || rh || tc) && MyDeviceSeries == DEVICESERIES.SERIES1;
			grbCInput.Visible = series1Sensor;
			grbAOConfig.Visible = series1Sensor;
			grbIO_SEEC.Visible = MyDeviceSeries == DEVICESERIES.SERIES2;
			cmbInput_SelectedIndexChanged(cmbInput, EventArgs.Empty);
		}

		/// <summary>
		/// The designer's values of the panels, the codes 0000, the clock of this computer, no
		/// switching times and no exceptions: the image that the map then shows.
		/// </summary>
		private void LoadDV()
		{
			decimal[] values =
			{
				25, 0, 0, 60,
				5, 0, 25, 100,
				0, 1000, 0, 5, 25, 100, 0, 1,
				0, 2000, 0, 100, 100, 0, 25, 100,
				0, 20, 0, 0, 100, 0, 25, 100,
				0, 2000, 100, 100, 5, 0, 25, 100
			};
			byte[] image = new byte[MapSize];
			NumericUpDown[] numbers = Numbers();
			for (int i = 0; i < numbers.Length; i++)
			{
				SetWord(image, MapNumbers + 2 * i, (int)(values[i] * (decimal)Math.Pow(10, numbers[i].DecimalPlaces)));
			}
			for (int n = MapSwitchingTimes; n < MapSize; n++)
			{
				image[n] = byte.MaxValue;
			}
			MapParameters(image, false, false);
			ShowParameterPanels();
		}

		/// <summary>
		/// Shows the type-4 region: after a read, or from a file (fromFile), whose clock is old, so
		/// the clock then keeps this computer's time.
		/// </summary>
		private void Read_PRM_From_Memory(bool fromFile)
		{
			byte* region;
			uint address;
			int length;
			if (ParameterRegion(out region, out address, out length))
			{
				MapParameters(ImageFromRegion(region, length, bytesPerAddress), false, !fromFile);
				ShowParameterPanels();
			}
		}

		/// <summary>Puts what the window shows into the type-4 region, ready to be programmed.</summary>
		private void Write_PRM_To_Memory()
		{
			byte* region;
			uint address;
			int length;
			if (ParameterRegion(out region, out address, out length))
			{
				byte[] image = ImageFromRegion(region, length, bytesPerAddress);
				MapParameters(image, true, true);
				ImageToRegion(image, region, length, bytesPerAddress);
			}
		}

		private void btn_OpenHexFile_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = dialog_ExportHex.Filter;
				dialog.DefaultExt = "hex";
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					ImportParameters(dialog.FileName);
				}
			}
		}

		/// <summary>
		/// Fills the type-4 region from an Intel HEX file and shows it as a read does. A file that
		/// cannot be read, has a bad line or checksum, or holds bytes outside the region is
		/// refused with a message, and the region is left as it was.
		/// </summary>
		private bool ImportParameters(string fileName)
		{
			byte* region;
			uint address;
			int length;
			string refusal = null;
			SortedDictionary<uint, byte> data = null;
			if (!ParameterRegion(out region, out address, out length))
			{
				refusal = "No device parameters to fill: connect the device first.";
			}
			else
			{
				try
				{
					data = HexFile.Read(fileName);
				}
				catch (HexFileException ex)
				{
					refusal = "The file is not a valid parameters file.\n" + ex.Message;
				}
				catch (IOException ex)
				{
					refusal = ex.Message;
				}
			}
			if (data != null && (data.Count == 0 || data.Keys.First() < address || data.Keys.Last() >= address + length))
			{
				refusal = "The file holds no parameters of this device.";
			}
			if (refusal != null)
			{
				MBE.MyMessageBox.ShowBox(refusal, "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
				return false;
			}
			foreach (KeyValuePair<uint, byte> pair in data)
			{
				region[pair.Key - address] = pair.Value;
			}
			Read_PRM_From_Memory(true);
			LogLine("Parameters loaded from " + Path.GetFileName(fileName) + ".");
			return true;
		}

		private void btn_ExportHex_Click(object sender, EventArgs e)
		{
			if (dialog_ExportHex.ShowDialog(this) == DialogResult.OK)
			{
				ExportParameters(dialog_ExportHex.FileName);
			}
		}

		/// <summary>Writes what the window shows, as the type-4 region, to an Intel HEX file.</summary>
		private void ExportParameters(string fileName)
		{
			byte* region;
			uint address;
			int length;
			if (ParameterRegion(out region, out address, out length))
			{
				Write_PRM_To_Memory();
				byte[] data = new byte[length];
				Marshal.Copy((IntPtr)region, data, 0, length);
				HexFile.Write(fileName, address, data);
				LogLine("Parameters saved to " + Path.GetFileName(fileName) + ".");
			}
		}

		private void LogLine(string text)
		{
			listBox1.Items.Add(text);
			listBox1.SelectedIndex = listBox1.Items.Count - 1;
		}

		private void btnDP_Click(object sender, EventArgs e)
		{
			LoadDV();
			LogLine("Loading default values.");
		}

		/// <summary>
		/// Remote Heat/Cool uses both proportional ranges and the four-way mode; Remote ON/OFF and
		/// Max. ventilation ask with cmbHC whether the device cools or heats, and use that side's
		/// range and modes only.
		/// </summary>
		private void cmbInput_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbHC.Visible = cmbInput.SelectedIndex > 0;
			if (cmbHC.Visible && cmbHC.SelectedIndex < 0)
			{
				cmbHC.SelectedIndex = 0;
			}
			cmbHC_SelectedIndexChanged(cmbHC, e);
		}

		private void cmbHC_SelectedIndexChanged(object sender, EventArgs e)
		{
			int mode = TedsMode();
			bool both = !cmbHC.Visible;
			bool heat = both || cmbHC.SelectedIndex == 1;
			bool cool = both || cmbHC.SelectedIndex != 1;
			cmbMode_TEDS.Visible = both;
			cmbModeHeat_TEDS.Visible = !both && heat;
			cmbModeCool_TEDS.Visible = !both && cool;
			txtHPR_TEDS.Enabled = heat;
			txtCPR_TEDS.Enabled = cool;
			if (!mappingParameters)
			{
				SetTedsMode(mode);
			}
		}

		/// <summary>The three TEDS mode combos show one mode; the one the input shows sets it.</summary>
		private void cmbModeCool_TEDS_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbModeCool_TEDS.Visible && !mappingParameters)
			{
				SetTedsMode(TedsMode());
			}
		}

		private void cmbModeHeat_TEDS_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbModeHeat_TEDS.Visible && !mappingParameters)
			{
				SetTedsMode(TedsMode());
			}
		}

		private void cmbMode_TEDS_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbMode_TEDS.Visible && !mappingParameters)
			{
				SetTedsMode(TedsMode());
			}
		}

		/// <summary>Enter goes on to the cooling range when the input uses it, else to the hysteresis.</summary>
		private void txtHPR_TEDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13 && txtCPR_TEDS.Enabled) { txtCPR_TEDS.Focus(); }
			if (e.KeyChar == 13 && !txtCPR_TEDS.Enabled) { txtHYST_TEDS.Focus(); }
		}

		/// <summary>Leaving a tenths field shows its number as the map keeps it: one decimal, at most MaxTenths.</summary>
		private void LeaveTenths(TextBox box)
		{
			ShowTenths(box, TenthsShown(box));
		}

		private void txtCPR_TEDS_Leave(object sender, EventArgs e)
		{
			LeaveTenths(txtCPR_TEDS);
		}

		private void txtHPR_TEDS_Leave(object sender, EventArgs e)
		{
			LeaveTenths(txtHPR_TEDS);
		}

		private void txtHYST_TCDS_Leave(object sender, EventArgs e)
		{
			LeaveTenths(txtHYST_TCDS);
		}

		private void txtHYST_TEDS_Leave(object sender, EventArgs e)
		{
			LeaveTenths(txtHYST_TEDS);
		}

		private void txtPR_TCDS_Leave(object sender, EventArgs e)
		{
			LeaveTenths(txtPR_TCDS);
		}

		/// <summary>A code is cleaned with CleanCode; four digits become the code the map writes.</summary>
		private void txtUCode_Validating(object sender, CancelEventArgs e)
		{
			txtUCode.Text = CleanCode(txtUCode.Text);
			if (txtUCode.Text != "****")
			{
				new_ucode = int.Parse(txtUCode.Text);
			}
		}

		private void txtICode_Validating(object sender, CancelEventArgs e)
		{
			txtICode.Text = CleanCode(txtICode.Text);
			if (txtICode.Text != "****")
			{
				new_icode = int.Parse(txtICode.Text);
			}
		}

		/// <summary>
		/// Keeps the first of a pair at or below the second: a minimum raised above its maximum
		/// is set back to it, and a maximum lowered below its minimum is set back to that.
		/// </summary>
		private void KeepMinimum(NumericUpDown minimum, NumericUpDown maximum, bool minimumChanged)
		{
			if (!mappingParameters && minimum.Value > maximum.Value)
			{
				if (minimumChanged)
				{
					minimum.Value = Math.Max(minimum.Minimum, maximum.Value);
				}
				else
				{
					maximum.Value = Math.Min(maximum.Maximum, minimum.Value);
				}
			}
		}

		private void nudMaxRange_CODS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(nudMinRange_CODS, nudMaxRange_CODS, false);
		}

		private void nudMaxRange_DPDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(nudMinRange_DPDS, nudMaxRange_DPDS, false);
		}

		private void nudMaxRange_RHDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(nudMinRange_RHDS, nudMaxRange_RHDS, false);
		}

		private void nudMaxRange_TCDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(nudMinRange_TCDS, nudMaxRange_TCDS, false);
		}

		private void nudMinRange_CODS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(nudMinRange_CODS, nudMaxRange_CODS, true);
		}

		private void nudMinRange_DPDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(nudMinRange_DPDS, nudMaxRange_DPDS, true);
		}

		private void nudMinRange_RHDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(nudMinRange_RHDS, nudMaxRange_RHDS, true);
		}

		private void nudMinRange_TCDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(nudMinRange_TCDS, nudMaxRange_TCDS, true);
		}

		private void numMaxSpeed_CODS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(numMinSpeed_CODS, numMaxSpeed_CODS, false);
		}

		private void numMaxSpeed_DPDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(numMinSpeed_DPDS, numMaxSpeed_DPDS, false);
		}

		private void numMaxSpeed_RHDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(numMinSpeed_RHDS, numMaxSpeed_RHDS, false);
		}

		private void numMaxSpeed_TCDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(numMinSpeed_TCDS, numMaxSpeed_TCDS, false);
		}

		private void numMaxSpeed_TEDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(numMinSpeed_TEDS, numMaxSpeed_TEDS, false);
		}

		private void numMinSpeed_CODS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(numMinSpeed_CODS, numMaxSpeed_CODS, true);
		}

		private void numMinSpeed_DPDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(numMinSpeed_DPDS, numMaxSpeed_DPDS, true);
		}

		private void numMinSpeed_RHDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(numMinSpeed_RHDS, numMaxSpeed_RHDS, true);
		}

		private void numMinSpeed_TCDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(numMinSpeed_TCDS, numMaxSpeed_TCDS, true);
		}

		private void numMinSpeed_TEDS_ValueChanged(object sender, EventArgs e)
		{
			KeepMinimum(numMinSpeed_TEDS, numMaxSpeed_TEDS, true);
		}

		// The values below and the radio buttons' Checked states are read by the map when the
		// parameters are written; no other control depends on them.

		private void cmbMode_CODS_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void cmbMode_DPDS_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void cmbMode_RHDS_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void cmbMode_TCDS_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void nudKickstart_ValueChanged(object sender, EventArgs e)
		{
		}

		private void nudSafeMinSpeed_ValueChanged(object sender, EventArgs e)
		{
		}

		private void nudTKDelay_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numAlert_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numHyst_CODS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numHyst_RHDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numHyst_TCDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numOffLevel_CODS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numOffLevel_RHDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numOffLevel_TCDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numOffLevel_TEDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numPkoef_DPDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numPropRange_CODS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numPropRange_DPDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numPropRange_RHDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numSPTE_TCDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numSP_CODS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numSP_DPDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numSP_RHDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numSP_TCDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numSP_TEDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void numSampleTime_DPDS_ValueChanged(object sender, EventArgs e)
		{
		}

		private void rbAO_Digital_Click(object sender, EventArgs e)
		{
		}

		private void rbAO_PR_Click(object sender, EventArgs e)
		{
		}

		private void rbCurrent_Click(object sender, EventArgs e)
		{
		}

		private void rbInpI_Click(object sender, EventArgs e)
		{
		}

		private void rbInpV_Click(object sender, EventArgs e)
		{
		}

		private void rbMaxVent_Click(object sender, EventArgs e)
		{
		}

		private void rbOutI_Click(object sender, EventArgs e)
		{
		}

		private void rbOutV_Click(object sender, EventArgs e)
		{
		}

		private void rbRemote_Click(object sender, EventArgs e)
		{
		}

		private void rbVoltage_Click(object sender, EventArgs e)
		{
		}
	}
}
