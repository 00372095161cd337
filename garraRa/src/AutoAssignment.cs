/*
 * Holds one device's ID reassignment record (new and old slave IDs, unique ID, production ID,
 * device type) and renders it either as labelled lines or as one fixed-width table row.
 */
namespace _garraRa
{
    [Serializable]
    public class AutoAssignment
    {
        private string neuID;
        private string oldID;
        private string uniqueID;
        private string productionID;
        private string deviceType;

        public string NeuID { get => neuID; set => neuID = value; }
        public string OldID { get => oldID; set => oldID = value; }
        public string UniqueID { get => uniqueID; set => uniqueID = value; }
        public string ProductionID { get => productionID; set => productionID = value; }
        public string DeviceType { get => deviceType; set => deviceType = value; }

        public AutoAssignment(string neu, string old, string uid, string pid, string type)
        {
            neuID = neu;
            oldID = old;
            uniqueID = uid;
            productionID = pid;
            deviceType = type;
        }

        public override string ToString()
        {
            return string.Format(
                "New Slave ID :{0} \n Old Slave ID : {1} \n Unique ID : {2} \n Production ID : {3} \n Device Type : {4} \n\n",
                neuID, oldID, uniqueID, productionID, deviceType);
        }

        /// <summary>
        /// Fills the shared Format() template so every row lines up in the same columns.
        /// </summary>
        public string ToTableString()
        {
            return string.Format(Format(), neuID, oldID, uniqueID, productionID, deviceType);
        }

        public static string Format()
        {
            // Negative alignments left-justify and pad: an ID of "5" becomes "5" plus 14 spaces;
            // the last field stays unpadded.
            return "{0, -15} {1, -15} {2, -40} {3, -25} {4} \n";
        }
    }
}
