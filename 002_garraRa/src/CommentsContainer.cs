using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace _garraRa
{
    [XmlRoot("CommentsCollection")]
    public class CommentsContainer
    {
        [XmlArray(ElementName = "DevicesCollection")]
        [XmlArrayItem(ElementName = "DeviceNode")]
        public List<Device_XML> Devices { get; set; }

        public CommentsContainer()
        {
            Devices = new List<Device_XML>();
        }

        /// <summary>
        /// CreateDirectory adds any missing parent folders, and FileMode.Create replaces an
        /// existing file.
        /// </summary>
        public void Save(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CommentsContainer));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                serializer.Serialize(stream, this);
            }
        }

        /// <summary>
        /// Any failure, such as a missing file, bad XML or denied access, yields an empty
        /// collection; a later Save then overwrites the file.
        /// </summary>
        public static CommentsContainer Load(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CommentsContainer));
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open))
                {
                    return serializer.Deserialize(stream) as CommentsContainer;
                }
            }
            catch
            {
                return new CommentsContainer();
            }
        }
    }
}
