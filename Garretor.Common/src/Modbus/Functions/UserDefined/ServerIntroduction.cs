using Garretor.Common.Modbus.Parameters.UserDefined;

namespace Garretor.Common.Modbus.Functions.UserDefined;

/// <summary>
/// Implementation of the MODBUS function code <c>0x64 Server introduction</c> (RID/ASI).
/// </summary>
internal class ServerIntroduction(ServerIntroductionParameters parameters)
    : FunctionBase<ServerIntroductionParameters>(FunctionCode.FC100, parameters)
{
    /// <inheritdoc />
    protected override byte[] RequestFrame { get; } = new byte[2 + 6];

    /// <inheritdoc />
    protected override byte[] ResponseFrame { get; } = new byte[2 + 2 + 2 * 12];

    /// <inheritdoc />
    protected override short[] ResponseValues { get; } = new short[13];

    /// <inheritdoc />
    public override void PrepareRequestFrame(byte[] frame)
    {
        // Eight-byte frame: id, code, four fixed 0xaa bytes, CRC.
        frame[0] = Parameters.ServerId;
        frame[1] = (byte)FunctionCode;
        frame[2] = (byte)0xaa;
        frame[3] = (byte)0xaa;
        frame[4] = (byte)0xaa;
        frame[5] = (byte)0xaa;
        var crc = Crc.Calculate(frame);
        frame[^2] = (byte)(crc & 0xFF);
        frame[^1] = (byte)((crc >> 8) & 0xFF);
    }

    /// <inheritdoc />
    public override bool ProcessResponseFrame(byte[] response, short[] values)
    {
        if (!IsFrameValid(response))
            return false;

        // First value is a byte.
        values[0] = response[0];
        // Remaining values are unsigned shorts.
        for (var i = 0; i < values.Length - 1; ++i)
        {
            // The loop reads 12 shorts starting at offset 2.
            values[1 + i] = response[2 + 2 * i];
            values[1 + i] <<= 8;
            values[1 + i] += response[2 + 2 * i + 1];
        }

        return true;
    }
}
