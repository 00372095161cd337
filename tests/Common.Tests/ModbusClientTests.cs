using System.IO.Ports;
using Garretor.Common.Modbus;
using Garretor.Common.Modbus.Functions.UserDefined;
using Garretor.Common.Modbus.Parameters.UserDefined;
using ModbusDevice;
using Xunit;

namespace Common.Tests;

/// <summary>The Modbus client against the device stand-in (stubs/ModbusDevice/devices.json).</summary>
public class ModbusClientTests
{
    static ModbusClient Open(ModbusLine line)
    {
        var client = new ModbusClient();
        Assert.True(client.Open(line.PortName, 19200, 8, Parity.None, StopBits.One, 300), client.Status);
        return client;
    }

    /// <summary>
    /// Each register is split high byte first. For example, 0x0203 gives 0x02, 0x03, so count
    /// registers give 2 × count bytes.
    /// </summary>
    static byte[] Bytes(short[] values, int first, int count) =>
        values.Skip(first).Take(count).SelectMany(v => new[] { (byte)(v >> 8), (byte)v }).ToArray();

    [Fact]
    public void ReadsTypeAndFirmwareFromInputRegisters()
    {
        using var line = new ModbusLine();
        var client = Open(line);

        Assert.True(client.SendFc4(1, 0, 2, out var values), client.Status);

        Assert.Equal(new short[] { 1017, 0x0103 }, values);
    }

    [Fact]
    public void WrittenHoldingRegistersAreReadBack()
    {
        using var line = new ModbusLine();
        var client = Open(line);

        // Registers 2 and 3 are written. Reading 1 to 4 also shows that the neighbours 1 and 4
        // kept their values.
        Assert.True(client.SendFc16(1, 2, 2, [210, -50]), client.Status);
        Assert.True(client.SendFc3(1, 1, 4, out var values), client.Status);

        Assert.Equal(new short[] { 1, 210, -50, 45 }, values);
    }

    [Fact]
    public void IdAssignmentMovesOneOfTwoDevicesSharingAnAddress()
    {
        using var line = new ModbusLine();
        var client = Open(line);
        short[] values = [];

        // FC103 and FC104 expect no reply, so true only means the frame was sent. The pause keeps
        // the next request from overlapping on the line.
        Assert.True(client.SendFc103(10));
        // A request with no reply is given time on the line before the next one.
        Thread.Sleep(200);
        Assert.True(client.SendFc100(0, ref values), client.Status);
        Assert.Equal(10, values[0]);
        // The FC100 reply is laid out as values[0] address, values[1..6] uid (12 bytes),
        // values[7..11] pid (10 bytes) and values[12] type, so 13 registers are needed.
        var uid = Bytes(values, 1, 6);
        var pid = Bytes(values, 7, 5);
        var type = (ushort)values[12];
        Assert.Equal(1022, type);
        Assert.True(client.SendFc101(10, uid, pid, type, ref values), client.Status);
        // Confirming with FC101 and then FC102 moves the device matching uid, pid and type from
        // address 10 to 11. The other device stays at 10.
        Assert.True(client.SendFc102(10, uid, pid, type, 11, ref values), client.Status);
        Assert.True(client.SendFc104(0));
        Thread.Sleep(200);

        Assert.True(client.SendFc4(11, 2, 1, out var moved), client.Status);
        Assert.True(client.SendFc4(10, 2, 1, out var stayed), client.Status);
        Assert.Equal(new short[] { 215 }, moved);
        Assert.Equal(new short[] { 218 }, stayed);
    }

    [Fact]
    public void IdAssignmentRepliesAreReadFromTheirDataBytes()
    {
        // Address, function, data, CRC low and high.
        static byte[] Reply(params byte[] frame)
        {
            var crc = Crc.Calculate(frame);
            // The CRC goes in low byte first, into the two last slots of the frame.
            frame[^2] = (byte)crc;
            frame[^1] = (byte)(crc >> 8);
            return frame;
        }
        // Address 10, function 101, data bytes 2 to 25 and two CRC slots. The 24 data bytes pair
        // into 12 registers, confirmed[1..12]: (2,3) gives 0x0203 and (24,25) gives 0x1819.
        var confirmation = Reply([10, 101, .. Enumerable.Range(2, 24).Select(i => (byte)i), 0, 0]);
        var confirmed = new short[13];
        var updated = new short[1];

        Assert.True(new ServerConfirmation(new ServerConfirmationParameters(10, 1022, [], [])).ProcessResponseFrame(confirmation, confirmed));
        // Data bytes 0 and 11 form the new address, 0x000B = 11.
        Assert.True(new ServerIdUpdate(new ServerIdUpdateParameters(10, 1022, [], [], 11)).ProcessResponseFrame(Reply(10, 102, 0, 11, 0, 0), updated));

        Assert.Equal(new short[] { 0x0203, 0x1819 }, new[] { confirmed[1], confirmed[12] });
        Assert.Equal(11, updated[0]);
    }

    [Fact]
    public void TwoDevicesAnsweringAtOnceGiveACrcMismatch()
    {
        using var line = new ModbusLine();
        var client = Open(line);

        // Two devices share address 10, so both answer and the overlapping frames fail the CRC
        // check.
        Assert.False(client.SendFc4(10, 2, 2, out _));

        Assert.Contains("CRC mismatch", client.Status);
    }

    [Fact]
    public void RefusedValueShowsTheExceptionText()
    {
        using var line = new ModbusLine();
        var client = Open(line);

        // The device refuses 9 for register 0 and answers with Modbus exception code 3.
        Assert.False(client.SendFc6(1, 0, 9));

        Assert.Contains("Exception 3: Invalid data value", client.Status);
    }

    [Fact]
    public void UnknownAddressTimesOut()
    {
        using var line = new ModbusLine();
        var client = Open(line);

        // No device has address 99, so no reply comes within the 300 ms timeout.
        Assert.False(client.SendFc3(99, 0, 1, out _));

        Assert.Contains("timed out", client.Status);
    }
}
