/*
 * Reads a block of input registers with the same frame layout as the holding-register read,
 * differing only in function code. The request is eight bytes of id, code, first register and
 * count. The reply holds id, code, byte count, the count words and the CRC.
 */
using Garretor.Common.Modbus.Parameters;

namespace Garretor.Common.Modbus.Functions;

/// <summary>
/// Implementation of the MODBUS function code <c>0x04: Read Input Registers</c>.
/// </summary>
internal class ReadInputRegisters(ReadInputRegistersParameters parameters)
    : FunctionBase<ReadInputRegistersParameters>(FunctionCode.FC4, parameters)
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
        // Bytes 6 and 7 receive the CRC, low byte first.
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
            // After id, code and byte count, word i lies at 3 + 2i. For three registers that is
            // bytes 3–8, with the CRC at 9–10, and values above 0x7FFF turn negative.
            values[i] = response[2 * i + 3];
            values[i] <<= 8;
            values[i] += response[2 * i + 4];
        }
        return true;
    }
}
