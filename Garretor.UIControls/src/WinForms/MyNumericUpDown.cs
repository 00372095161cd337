using System.Windows.Forms;

namespace Garretor.UIControls.WinForms
{
    public class MyNumericUpDown: NumericUpDown
    {
        // Replace Mouse wheel function to avoid accidental change of focused component when a NumericUpDown is available to mouse scroll the form
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            decimal newVal = this.Value;
            // A standard notch has a delta of 120, so each notch moves the value by one Increment.
            // Integer division drops partial deltas below 120, which high-resolution wheels can
            // send.
            newVal += (e.Delta / 120) * Increment;
            // The value is clamped before assignment, because setting Value outside Minimum to
            // Maximum throws.
            if (newVal < Minimum)
            {
                newVal = Minimum;
            }
            else if (newVal > Maximum)
            {
                newVal = Maximum;
            }
            // The base handler is not called, so the wheel only steps this control.
            Value = newVal;
        }
    }
}
