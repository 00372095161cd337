/*
 * Carries a server id, a coil address and the raw 16-bit value to send, set once at construction.
 */
namespace Garretor.Common.Modbus.Parameters;

class WriteSingleCoilParameters
{
    public byte ServerId { get; }

    public ushort Register { get; }

    public ushort Value { get; }


    public WriteSingleCoilParameters(byte serverId, ushort register, ushort value)
    {
        ServerId = serverId;
        Register = register;
        Value = value;
    }
}
