/*
 * Reads a block of holding registers. PrepareRequestFrame writes the server id, the function code,
 * the first register and the register count, each of them big-endian. ProcessResponseFrame copies
 * the words out once IsFrameValid accepts the reply. The reply buffer is 5 + 2 × count bytes, so
 * two registers need 9.
 */
using Garretor.Common.Modbus.Parameters;

namespace Garretor.Common.Modbus.Functions;

/// <summary>
/// Implementation of the MODBUS function code <c>0x03: Read Holding Registers</c>.
/// </summary>
internal class ReadHoldingRegisters(ReadHoldingRegistersParameters parameters)
    : FunctionBase<ReadHoldingRegistersParameters>(FunctionCode.FC3, parameters)
{
    /// <inheritdoc />
    protected override byte[] RequestFrame { get; } = new byte[2 + 6];

    /// <inheritdoc />
    protected override byte[] ResponseFrame { get; } = new byte[2 + 3 + 2 * parameters.RegisterCount];

    /// <inheritdoc />
    protected override short[] ResponseValues { get; } = new short[parameters.RegisterCount];

    /// <inheritdoc />
    public override void PrepareRequestFrame(byte[] frame)
    {
        frame[0] = Parameters.ServerId;
        frame[1] = (byte)FunctionCode;
        frame[2] = (byte)(Parameters.FirstRegister >> 8);
        frame[3] = (byte)Parameters.FirstRegister;
        frame[4] = (byte)(Parameters.RegisterCount >> 8);
        frame[5] = (byte)Parameters.RegisterCount;
        // The CRC is taken after the payload is set and is stored low byte first, as Modbus RTU
        // expects.
        var crc = Crc.Calculate(frame);
        frame[^2] = (byte)(crc & 0xFF);
        frame[^1] = (byte)((crc >> 8) & 0xFF);
    }

    /// <inheritdoc />
    public override bool ProcessResponseFrame(byte[] response, short[] values)
    {
        if (!IsFrameValid(response))
            return false;

        for (var i = 0; i < values.Length; i++)
        {
            // Word i is big-endian at bytes 3 + 2i and 4 + 2i, so 0xFFFF reads as -1.
            values[i] = response[2 * i + 3];
            values[i] <<= 8;
            values[i] += response[2 * i + 4];
        }
        return true;
    }
}
