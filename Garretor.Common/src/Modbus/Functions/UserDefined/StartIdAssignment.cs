using Garretor.Common.Modbus.Parameters.UserDefined;

namespace Garretor.Common.Modbus.Functions.UserDefined;

/// <summary>
/// Implementation of the MODBUS function code <c>0x67: Start ID Assignment</c> (ASD).
/// </summary>
internal class StartIdAssignment(StartIdAssignmentParameters parameters)
    : FunctionBase<StartIdAssignmentParameters>(FunctionCode.FC103, parameters)
{
    /// <inheritdoc />
    protected override byte[] RequestFrame { get; } = new byte[2 + 6];

    /// <inheritdoc />
    protected override byte[] ResponseFrame { get; } = new byte[0];

    /// <inheritdoc />
    protected override short[] ResponseValues { get; } = [];

    /// <inheritdoc />
    public override void PrepareRequestFrame(byte[] frame)
    {
        // Same eight-byte fixed frame as Server introduction, differing only in function code.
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
        // The expected response frame is empty, so validation runs on whatever buffer is passed
        // in.
        return IsFrameValid(response);
    }
}
