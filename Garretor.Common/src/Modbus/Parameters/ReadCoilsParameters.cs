/*
 * Holds the server id, first coil address and coil count for a ReadCoils request, all fixed at
 * construction.
 */
namespace Garretor.Common.Modbus.Parameters;

class ReadCoilsParameters
{
    public byte ServerId { get; }

    public ushort FirstRegister { get; }

    public ushort RegisterCount { get; }


    public ReadCoilsParameters(byte serverId, ushort firstRegister, ushort registerCount)
    {
        ServerId = serverId;
        FirstRegister = firstRegister;
        RegisterCount = registerCount;
    }
}
