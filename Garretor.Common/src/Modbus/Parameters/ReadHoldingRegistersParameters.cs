/*
 * Carries a server id, a starting register and a register count, set once in the constructor and
 * read-only afterwards.
 */
namespace Garretor.Common.Modbus.Parameters;

class ReadHoldingRegistersParameters
{
    public byte ServerId { get; }

    public ushort FirstRegister { get; }

    public ushort RegisterCount { get; }


    public ReadHoldingRegistersParameters(byte serverId, ushort firstRegister, ushort registerCount)
    {
        ServerId = serverId;
        FirstRegister = firstRegister;
        RegisterCount = registerCount;
    }
}
