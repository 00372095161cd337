/*
 * Carries the same identifying data as ServerConfirmationParameters plus NewId. Uid and Pid keep
 * the caller's array references, so later changes to those arrays show here.
 */
namespace Garretor.Common.Modbus.Parameters.UserDefined;

class ServerIdUpdateParameters
{
    public byte ServerId { get; }

    public ushort DeviceType { get; }

    public byte[] Uid { get; }

    public byte[] Pid { get; }

    public byte NewId { get; }


    public ServerIdUpdateParameters(byte serverId, ushort deviceType, byte[] uid, byte[] pid, byte newId)
    {
        ServerId = serverId;
        DeviceType = deviceType;
        Uid = uid;
        Pid = pid;
        NewId = newId;
    }
}
