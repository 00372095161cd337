/*
 * Builds a Write File Record request carrying one record. PrepareRequestFrame first fills
 * RequestSubframe with the reference type, file number, record number, record length in words and
 * the data. It then wraps that subframe after the server id, function code and a length byte, and
 * appends the CRC. The reply is only checked through IsFrameValid.
 */
using Garretor.Common.Modbus.Parameters;

namespace Garretor.Common.Modbus.Functions;

/// <summary>
/// Implementation of the MODBUS function code <c>21: Write File Record</c>.
/// </summary>
internal class WriteFileRecord(WriteFileRecordParameters parameters)
    : FunctionBase<WriteFileRecordParameters>(FunctionCode.FC21, parameters)
{
    /// <summary>
    /// Modbus requires reference type 6 for every file record subrequest.
    /// </summary>
    private const byte ReferenceType = 6;

    /// <summary>
    /// A subframe containing the request data.
    /// </summary>
    protected byte[] RequestSubframe { get; } = new byte[1 + 6 + parameters.RecordData.Length];

    /// <inheritdoc />
    protected override byte[] RequestFrame { get; } = new byte[2 + 1
                                                      + (1 + 6 + parameters.RecordData.Length)
                                                      + 2];

    /// <inheritdoc />
    protected override byte[] ResponseFrame { get; } = new byte[2 + 3];

    /// <inheritdoc />
    protected override short[] ResponseValues { get; } = [];

    /// <inheritdoc />
    public override void PrepareRequestFrame(byte[] frame)
    {
        // The subframe must be filled before it is copied, since the frame takes both its bytes
        // and its length from it.
        PrepareRequestSubFrame(
            RequestSubframe,
            Parameters.FileNumber,
            Parameters.RecordNumber,
            Parameters.RecordData);
        frame[0] = Parameters.ServerId;
        frame[1] = (byte)(FunctionCode);
        // For four data bytes the subframe is 7 + 4 = 11 bytes, so this byte is 11 and the whole
        // frame is 16.
        frame[2] = (byte)(RequestSubframe.Length);
        RequestSubframe.CopyTo(frame, 3);
        var crc = Crc.Calculate(frame);
        frame[^2] = (byte)(crc & 0xFF);
        frame[^1] = (byte)((crc >> 8) & 0xFF);
    }

    private void PrepareRequestSubFrame(
        byte[] subFrame,
        ushort fileNumber,
        ushort recordNumber,
        byte[] recordData)
    {
        subFrame[0] = ReferenceType;
        subFrame[1] = (byte)(fileNumber >> 8);
        subFrame[2] = (byte)fileNumber;
        subFrame[3] = (byte)(recordNumber >> 8);
        subFrame[4] = (byte)recordNumber;
        // Record length counts 16-bit words, so the byte count is halved: 4 bytes give 2.
        subFrame[5] = (byte)((recordData.Length / 2) >> 8);
        subFrame[6] = (byte)(recordData.Length / 2);
        for (var i = 0; i < recordData.Length; ++i)
        {
            subFrame[7 + i] = recordData[i];
        }
    }

    /// <inheritdoc />
    /// <remarks>No need to process anything on export.</remarks>
    public override bool ProcessResponseFrame(byte[] response, short[] values)
    {
        return IsFrameValid(response);
    }
}
