/*
 * Carries a server id, a device type and the Uid and Pid byte arrays; the arrays are stored as
 * given, not copied.
 */
namespace Garretor.Common.Modbus.Parameters.UserDefined;

class ServerConfirmationParameters
{
    public byte ServerId { get; }

    public ushort DeviceType { get; }

    public byte[] Uid { get; }

    public byte[] Pid { get; }

    public ServerConfirmationParameters(byte serverId, ushort deviceType, byte[] uid, byte[] pid)
    {
        ServerId = serverId;
        DeviceType = deviceType;
        Uid = uid;
        Pid = pid;
    }
}
