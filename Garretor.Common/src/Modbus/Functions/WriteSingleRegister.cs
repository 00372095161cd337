/*
 * Builds the eight-byte Write Single Register request: server id, function code, register address
 * and value, each big-endian, then the CRC low byte first. The reply has the same eight-byte size
 * and is only validated, not read into values.
 */
using Garretor.Common.Modbus.Parameters;

namespace Garretor.Common.Modbus.Functions;

/// <summary>
/// Implementation of the MODBUS function code <c>0x06: Write single register</c>.
/// </summary>
internal class WriteSingleRegister(WriteSingleRegisterParameters parameters)
    : FunctionBase<WriteSingleRegisterParameters>(FunctionCode.FC6, parameters)
{
    /// <inheritdoc />
    protected override byte[] RequestFrame { get; } = new byte[2 + 6];

    /// <inheritdoc />
    protected override byte[] ResponseFrame { get; } = new byte[2 + 6];

    /// <inheritdoc />
    protected override short[] ResponseValues { get; } = [];

    /// <inheritdoc />
    public override void PrepareRequestFrame(byte[] frame)
    {
        frame[0] = Parameters.ServerId;
        frame[1] = (byte)FunctionCode;
        frame[2] = (byte)(Parameters.Register >> 8);
        frame[3] = (byte)Parameters.Register;
        // The value's high byte goes first, so for 0x1234 bytes 4 and 5 are 0x12 and 0x34.
        frame[4] = (byte)(Parameters.Value >> 8);
        frame[5] = (byte)Parameters.Value;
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
