/*
 * A TabControl that discards mouse-move messages while HotTrack is off, so the base control never
 * handles them.
 */
using System.Windows.Forms;

namespace Garretor.UIControls.WinForms
{
    public class TabControlX: TabControl
    {
        public const int WM_MOUSEMOVE = 0x200;
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_MOUSEMOVE && !HotTrack)
            {
                return;
            }
            base.WndProc(ref m);
        }
    }
}
