/*
 * Carries a server id, the first register and the values to write; Values is stored as given and
 * may be null.
 */
namespace Garretor.Common.Modbus.Parameters;

class WriteMultipleRegistersParameters
{
    public byte ServerId { get; }

    public ushort FirstRegister { get; }

    public short[] Values { get; }

    public WriteMultipleRegistersParameters(byte serverId, ushort firstRegister, short[] values)
    {
        ServerId = serverId;
        FirstRegister = firstRegister;
        Values = values;
    }
}
