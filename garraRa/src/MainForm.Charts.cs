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
        /// Shows ChartFormDTA for a DTA or DTAP, its curves drawn from the device's set points,
        /// else ChartRoomSensors on output 1, set from the device as its Ao1 button sets it; the
        /// form's own update then reads the ranges and the live point from SP at once. Returns the
        /// window, or null when the device has no graph.
        /// </summary>
        internal Form? OpenChart()
        {
            LineDevice? selected = SelectedDevice;
            if (selected?.Version == null || GarretorDeviceList.GetDevice(selected.Type)?.Versions.Values.Any(v => v.HasGraph) != true)
                return null;

            if (selected.Type.IsOneOf(DevType.DEVICE_DTA, DevType.DEVICE_DTAP))
            {
                short[] hr = selected.Device.holdingRegisters;
                var dta = new ChartFormDTA
                {
                    // The temperature axis runs from -30 to 70 °C, the analog one from 0 to 100 %;
                    // holding registers 8 and 9 are the analog-input set points.
                    T_n = DtaCurve(-30, SP.TempSetPoint1, SP.TempSetPoint2, 70),
                    P_n = DtaCurve(0, hr[7], hr[8], 100),
                };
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

        /// <summary>
        /// ChartFormDTA's seven (input, output %) rows from the axis start to its end: output 0
        /// below set point 1, rows 2 and 3 the set points with their outputs (SP.TempOutput1/2),
        /// then output 2 to the end.
        /// </summary>
        private static double[,] DtaCurve(double start, double setPoint1, double setPoint2, double end) => new double[,]
        {
            { start, 0 }, { start, 0 },
            { setPoint1, SP.TempOutput1 }, { setPoint2, SP.TempOutput2 },
            { end, SP.TempOutput2 }, { end, SP.TempOutput2 }, { end, SP.TempOutput2 },
        };
    }
}
