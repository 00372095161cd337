using System.Collections.ObjectModel;
using Garretor.UIControls.Model;

namespace _garraRa
{
    /// <summary>
    /// One device found on the line: its register values (index = register number - 1), the rows
    /// of its register grids (row index = index in the profile's register table) and its IDs.
    /// MainForm is its only writer.
    /// </summary>
    public partial class DeviceObject
    {
        public short[] inputRegisters = new short[Parameters.INP_REGISTER_MAXIMUM_NUMBER];
        public short[] holdingRegisters = new short[Parameters.HOLD_REGISTER_MAXIMUM_NUMBER];

        public ObservableCollection<InputRegister> inputRegistersTable = new();
        public ObservableCollection<HoldingRegister> holdingRegistersTable = new();

        public DeviceId UniqueID = new();
        public DeviceId ProductID = new();

        public LegacyVariables legacyVariables = new();

        public class DeviceId
        {
            /// <summary>
            /// The ID as the device window shows it.
            /// </summary>
            public string Data { get; set; } = "";
        }

        public class LegacyVariables
        {
            /// <summary>
            /// Indexes of the PseudoButtons shown for this device.
            /// </summary>
            public List<int> pseudoButtonIndexes = new();
        }
    }
}
