/*
 * Carries a server id, a register address and the unsigned 16-bit value to write, fixed at
 * construction.
 */
namespace Garretor.Common.Modbus.Parameters;

class WriteSingleRegisterParameters
{
    public byte ServerId { get; }

    public ushort Register { get; }

    public ushort Value { get; }


    public WriteSingleRegisterParameters(byte serverId, ushort register, ushort value)
    {
        ServerId = serverId;
        Register = register;
        Value = value;
    }
}
