using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace _garraRa
{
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
}
