/*
 * Carries only the target server id, set once at construction.
 */
namespace Garretor.Common.Modbus.Parameters.UserDefined;

class ServerIntroductionParameters
{
    public byte ServerId { get; }

    public ServerIntroductionParameters(byte serverId)
    {
        ServerId = serverId;
    }
}
