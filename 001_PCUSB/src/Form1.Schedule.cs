using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCUSB
{
	public partial class Form1
	{
		private void GetLR()
		{
			// filled by issue 9
		}

		private void SetLR()
		{
			// filled by issue 9
		}

		private void CompactLowRange()
		{
			// filled by issue 9
		}

		private void UpdateRangePR()
		{
			// filled by issue 9
		}

		private void UpdateRangeST()
		{
			// filled by issue 9
		}

		private string TimeToString(byte h, byte m)
		{
			// filled by issue 9
			return default;
		}

		private void AddExceptions()
		{
			// filled by issue 9
		}

		private void CheckCurrentDate2(int x)
		{
			// filled by issue 9
		}

		private void SortExDates()
		{
			// filled by issue 9
		}

		private bool CloseAndCreateEx()
		{
			// filled by issue 9
			return default;
		}

		private int GetFirstFreeEx()
		{
			// filled by issue 9
			return default;
		}

		private void ShowEx()
		{
			// filled by issue 9
		}

		private void ShowEx_03()
		{
			// filled by issue 9
		}

		private void ShowStandByEX(byte idx, bool b)
		{
			// filled by issue 9
		}

		private void ShowStandByEX_03(byte idx, bool b)
		{
			// filled by issue 9
		}

		private void ShowStandByEX_SP1(byte idx, bool b)
		{
			// filled by issue 9
		}

		private void ShowStandByEX_SP1_03(byte idx, bool b)
		{
			// filled by issue 9
		}

		private void cmbPreset_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 9
		}

		private void dgvPR_Leave(object sender, EventArgs e)
		{
			// filled by issue 9
		}

		private void dgvPR_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// filled by issue 9
		}

		private void dgvPR_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// filled by issue 9
		}

		private void btnConfirmST_Click(object sender, EventArgs e)
		{
			// filled by issue 9
		}

		private void cmbDOW_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 9
		}

		private void dgvST_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// filled by issue 9
		}

		private void dgvST_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// filled by issue 9
		}

		private void btnExDate_Click(object sender, EventArgs e)
		{
			// filled by issue 9
		}

		private void btnConfirmEX_Click(object sender, EventArgs e)
		{
			// filled by issue 9
		}

		private void btnDeleteEX_Click(object sender, EventArgs e)
		{
			// filled by issue 9
		}

		private void cmbEX_SelectedIndexChanged(object sender, EventArgs e)
		{
			// filled by issue 9
		}

		private void dgvEX_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// filled by issue 9
		}

		private void dgvEX_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// filled by issue 9
		}
	}
}
