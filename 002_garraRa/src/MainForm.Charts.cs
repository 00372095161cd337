using System.Windows.Forms;

namespace _garraRa
{
    /// <summary>
    /// The chart windows: buttonChart, and the Graph pseudo button that clicks it, open the chart of
    /// the selected device when its profile has a graph.
    /// </summary>
    public partial class MainForm
    {
        private void buttonChart_Click(object sender, EventArgs e)
        {
            OpenChart();
        }

        /// <summary>
        /// Shows ChartFormDTA for a DTA or DTAP, else ChartRoomSensors on output 1, set from the
        /// device as its Ao1 button sets it; the form's own update then reads the ranges and the
        /// live point from SP at once. Returns the window, or null when the device has no graph.
        /// </summary>
        internal Form? OpenChart()
        {
            LineDevice? selected = SelectedDevice;
            if (selected?.Version == null || GarretorDeviceList.GetDevice(selected.Type)?.Versions.Values.Any(v => v.HasGraph) != true)
                return null;

            if (selected.Type.IsOneOf(DevType.DEVICE_DTA, DevType.DEVICE_DTAP))
            {
                var dta = new ChartFormDTA();
                dta.Show(this);
                return dta;
            }

            var chart = new ChartRoomSensors
            {
                _DevType = selected.Type,
                _ChannelNumber = 1,
                // One override coil per analog output.
                _ChannelsQuantity = selected.Version.DeviceCoilNumber,
                _OutputOverride = SP.MB_DirectControl,
                _OutputOverrideValue = (double)SP.Voverride_Out_1,
                _AnalogOutMin = (int)SP.MinSpeed,
                _AnalogOutMax = (int)SP.MaxSpeed,
                _QuantityTitle = "T, [°C]",
                _Quantity = "°C",
            };
            chart.Show(this);
            chart.tmrUpdate_Tick(this, EventArgs.Empty);
            return chart;
        }
    }
}
