/*
 * Carries a server id, file number, record number and record data. A null data array is replaced
 * by an empty one, so RecordData is never null.
 */
namespace Garretor.Common.Modbus.Parameters;

class WriteFileRecordParameters
{
    public byte ServerId { get; }

    public ushort FileNumber { get; }

    public ushort RecordNumber { get; }

    public byte[] RecordData { get; }


    public WriteFileRecordParameters(byte serverId, ushort fileNumber, ushort recordNumber, byte[] recordData)
    {
        ServerId = serverId;
        FileNumber = fileNumber;
        RecordNumber = recordNumber;
        RecordData = recordData;

        if(RecordData == null)
        {
            RecordData = new byte[0];
        }
    }
}
