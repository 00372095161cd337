using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCUSB
{
	public partial class Form1
	{
		private void Change_Language(Languages language)
		{
			// filled by issue 10
		}
	}
}
