/*
 * Builds an in-memory catalog of device models and their firmware versions from legacy or parsed
 * device profiles, then uses a chosen version's register layout to fill a device's display tables.
 * GarretorDeviceList keeps one GarretorDevice per device type, creating it when the first version
 * of that type arrives, and each GarretorDevice keys its versions by firmware version.
 * GarretorDeviceVersion turns a profile into read ranges, per-register info with decoders, and
 * conditions linked to the registers they depend on. Its Copy methods later walk those info tables
 * in step with the device's binding lists, which must share the same order and length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters;
using System.Windows;
using _garraRa.DeviceProfile;
using static _garraRa.DeviceProfile.LegacyDeviceProfile;

namespace _garraRa
{
    /// <summary>
    /// Groups every known firmware version of one device type, so callers can pick the version that
    /// best matches a connected device.
    /// </summary>
    public class GarretorDevice
    {
        public DevType DeviceType { get; private set; }
        public bool HasXmlVersion { get; private set; }
        public Dictionary<Version, GarretorDeviceVersion> Versions { get; private set; }

        public GarretorDevice(DevType deviceType)
        {
            DeviceType = deviceType;

            HasXmlVersion = false;
            Versions = new();
        }

        /// <summary>
        /// A version whose firmware number is already present is reported in a message box and
        /// dropped, so the first version added for a number wins. HasXmlVersion turns true once any
        /// accepted version came from a parsed profile and never turns back.
        /// </summary>
        public void AddVersion(GarretorDeviceVersion deviceVersion)
        {
            if (Versions.ContainsKey(deviceVersion.FirmwareVersion))
            {
                System.Windows.Forms.MessageBox.Show($"Version {deviceVersion.FirmwareVersion} of {deviceVersion.DeviceName} (device type {deviceVersion.DeviceType}) already exists!", "DEVICE VERSION ERROR");
            }
            else
            {
                Versions.Add(deviceVersion.FirmwareVersion, deviceVersion);

                if (deviceVersion.xmlBased)
                {
                    HasXmlVersion = true;
                }
            }
        }

        /// <summary>
        /// Walks the versions in ascending order and keeps the last one not newer than the target,
        /// giving the newest version at or below it. For example, with 1.0, 1.2 and 2.0 stored, a
        /// target of 1.5 returns 1.2 and a target of 0.9 returns null. An empty map also returns
        /// null.
        /// </summary>
        public GarretorDeviceVersion? GetClosestVersion(Version targetVersion)
        {
            List<Version> versions = Versions.Keys.OrderBy(key => key).ToList();
            GarretorDeviceVersion? result = null;

            foreach (Version version in versions)
            {
                // Ordering makes every later key larger, so the first key above the target ends
                // the search.
                if (targetVersion.CompareTo(version) < 0)
                    break;

                result = Versions[version];
            }

            return result;
        }
    }

    /// <summary>
    /// Process-wide registry of devices keyed by device type, shared by all callers through static
    /// members.
    /// </summary>
    public static class GarretorDeviceList
    {
        private static Dictionary<DevType, GarretorDevice> deviceMap;

        static GarretorDeviceList()
        {
            deviceMap = new();
        }

        public static void AddDevice(LegacyDeviceProfile profile)
        {
            AddDeviceInternal(new GarretorDeviceVersion(profile));
        }

        public static void AddDevice(ParsedDeviceProfile profile)
        {
            AddDeviceInternal(new GarretorDeviceVersion(profile));
        }

        public static GarretorDevice? GetDevice(DevType deviceType)
        {
            if (deviceMap.TryGetValue(deviceType, out GarretorDevice? device))
            {
                return device;
            }
            return null;
        }

        public static List<GarretorDevice> GetList()
        {
            return deviceMap.Values.ToList();
        }

        public static bool HasDevice(DevType deviceType)
        {
            return GetDevice(deviceType) != null;
        }

        /// <summary>
        /// The device entry is created on first sight of its type, so AddVersion always finds a
        /// container to add to.
        /// </summary>
        private static void AddDeviceInternal(GarretorDeviceVersion deviceVersion)
        {
            if (!deviceMap.ContainsKey(deviceVersion.DeviceType))
                deviceMap.Add(deviceVersion.DeviceType, new(deviceVersion.DeviceType));

            deviceMap[deviceVersion.DeviceType].AddVersion(deviceVersion);
        }
    }

    /// <summary>
    /// One firmware version of a device: read ranges for polling, per-register display info, and
    /// image and capability flags.
    /// </summary>
    public class GarretorDeviceVersion
    {
        /// <summary>
        /// Describes one register; number is the register's 1-based position, which the Copy
        /// methods turn into a 0-based array index.
        /// </summary>
        public struct RegisterInfo
        {
            public UInt16 number;
            public string? name;
            public string? units;
            public RegisterCondition condition;
            public RegisterDecoder? decoder;
            public string? defaultValue;
            public string? progress;
            public bool readAccess;
            public bool writeAccess;
            public bool hidden;
            public bool dashboard;
        }

        /// <summary>
        /// A block of consecutive registers that can be read together; start is 0-based.
        /// </summary>
        public struct RegisterRange
        {
            public UInt16 start;
            public UInt16 count;
        }

        /// <summary>
        /// Set only by the parsed-profile constructor; it drives GarretorDevice.HasXmlVersion.
        /// </summary>
        public bool xmlBased = false;
        public DevType DeviceType { get; private set; }
        public Version FirmwareVersion { get; private set; }
        public string? DeviceName { get; set; } = null;
        public string? DeviceDescription { get; set; } = string.Empty;

        /// <summary>
        /// Legacy profiles have no firmware version or per-register info, so the info tables stay
        /// empty.
        /// </summary>
        public GarretorDeviceVersion(LegacyDeviceProfile profile)
        {
            DeviceType = profile.DeviceType;
            // Every legacy profile gets version 0.0, so a second legacy profile of the same type
            // is rejected as a duplicate in AddVersion.
            FirmwareVersion = new(0, 0);

            DeviceName = profile.DeviceName;
            DeviceImage = profile.DeviceImage;

            DeviceHRegNumber = profile.HoldingRegCount;
            DeviceInpRegNumber = profile.InputRegCount;
            DeviceCoilNumber = profile.CoilCount;

            HasGraph = profile.HasGraph;
            HasGUI = profile.HasGUI;

            // create dummy ranges
            RegisterRange range;

            // Legacy layout is read as one block per register kind, starting at register 0 and
            // covering the profile's full count.
            range.start = 0;
            range.count = profile.InputRegCount;
            inputRegisterRanges.Add(range);

            range.start = 0;
            range.count = profile.HoldingRegCount;
            holdingRegisterRanges.Add(range);
        }

        /// <summary>
        /// Ranges and info tables are built first, and conditions are linked only afterwards, so a
        /// condition can point at a register in either table whatever the declaration order.
        /// </summary>
        public GarretorDeviceVersion(ParsedDeviceProfile profile)
        {
            DeviceImage = profile.DeviceImage;

            xmlBased = true;

            // The profile's device type is cast directly to DevType, so its numeric value must
            // match the enum.
            DeviceType = (DevType)profile.DeviceType;
            FirmwareVersion = profile.FirmwareVersion;

            DeviceName = profile.DeviceName;
            DeviceDescription = profile.DeviceDescription;

            // A register kind missing from the profile leaves its ranges and info table empty.
            if (profile.HoldingRegisters != null)
            {
                CalculateRegisterRanges(profile.HoldingRegisters, holdingRegisterRanges);
                ParseRegisters(profile.HoldingRegisters, holdingRegisterInfoTable);
            }

            if (profile.InputRegisters != null)
            {
                CalculateRegisterRanges(profile.InputRegisters, inputRegisterRanges);
                ParseRegisters(profile.InputRegisters, inputRegisterInfoTable);
            }

            // link conditional registers
            // to the info of their source registers
            foreach (RegisterInfo iReg in inputRegisterInfoTable)
            {
                // The foreach variable is a copy of the struct, but condition is a reference held
                // by both the copy and the table entry, so setting RegisterInfo here reaches the
                // stored entry. List.Find returns a default RegisterInfo, with number 0, when no
                // register has the source number.
                if (iReg.condition != null)
                {
                    if (iReg.condition.SourceRegisterType == "IR")
                    {
                        iReg.condition.RegisterInfo = inputRegisterInfoTable.Find(r => r.number == iReg.condition.SourceRegisterNumber);
                    }
                    else
                    {
                        iReg.condition.RegisterInfo = holdingRegisterInfoTable.Find(r => r.number == iReg.condition.SourceRegisterNumber);
                    }
                }
            }
            // Same linking for holding registers; any source type other than "IR" is looked up
            // among holding registers.
            foreach (RegisterInfo hReg in holdingRegisterInfoTable)
            {
                if (hReg.condition != null)
                {
                    if (hReg.condition.SourceRegisterType == "IR")
                    {
                        hReg.condition.RegisterInfo = inputRegisterInfoTable.Find(r => r.number == hReg.condition.SourceRegisterNumber);
                    }
                    else
                    {
                        hReg.condition.RegisterInfo = holdingRegisterInfoTable.Find(r => r.number == hReg.condition.SourceRegisterNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Groups readable register numbers into runs of consecutive numbers, one range per run.
        /// For example, numbers 1, 2, 3, 7 and 8 become {start 0, count 3} and {start 6, count 2}.
        /// </summary>
        static private void CalculateRegisterRanges(List<ParsedRegister> registers, List<RegisterRange> registerRanges)
        {
            // Write-only registers are left out because they are never read, so they also split
            // runs around them.
            List<int> registerIndexes = registers.Where(r => r.Access != "writeOnly").Select(r => r.Number).ToList();
            registerIndexes.Sort();

            RegisterRange range;
            int count = 0;
            while (count < registerIndexes.Count)
            {
                // Register numbers are 1-based while range starts are 0-based, hence the
                // subtraction.
                range.start = (UInt16)(registerIndexes[count] - 1);
                range.count = 1;
                count++;

                while (count < registerIndexes.Count)
                {
                    // Consecutive registers are read in the same packet
                    if (registerIndexes[count] - registerIndexes[count - 1] != 1)
                        break;

                    range.count++;
                    count++;
                }
                // A repeated register number gives a difference of 0, which ends the run and
                // starts a new range at the same start.
                registerRanges.Add(range);
            }
        }

        /// <summary>
        /// Entries are appended in the profile's order, and the Copy methods rely on this order
        /// matching the device's binding lists.
        /// </summary>
        static private void ParseRegisters(List<ParsedRegister> registers,
                                           List<RegisterInfo> registerInfoTable)
        {

            foreach (ParsedRegister register in registers)
            {
                RegisterInfo info = new();

                // Access is any value other than the two exclusive values: anything not
                // "writeOnly" is readable and anything not "readOnly" is writable, so an
                // unrecognized value gives both.
                info.number = (UInt16)register.Number;
                info.readAccess = (register.Access != "writeOnly");
                info.writeAccess = (register.Access != "readOnly");
                info.hidden = register.Hidden;
                info.dashboard = register.Dashboard;
                info.name = register.Name;
                info.units = register.Units;
                info.condition = new(register.Condition);
                info.progress = register.Visual;
                info.defaultValue = register.Default;
                info.decoder = ParseRegisterDecoder(register.Decoder);

                registerInfoTable.Add(info);
            }
        }

        /// <summary>
        /// Picks the builder for the decoder's concrete type; a null or unrecognized decoder gets
        /// the shared default numeric decoder, which shows the raw integer.
        /// </summary>
        static private RegisterDecoder ParseRegisterDecoder(ParsedDecoder decoder)
        {
            return decoder switch
            {
                BitwiseDecoder bitwise => ParseSpecificDecoder(bitwise),
                BytewiseDecoder bytewise => ParseSpecificDecoder(bytewise),
                DictionaryDecoder dictionary => ParseSpecificDecoder(dictionary),
                NumericalDecoder numerical => ParseSpecificDecoder(numerical),
                _ => RegisterDecoder.Default,
            };
        }

        /// <summary>
        /// Bit labels are keyed by the bit index as a string, which is the form Decode looks them
        /// up in. A repeated index makes Dictionary.Add throw.
        /// </summary>
        static private RegisterDecoder ParseSpecificDecoder(BitwiseDecoder decoder)
        {
            Dictionary<string, string> entries = new();

            foreach (BitEntry entry in decoder.Bits)
            {
                entries.Add(entry.Index.ToString(), entry.Label);
            }

            return new RegisterDecoder(decoder.Default, entries);
        }
        /// <summary>
        /// Missing separator and trim values become empty strings, which Decode treats as no
        /// separator and no trimming.
        /// </summary>
        static private RegisterDecoder ParseSpecificDecoder(BytewiseDecoder decoder)
        {
            return new RegisterDecoder(decoder.ByteEncoding, decoder.Separator ?? string.Empty,
                                       decoder.TrimStart ?? string.Empty, decoder.TrimEnd ?? string.Empty);
        }
        /// <summary>
        /// Entry values are cast to short to match the signed register value passed to Decode; a
        /// repeated value makes Dictionary.Add throw.
        /// </summary>
        static private RegisterDecoder ParseSpecificDecoder(DictionaryDecoder decoder)
        {
            Dictionary<short, string> entries = new();

            foreach (DictionaryEntry entry in decoder.Entries)
            {
                entries.Add((short)entry.Value, entry.Label);
            }

            return new RegisterDecoder(entries);
        }
        /// <summary>
        /// Missing numeric settings fall back to the same values as RegisterDecoder.Default:
        /// multiplier 1, no decimals, the full Int16 range and step 1.
        /// </summary>
        static private RegisterDecoder ParseSpecificDecoder(NumericalDecoder decoder)
        {
            return new RegisterDecoder(decoder.Multiplier ?? 1,
                                       decoder.DecimalPlaces ?? 0,
                                       decoder.Minimum ?? Int16.MinValue,
                                       decoder.Maximum ?? Int16.MaxValue,
                                       decoder.Increment ?? 1);
        }

        /// <summary>
        /// Read ranges used for polling; parsed profiles fill them from CalculateRegisterRanges,
        /// legacy profiles with one block each.
        /// </summary>
        public List<RegisterRange> inputRegisterRanges = new List<RegisterRange>();
        public List<RegisterRange> holdingRegisterRanges = new List<RegisterRange>();

        /// <summary>
        /// Per-register info in profile order; index i here corresponds to index i in the device's
        /// binding list of the same kind.
        /// </summary>
        public List<RegisterInfo> inputRegisterInfoTable = new List<RegisterInfo>();
        public List<RegisterInfo> holdingRegisterInfoTable = new List<RegisterInfo>();

        public System.Drawing.Image? DeviceImage { get; set; } = null;
        public UInt16 DeviceHRegNumber { get; set; } = 0;
        public UInt16 DeviceInpRegNumber { get; set; } = 0;
        public UInt16 DeviceCoilNumber { get; set; } = 0;
        public bool HasGraph { get; set; } = false;
        public bool HasGUI { get; set; } = false;

        /// <summary>
        /// Updates each input-register row in place from the latest raw values. The device's
        /// inputRegistersTable must have at least as many rows as the info table, in the same
        /// order.
        /// </summary>
        public void CopyIRToBindingList(DeviceObject device)
        {
            for (int index = 0; index < inputRegisterInfoTable.Count; index++)
            {
                RegisterInfo info = inputRegisterInfoTable[index];
                var reg = device.inputRegistersTable[index];
                // Register 5, for example, reads inputRegisters[4].
                int regIndex = info.number - 1;
                reg.HexValue = device.inputRegisters[regIndex].ToString("X4");
                reg.DecimalValue = device.inputRegisters[regIndex].ToString();
                string data = info.decoder.Decode(device.inputRegisters[regIndex]);
                if (!string.IsNullOrEmpty(info.units))
                {
                    data += " " + info.units;
                }
                reg.Data = data;

                if (info.condition != null)
                {
                    bool state = info.condition?.CheckCondition(device.inputRegisters, device.holdingRegisters) ?? true;
                    // changed is true exactly when the enablement flips: the condition now holds
                    // while the row was disabled, or fails while it was enabled.
                    bool changed = (state == reg.IsDisabled);
                    reg.IsDisabled = !state;
                    if (changed)
                    {
                        // Assigning Number and Name to themselves only makes their setters run
                        // again, and only when the disabled state flipped.
                        reg.Number = reg.Number;
                        reg.Name = reg.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Like CopyIRToBindingList, but it also applies defaults and treats write-only registers
        /// differently; the decoded text is computed for every register even when it is not shown.
        /// </summary>
        public void CopyHRToBindingList(DeviceObject device)
        {
            for (int index = 0; index < holdingRegisterInfoTable.Count; index++)
            {
                RegisterInfo info = holdingRegisterInfoTable[index];
                int regIndex = info.number - 1;
                string data = info.decoder.Decode(device.holdingRegisters[regIndex]);
                if (!string.IsNullOrEmpty(info.units))
                {
                    data += " " + info.units;
                }

                var reg = device.holdingRegistersTable[index];

                if (info.condition != null)
                {
                    bool state = info.condition?.CheckCondition(device.inputRegisters, device.holdingRegisters) ?? true;
                    bool changed = (state == reg.IsDisabled);
                    reg.IsDisabled = !state;
                    if (changed)
                    {
                        reg.Number = reg.Number;
                        reg.Name = reg.Name;
                    }
                }

                // Readable registers show the value read from the device, plus the profile default
                // when one exists.
                if (info.readAccess)
                {
                    reg.Data = data;
                    reg.HexValue = device.holdingRegisters[regIndex].ToString("X4");
                    reg.DecimalValue = device.holdingRegisters[regIndex].ToString();

                    if (info.defaultValue != null)
                    {
                        reg.DefaultValue = info.defaultValue;
                    }
                }
                else if (info.defaultValue != null)
                {
                    // A write-only register with a default shows that default in all four columns,
                    // since there is no read value.
                    reg.DefaultValue = info.defaultValue;
                    reg.Data = info.defaultValue;
                    reg.HexValue = info.defaultValue;
                    reg.DecimalValue = info.defaultValue;
                }
                else
                {
                    // A write-only register without a default is blanked, clearing anything left
                    // from earlier updates.
                    reg.DefaultValue = string.Empty;
                    reg.Data = string.Empty;
                    reg.HexValue = string.Empty;
                    reg.DecimalValue = string.Empty;
                }
            }
        }

        /// <summary>
        /// Copies the device's unique and product IDs into two labels, searching the form and all
        /// its child controls by name.
        /// </summary>
        public void CopyIDToLabel(DeviceObject device, MainForm form)
        {
            // Indexing [0] throws if no control with this name exists, so the form must contain
            // both labels.
            var label = form.Controls.Find("labelUidUnified", true)[0];
            label.Text = device.UniqueID.Data;
            label.Refresh();

            label = form.Controls.Find("labelPidUnified", true)[0];
            label.Text = device.ProductID.Data;
            label.Refresh();
        }
    }
}
