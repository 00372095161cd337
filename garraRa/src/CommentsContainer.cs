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
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                serializer.Serialize(stream, this);
            }
        }

        /// <summary>
        /// A missing file or folder yields an empty collection. Any other failure, such as bad XML
        /// or denied access, is thrown, so that no later Save overwrites the comments kept there.
        /// </summary>
        public static CommentsContainer Load(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CommentsContainer));
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    return serializer.Deserialize(stream) as CommentsContainer;
                }
            }
            catch (Exception e) when (e is FileNotFoundException || e is DirectoryNotFoundException)
            {
                return new CommentsContainer();
            }
        }
    }
}
