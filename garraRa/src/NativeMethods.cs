using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Pipes;
using Garretor.Common;
using Garretor.Common.Pipe;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace _garraRa
{
    // To get the message from Windows
    internal class NativeMethods
    {
        public const int HWND_BROADCAST = 0xffff;
        /// <summary>
        /// Mono has no user32, keeps window messages inside one process and does not share a named
        /// mutex between processes; there this module's pipe finds the running copy and carries
        /// the "show" instead.
        /// </summary>
        static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;
        internal static readonly string PipeName = PipeRegistry.PipePrefix + SuiteInfo.Modules.ModbusApp;
        [DllImport("user32", EntryPoint = "PostMessage")]
        static extern bool PostMessageUser32(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
        [DllImport("user32", EntryPoint = "RegisterWindowMessage")]
        static extern int RegisterWindowMessageUser32(string message);

        public static bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            // On Mono ShowRunningCopy has already asked the running copy to show itself.
            return IsMono || PostMessageUser32(hwnd, msg, wparam, lparam);
        }

        public static int RegisterWindowMessage(string message) => IsMono ? 0x8000 : RegisterWindowMessageUser32(message);

        /// <summary>
        /// The same string yields the same message id in every process, so both copies agree on
        /// WM_SHOWME.
        /// </summary>
        public static readonly int WM_SHOWME = RegisterWindowMessage("WM_SHOWME");

        /// <summary>
        /// On Mono: true when a first copy listens on this module's pipe; it is sent "show" on the
        /// same connection.
        /// </summary>
        public static bool ShowRunningCopy()
        {
            if (!IsMono)
                return false;
            try
            {
                using var client = new NamedPipeClientStream(".", PipeName, PipeDirection.Out);
                client.Connect(200);
                using var writer = new StreamWriter(client) { AutoFlush = true };
                writer.WriteLine(PipeRegistry.ShowCommand);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    public class PseudoButton
    {
        public int Index { get; set; }
        /// <summary>
        /// Enabled and Visible read and write this one field.
        /// </summary>
        bool visible;

        public bool Enabled
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }
        public bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }

        /// <summary>
        /// These are parallel lists, so a button's Index is its position in both. Entries are only
        /// ever appended, so indexes stay stable and unique.
        /// </summary>
        static List<PseudoButton> pseudoButtons = new List<PseudoButton>();
        static List<Action<Object, EventArgs>> pseudoButtonFunctions = new List<Action<Object, EventArgs>>();

        public PseudoButton(int index, Action<Object, EventArgs> handler)
        {
            pseudoButtons.Add(this);
            pseudoButtonFunctions.Add(handler);
            int lastIndex = pseudoButtons.Count - 1;
            // Index comes from the list position at creation.
            pseudoButtons[lastIndex].Index = lastIndex;
        }
        /// <summary>
        /// Adds the pseudo button to the list of buttons 
        /// on the left side of the Devices window
        /// </summary>
        public static void Add(DeviceObject device, PseudoButton pseudoButton)
        {
            // The list allows duplicates. A button added twice needs two Remove calls, because
            // Remove drops only the first match.
            device.legacyVariables.pseudoButtonIndexes.Add(pseudoButton.Index);
            pseudoButton.visible = true;

        }
        /// <summary>
        /// Removes the pseudo button from the list of buttons 
        /// on the left side of the devices window
        /// </summary>
        public static void Remove(DeviceObject device, PseudoButton pseudoButton)
        {
            device.legacyVariables.pseudoButtonIndexes.Remove(pseudoButton.Index);
        }

        /// <summary>
        /// Gets the pseudo button based on the buttons index
        /// </summary>
        /// <param name="buttonIndex"> The index of the pseudo button 
        /// on the left side of the devices window</param>
        public static PseudoButton GetButton(int buttonIndex)
        {
            if (0 <= buttonIndex && buttonIndex < pseudoButtons.Count)
            {
                return pseudoButtons[buttonIndex];
            }
            return null;
        }
        /// <summary>
        /// Invokes the handler of the pseudo button if the button is visible
        /// </summary>
        /// <param name="buttonIndex"> The index of the pseudo button 
        /// on the left side of the devices window</param>
        public static void Click(int buttonIndex)
        {
            // Unlike GetButton, this has no range check, so an index outside the list throws. The
            // handler receives a null sender and null args.
            Action<Object, EventArgs> pseudoButtonFunction = pseudoButtonFunctions[buttonIndex];
            if (pseudoButtons[buttonIndex].visible)
            {
                pseudoButtonFunction(null, null);
            }
        }
    }

    public class RegisterCondition
    {
        public string SourceRegisterType { get; }
        public ushort SourceRegisterNumber { get; }
        public GarretorDeviceVersion.RegisterInfo RegisterInfo { get; set; }
        private string valueToCompare;
        /// <summary>
        /// The ordered comparisons parse both sides with Double.Parse in the current culture and
        /// throw on non-numeric text. == and != compare text, so "5" and "5.0" differ.
        /// </summary>
        Dictionary<string, ComparisonFunction> comparisonFunctions = new Dictionary<string, ComparisonFunction>()
        {
            {"==", (a,b)=> a == b },
            {"!=", (a,b)=> a != b },
            {">=", (a,b)=> Double.Parse(a) >= Double.Parse(b) },
            {"<=", (a,b)=> Double.Parse(a) <= Double.Parse(b) },
            {">", (a,b)=> Double.Parse(a) >  Double.Parse(b) },
            {"<", (a,b)=> Double.Parse(a) <  Double.Parse(b) },
            {"contains", (a,b)=> a.Contains(b) },
            {"!contains", (a,b)=> !a.Contains(b) }
        };

        private delegate bool ComparisonFunction(string sourceValue, string compareTo);
        private ComparisonFunction comparisonFunction;

        public RegisterCondition(string condition)
        {
            // For example, "IR12 >= 4.5" gives type IR, number 12, operator >=, value "4.5".
            // Listing >= before > keeps "HR1 >= 3" from splitting into > with value "= 3". The
            // number has no leading zero and up to five digits; above 65535 it fits the pattern
            // but ushort.Parse throws. The pattern is unanchored, so it can match inside longer
            // text.
            string pattern = @"(HR|IR)([1-9]\d{0,4})\s*(==|!=|>=|<=|>|<|contains|!contains)\s*(.+)";
            Match match = Regex.Match(condition, pattern);

            // Unmatched text leaves SourceRegisterType null and makes the condition always true.
            // CheckCondition then passes an empty string without decoding.
            if (match.Success)
            {
                SourceRegisterType = match.Groups[1].Value;
                SourceRegisterNumber = ushort.Parse(match.Groups[2].Value);
                comparisonFunction = comparisonFunctions[match.Groups[3].Value];
                valueToCompare = match.Groups[4].Value.Trim();
            }
            else
                comparisonFunction = (a, b) => true;     // Default function
        }


        public bool CheckCondition(short[] inputRegisters, short[] holdingRegisters)
        {
            // Register numbers are 1-based, so HR1 reads holdingRegisters[0]. RegisterInfo must be
            // set before a matched condition is checked.
            string sourceValue = SourceRegisterType == "IR" ? RegisterInfo.decoder.Decode(inputRegisters[SourceRegisterNumber - 1])
                                                     : SourceRegisterType == "HR" ? RegisterInfo.decoder.Decode(holdingRegisters[SourceRegisterNumber - 1])
                                                     : string.Empty;

            return comparisonFunction(sourceValue, valueToCompare);
        }
    }

    #region Holding registers configuration variables

    /// <summary>
    /// Class - a container for holding registers details
    /// which configuration information should be saved in XML file.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "Device_XML_HR")]
    public class Device_XML_HR
    {
        string _Type;                                 //type name containing holdings registers details

        [XmlElement(ElementName = "Type")]
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// After loading from XML, the array length equals the number of Values_HR elements read,
        /// not 1024.
        /// </summary>
        string[] _ValuesHR = new string[Parameters.HOLD_REGISTER_MAXIMUM_NUMBER];
        [XmlElement("Values_HR")]
        public string[] ValuesHR
        {
            get { return _ValuesHR; }
            set { _ValuesHR = value; }
        }

        /// <summary>
        /// Type constructor
        /// </summary>
        public Device_XML_HR()
        {
            ClearHR();
        }

        /// <summary>
        /// Method - clear details for holding registers.
        /// </summary>
        public void ClearHR()
        {
            // Entries become empty strings, never null.
            for (int i = 0; i < _ValuesHR.Length; i++) _ValuesHR[i] = "";
        }
    }

    /// <summary>
    /// Information about Devices and its holding registers
    /// </summary>
    [XmlRoot("RegisterCollectionHR")]
    public class RegisterContainerHR
    {
        [XmlArray(ElementName = "HR_Collection"), XmlArrayItem(ElementName = "DeviceNode")]
        public List<Device_XML_HR> Devices { get; set; }

        public RegisterContainerHR()
        {
            Devices = new List<Device_XML_HR>();
        }

        public void Save(string path)
        {
            var serializer = new XmlSerializer(typeof(RegisterContainerHR));
            // The full path gives a bare file name its folder, the current one.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            // FileMode.Create overwrites an existing file.
            using (var stream = new FileStream(path, FileMode.Create))
            {
                serializer.Serialize(stream, this);
            }
        }

        public static RegisterContainerHR Load(string path)
        {
            var serializer = new XmlSerializer(typeof(RegisterContainerHR));
            // Any failure, including a missing file or malformed XML, yields an empty container
            // instead of an exception. A failed load therefore looks the same as having no saved
            // devices.
            try
            {
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    return serializer.Deserialize(stream) as RegisterContainerHR;
                }
            }
            catch
            {
                return new RegisterContainerHR();
            }

        }

    }

    #endregion


    #region Input registers configuration variables

    /// <summary>
    /// Class - a container for input registers details
    /// which configuration information should be saved in XML file.
    /// </summary>
    public class InpRegDetails
    {
        [XmlAttribute("Number")]
        public int Number { get; set; }     //the number of the record
        [XmlElement("Show")]
        public bool Show { get; set; }      //indicator of whether to show or not to show the record
        [XmlElement("Description")]
        public string Text { get; set; }    //text which should be put before the value of the input register

    }

    [Serializable()]
    [XmlType(TypeName = "Device_XML_IR")]
    public class Device_XML_IR
    {
        string _ID;                                 //a string for a slave ID
        string _Type;                               //type name containing input registers details
        [XmlAttribute("SlaveID")]
        public string SlaveID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [XmlElement(ElementName = "ArticleType")]
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Entries start null, so on a fresh object ClearIR changes nothing.
        /// </summary>
        InpRegDetails[] details = new InpRegDetails[Parameters.INP_REGISTER_MAXIMUM_NUMBER];

        [XmlArray("Details_IR")]
        public InpRegDetails[] Details
        {
            get { return details; }
            set { details = value; }
        }

        public Device_XML_IR()
        {
            ClearIR();
        }

        public void ClearIR()
        {
            // Stops at the first null entry, so later entries keep their Show value. Only Show is
            // reset.
            for (int i = 0; i < details.Length; i++)
            {
                if (details[i] == null)
                {
                    break;
                }
                details[i].Show = false;
            }
        }
    } // End of the class - Device_XML_IR

    /// <summary>
    /// Information about Devices and its input registers
    /// </summary>
    [XmlRoot("InputRegisterCollection")]
    public class InpRegisterContainer
    {
        [XmlArray(ElementName = "IR_Collection"), XmlArrayItem(ElementName = "DeviceNode")]
        public List<Device_XML_IR> Devices { get; set; }

        public InpRegisterContainer()
        {
            Devices = new List<Device_XML_IR>();
        }

        public void Save(string path)
        {
            var serializer = new XmlSerializer(typeof(InpRegisterContainer));
            // Same folder rule and overwrite behaviour as RegisterContainerHR.Save.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            using (var stream = new FileStream(path, FileMode.Create))
            {
                serializer.Serialize(stream, this);
            }
        }

        public static InpRegisterContainer Load(string path)
        {
            var serializer = new XmlSerializer(typeof(InpRegisterContainer));
            // As with RegisterContainerHR.Load, any failure returns an empty container.
            try
            {
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    return serializer.Deserialize(stream) as InpRegisterContainer;
                }
            }
            catch
            {
                return new InpRegisterContainer();
            }
        }

    }

    #endregion
}
