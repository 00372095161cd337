using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCUSB
{
	public partial class Form1
	{
		private void LoadDV()
		{
			// filled by issue 8
		}

		private void Read_PRM_From_Memory(bool fromFile)
		{
			// filled by issue 8
		}

		private void Write_PRM_To_Memory()
		{
			// filled by issue 8
		}

		private void btn_OpenHexFile_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void btn_ExportHex_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void btnDP_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void cmbHC_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void cmbInput_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void cmbModeCool_TEDS_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void cmbModeHeat_TEDS_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void cmbMode_CODS_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void cmbMode_DPDS_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void cmbMode_RHDS_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void cmbMode_TCDS_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void cmbMode_TEDS_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudKickstart_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudMaxRange_CODS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudMaxRange_DPDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudMaxRange_RHDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudMaxRange_TCDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudMinRange_CODS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudMinRange_DPDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudMinRange_RHDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudMinRange_TCDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudSafeMinSpeed_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void nudTKDelay_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numAlert_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numHyst_CODS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numHyst_RHDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numHyst_TCDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numMaxSpeed_CODS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numMaxSpeed_DPDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numMaxSpeed_RHDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numMaxSpeed_TCDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numMaxSpeed_TEDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numMinSpeed_CODS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numMinSpeed_DPDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numMinSpeed_RHDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numMinSpeed_TCDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numMinSpeed_TEDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numOffLevel_CODS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numOffLevel_RHDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numOffLevel_TCDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numOffLevel_TEDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numPkoef_DPDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numPropRange_CODS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numPropRange_DPDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numPropRange_RHDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numSPTE_TCDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numSP_CODS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numSP_DPDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numSP_RHDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numSP_TCDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numSP_TEDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void numSampleTime_DPDS_ValueChanged(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void rbAO_Digital_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void rbAO_PR_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void rbCurrent_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void rbInpI_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void rbInpV_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void rbMaxVent_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void rbOutI_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void rbOutV_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void rbRemote_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void rbVoltage_Click(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void txtCPR_TEDS_Leave(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void txtHPR_TEDS_KeyPress(object sender, KeyPressEventArgs e)
		{
			// filled by issue 8
		}

		private void txtHPR_TEDS_Leave(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void txtHYST_TCDS_Leave(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void txtHYST_TEDS_Leave(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void txtICode_Validating(object sender, CancelEventArgs e)
		{
			// filled by issue 8
		}

		private void txtPR_TCDS_Leave(object sender, EventArgs e)
		{
			// filled by issue 8
		}

		private void txtUCode_Validating(object sender, CancelEventArgs e)
		{
			// filled by issue 8
		}
	}
}
