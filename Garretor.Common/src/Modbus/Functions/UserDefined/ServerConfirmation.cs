using Garretor.Common.Modbus.Parameters.UserDefined;

namespace Garretor.Common.Modbus.Functions.UserDefined;

/// <summary>
/// Implementation of the MODBUS function code <c>0x65: Server confirmation</c> (RID/ASI).
/// </summary>
internal class ServerConfirmation(ServerConfirmationParameters parameters)
    : FunctionBase<ServerConfirmationParameters>(FunctionCode.FC101, parameters)
{
    /// <inheritdoc />
    protected override byte[] RequestFrame { get; } = new byte[2 + 4 + 1 + 24 + 2];

    /// <inheritdoc />
    protected override byte[] ResponseFrame { get; } = new byte[2 + 2 + 2 * 12];

    /// <inheritdoc />
    protected override short[] ResponseValues { get; } = new short[13];

    /// <inheritdoc />
    public override void PrepareRequestFrame(byte[] frame)
    {
        // Frame holds a fixed header, a byte count, Uid and Pid of 12 bytes each, device type,
        // then CRC.
        frame[0] = Parameters.ServerId;
        frame[1] = (byte)FunctionCode;
        frame[2] = (byte)0xaa;
        frame[3] = (byte)0xaa;
        frame[4] = (byte)0x00;
        frame[5] = (byte)0x0c;
        frame[6] = (byte)0x18;
        // Uid and Pid are each expected to be 12 bytes; longer arrays overwrite the next field or
        // overflow the frame.
        Parameters.Uid.CopyTo(frame, 7);
        Parameters.Pid.CopyTo(frame, 7 + 12);
        frame[29] = (byte)(Parameters.DeviceType >> 8);
        frame[30] = (byte)Parameters.DeviceType;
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
        for (var i = 1; i < values.Length; ++i)
        {
            // The data words follow the address and function: i = 1 reads bytes 2 and 3, i = 12
            // bytes 24 and 25, before the CRC.
            values[i] = response[2 * i];
            values[i] <<= 8;
            values[i] += response[2 * i + 1];
        }

        return true;
    }
}
