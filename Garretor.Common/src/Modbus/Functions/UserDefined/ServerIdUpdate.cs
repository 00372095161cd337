/*
 * Builds the Server ID update request, which hands a new id to the device named by its Uid, Pid
 * and device type. It reads back a single word from the six-byte reply.
 */
using Garretor.Common.Modbus.Parameters.UserDefined;

namespace Garretor.Common.Modbus.Functions.UserDefined;

/// <summary>
/// Implementation of the MODBUS function code <c>0x66: Server ID update</c> (RID/ASI).
/// </summary>
internal class ServerIdUpdate(ServerIdUpdateParameters parameters)
    : FunctionBase<ServerIdUpdateParameters>(FunctionCode.FC102, parameters)
{
    /// <inheritdoc />
    protected override byte[] RequestFrame { get; } = new byte[2 + 4 + 1 + 26 + 2];

    /// <inheritdoc />
    protected override byte[] ResponseFrame { get; } = new byte[2 + 2 + 2];

    /// <inheritdoc />
    protected override short[] ResponseValues { get; } = new short[1];

    /// <inheritdoc />
    public override void PrepareRequestFrame(byte[] frame)
    {
        frame[0] = Parameters.ServerId;
        frame[1] = (byte)FunctionCode;
        frame[2] = (byte)0xaa;
        frame[3] = (byte)0xaa;
        // Bytes 4–6 announce 13 words and 26 data bytes, which are exactly bytes 7 to 32: the new
        // id, twelve Uid bytes, the Pid from byte 21, and the device type at 31–32. That leaves
        // 33–34 for the CRC.
        frame[4] = (byte)0x00;
        frame[5] = (byte)0x0d;
        frame[6] = (byte)0x1a;
        frame[7] = (byte)(Parameters.NewId >> 8);
        frame[8] = Parameters.NewId;
        Parameters.Uid.CopyTo(frame, 9);
        Parameters.Pid.CopyTo(frame, 9 + 12);
        frame[31] = (byte)(Parameters.DeviceType >> 8);
        frame[32] = (byte)Parameters.DeviceType;
        var crc = Crc.Calculate(frame);
        frame[^2] = (byte)(crc & 0xFF);
        frame[^1] = (byte)((crc >> 8) & 0xFF);
    }

    /// <inheritdoc />
    public override bool ProcessResponseFrame(byte[] response, short[] values)
    {
        if (!IsFrameValid(response))
            return false;

        // Return value is an unsigned short.
        values[0] = response[2];
        // Byte 2 is the high byte and byte 3 the low byte of the returned word.
        values[0] <<= 8;
        values[0] += response[3];
        return true;
    }
}
