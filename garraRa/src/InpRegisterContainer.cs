using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace _garraRa
{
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
