/*
 * Holds one device's identifiers and its per-register comment text and show flags, mapped to XML
 * elements so it can be written and read inside the comments collection. The register arrays are
 * sized from the Parameters limits and filled with empty strings and false by ClearIR and ClearHR.
 * On deserialization, XmlSerializer may replace them with arrays built from the file's elements.
 */
using System;
using System.Xml.Serialization;

namespace _garraRa
{
    [Serializable]
    [XmlType(TypeName = "Device_XML")]
    public class Device_XML
    {
        private string _ID;
        private string _Type;
        private string _UniqueID;
        private string _ProductID;

        [XmlElement(ElementName = "SlaveID")]
        public string SlaveID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [XmlElement(ElementName = "Type")]
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [XmlElement(ElementName = "Unique_ID")]
        public string UniqueID
        {
            get { return _UniqueID; }
            set { _UniqueID = value; }
        }

        [XmlElement(ElementName = "Product_ID")]
        public string ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        /// <summary>
        /// XmlElement on an array writes each entry as its own repeated Comments_IR element, with
        /// no wrapping element around them.
        /// </summary>
        [XmlElement("Comments_IR")]
        public string[] CommentsIR
        {
            get { return _CommentsIR; }
            set { _CommentsIR = value; }
        }

        [XmlElement("Show_IR")]
        public bool[] ShowIR
        {
            get { return _ShowIR; }
            set { _ShowIR = value; }
        }

        [XmlElement("Comments_HR")]
        public string[] CommentsHR
        {
            get { return _CommentsHR; }
            set { _CommentsHR = value; }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these arrays exist when ClearIR
        /// and ClearHR fill them.
        /// </summary>
        private string[] _CommentsIR = new string[Parameters.INP_REGISTER_MAXIMUM_NUMBER];
        private bool[] _ShowIR = new bool[Parameters.INP_REGISTER_MAXIMUM_NUMBER];
        private string[] _CommentsHR = new string[Parameters.HOLD_REGISTER_MAXIMUM_NUMBER];

        public Device_XML()
        {
            ClearIR();
            ClearHR();
        }

        public void ClearIR()
        {
            // The loop is bounded by _CommentsIR but also indexes _ShowIR, so _ShowIR must be at
            // least as long.
            for (int i = 0; i < _CommentsIR.Length; i++)
            {
                _CommentsIR[i] = "";
                _ShowIR[i] = false;
            }
        }

        public void ClearHR()
        {
            for (int i = 0; i < _CommentsHR.Length; i++)
            {
                _CommentsHR[i] = "";
            }
        }
    }
}
