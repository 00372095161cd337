/*
 * Holds the server id, first input address and input count for a ReadDiscreteInputs request; the
 * count also sets the buffer sizes.
 */
namespace Garretor.Common.Modbus.Parameters;

class ReadDiscreteInputsParameters
{
    public byte ServerId { get; }

    public ushort FirstRegister { get; }

    public ushort RegisterCount { get; }


    public ReadDiscreteInputsParameters(byte serverId, ushort firstRegister, ushort registerCount)
    {
        ServerId = serverId;
        FirstRegister = firstRegister;
        RegisterCount = registerCount;
    }
}
