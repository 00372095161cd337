/*
 * Builds the Write Multiple Registers request from a start register and an array of values. It
 * accepts the eight-byte echo reply once IsFrameValid passes, and no values are read from it.
 */
using Garretor.Common.Modbus.Parameters;

namespace Garretor.Common.Modbus.Functions;

/// <summary>
/// Implementation of the MODBUS function code <c>0x10: Write multiple registers</c>.
/// </summary>
internal class WriteMultipleRegisters(WriteMultipleRegistersParameters parameters)
    : FunctionBase<WriteMultipleRegistersParameters>(FunctionCode.FC16, parameters)
{
    /// <inheritdoc />
    protected override byte[] RequestFrame { get; } = new byte[2 + 5 + 2 + 2 * parameters.Values.Length];

    /// <inheritdoc />
    protected override byte[] ResponseFrame { get; } = new byte[2 + 6];

    /// <inheritdoc />
    protected override short[] ResponseValues { get; } = [];

    /// <inheritdoc />
    public override void PrepareRequestFrame(byte[] frame)
    {
        frame[0] = Parameters.ServerId;
        frame[1] = (byte)FunctionCode;
        frame[2] = (byte)(Parameters.FirstRegister >> 8);
        frame[3] = (byte)Parameters.FirstRegister;
        frame[4] = (byte)((Parameters.Values.Length) >> 8);
        frame[5] = (byte)Parameters.Values.Length;
        // The byte count is twice the register count. With three values the frame is 15 bytes,
        // with data at 7–12 and the CRC at 13–14.
        frame[6] = (byte)(Parameters.Values.Length * 2);
        for (var i = 0; i < Parameters.Values.Length; ++i)
        {
            // Each value goes in big-endian, high byte first.
            frame[7 + 2 * i] = (byte)(Parameters.Values[i] >> 8);
            frame[8 + 2 * i] = (byte)Parameters.Values[i];
        }
        // The CRC covers the filled header and data and is stored low byte first.
        var crc = Crc.Calculate(frame);
        frame[^2] = (byte)(crc & 0xFF);
        frame[^1] = (byte)((crc >> 8) & 0xFF);
    }

    /// <inheritdoc />
    /// <remarks>No need to process anything on export.</remarks>
    public override bool ProcessResponseFrame(byte[] response, short[] values)
    {
        return IsFrameValid(response);
    }
}
