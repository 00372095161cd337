/*
 * Carries only the target server id, set once at construction.
 */
namespace Garretor.Common.Modbus.Parameters.UserDefined;

class EndIdAssignmentParameters
{
    public byte ServerId { get; }

    public EndIdAssignmentParameters(byte serverId)
    {
        ServerId = serverId;
    }
}
