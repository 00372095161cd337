using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCUSB
{
	public partial class Form1
	{
		private void QueryThreadStart()
		{
			// filled by issue 7
		}

		private void ProgramThreadStart()
		{
			// filled by issue 7
		}

		private void VerifyThreadStart()
		{
			// filled by issue 7
		}

		private void ReadThreadStart()
		{
			// filled by issue 7
		}

		private void ResetThreadStart()
		{
			// filled by issue 7
		}

		private bool TryToFindHIDDeviceFromVIDPID()
		{
			// filled by issue 7
			return default;
		}

		private void DeviceRemoved()
		{
			// filled by issue 7
		}

		private void btn_OpenProgramFile_Click(object sender, EventArgs e)
		{
			// filled by issue 7
		}
	}
}
