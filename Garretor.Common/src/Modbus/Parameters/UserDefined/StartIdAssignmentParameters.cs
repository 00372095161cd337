/*
 * Carries only the target server id, set once at construction.
 */
namespace Garretor.Common.Modbus.Parameters.UserDefined;

class StartIdAssignmentParameters
{
    public byte ServerId { get; }

    public StartIdAssignmentParameters(byte serverId)
    {
        ServerId = serverId;
    }
}
