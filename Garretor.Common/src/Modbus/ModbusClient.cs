/*
 * Wraps one SerialPort in a Modbus client whose calls return success as a bool and put the detail
 * as text in Status. Open applies the line settings and opens the port, UpdatePortConfiguration
 * changes the settings on an open port, and Close shuts it. Each SendFcN method builds a function
 * object from a matching parameters object and passes the shared port to SendRequestWithTimeout.
 * It then turns the error message or the request frame into Status. Exceptions from opening or
 * closing the port are caught and reported through Status.
 */
using System;
using System.IO.Ports;
using Garretor.Common.Modbus.Functions;
using Garretor.Common.Modbus.Parameters;
using Garretor.Common.Modbus.Functions.UserDefined;
using Garretor.Common.Modbus.Parameters.UserDefined;

namespace Garretor.Common.Modbus;

public class ModbusClient
{
    /// <summary>
    /// Holds the text of the last call's outcome and is overwritten each time, so read it right
    /// after the call it describes.
    /// </summary>
    public string Status { get; private set; }
    /// <summary>
    /// One port object serves the client's whole life; Close keeps it, so a later Open reuses it
    /// with fresh settings.
    /// </summary>
    readonly SerialPort sp = new();

    public ModbusClient()
    {
        // Starts empty rather than null, so callers can read it before any call.
        this.Status = string.Empty;
    }

    public bool Open(string portName, int baudRate, int databits, Parity parity, StopBits stopBits, int timeout)
    {
        // An already open port is reconfigured and not reopened, and it still returns true. The
        // port name of an open port is not changed.
        if(sp.IsOpen)
        {
            // Status reports the port as already opened even though new settings are applied
            // below, and the result of that update is not checked.
            Status = portName + " is already opened";
            UpdatePortConfiguration(portName, baudRate, databits, parity, stopBits, timeout);
            return true;
        }
        // These setters run outside the try, so a value that SerialPort rejects, such as a baud
        // rate of zero or below, throws to the caller instead of returning false.
        sp.PortName = portName;
        sp.BaudRate = baudRate;
        sp.DataBits = databits;
        sp.Parity = parity;
        sp.StopBits = stopBits;
        sp.ReadTimeout = timeout;
        // The write timeout is fixed at 1000 ms; only the read timeout comes from the caller.
        sp.WriteTimeout = 1000;

        // An open failure, such as a missing or busy port, becomes false with the exception
        // message in Status.
        try
        {
            sp.Open();
        }
        catch (Exception e)
        {
            Status = "Error opening " + portName + ": " + e.Message;
            return false;
        }
        Status = portName + " opened successfully";
        return true;
    }

    /// <summary>
    /// Changes only the baud rate and parity. Data bits, stop bits and read timeout are passed back
    /// unchanged from the port, and Status is never set here.
    /// </summary>
    public bool UpdatePortConfiguration(string portName, int baudRate, Parity parity)
    {
        return UpdatePortConfiguration(portName, baudRate, sp.DataBits, parity, sp.StopBits, sp.ReadTimeout);
    }

    /// <summary>
    /// Only works on an open port. The buffers are cleared so bytes framed under the old baud rate
    /// or parity are not read as replies.
    /// </summary>
    bool UpdatePortConfiguration(string port_name, int baudrate, int databits, Parity parity, StopBits stopbits, int timeout)
    {
        if(sp.IsOpen == false)
        {
            return false;
        }

        sp.BaudRate = baudrate;
        sp.DataBits = databits;
        sp.Parity = parity;
        sp.StopBits = stopbits;
        // The write timeout is reset to the same fixed 1000 ms that Open uses.
        sp.WriteTimeout = 1000;
        sp.ReadTimeout = timeout;
        sp.DiscardInBuffer();
        sp.DiscardOutBuffer();
        return true;
    }

    /// <summary>
    /// Closing a port that is not open counts as success.
    /// </summary>
    public bool Close()
    {
        if(sp.IsOpen == false)
        {
            Status = sp.PortName + " is not open";
            return true;
        }

        // A failing Close reports the exception message instead of throwing.
        try
        {
            sp.Close();
        }
        catch (Exception e)
        {
            Status = "Error closing " + sp.PortName + ": " + e.Message;
            return false;
        }
        Status = sp.PortName + " closed successfully";
        return true;
    }

    /// <summary>
    /// The registers argument is not used; the count sent comes from values.Length.
    /// </summary>
    public bool SendFc16(byte address, ushort start, ushort registers, short[] values)
    {
        var function16 = new WriteMultipleRegisters(new WriteMultipleRegistersParameters(address, start, values));
        // The returned values are discarded; write calls only report whether they succeeded.
        var success = function16.SendRequestWithTimeout(sp, out var read_value, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;
        }
        // On success a write puts the request frame text, followed by " @@", into Status, whereas
        // reads only say "Read successful".
        Status = "Write successful : " + function16.RequestFrameString + " @@";
        return true;
    }

    public bool SendFc21(byte address, ushort fileNumber, ushort recordNumber, byte[] recordData)
    {
        // The file number, record number and record bytes reach WriteFileRecordParameters as
        // given, with no check here.
        var function21 = new WriteFileRecord(new WriteFileRecordParameters(address, fileNumber, recordNumber, recordData));
        var success = function21.SendRequestWithTimeout(sp, out var read_value, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;
        }
        Status = "Write successful : " + function21.RequestFrameString + " @@";
        return true;

    }

    public bool SendFc6(byte address, ushort start, ushort value)
    {
        var function6 = new WriteSingleRegister(new WriteSingleRegisterParameters(address, start, value));
        var success = function6.SendRequestWithTimeout(sp, out var read_value, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;
        }
        Status = "Write successful : " + function6.RequestFrameString + " @@";
        return true;
    }

    public bool SendFc5(byte address, ushort start, ushort value)
    {
        // The coil value reaches WriteSingleCoilParameters unchanged, with no check of its range
        // here.
        var function5 = new WriteSingleCoil(new WriteSingleCoilParameters(address, start, value));
        var success = function5.SendRequestWithTimeout(sp, out var read_value, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;
        }
        Status = "Write successful : " + function5.RequestFrameString + " @@";
        return true;
    }

    /// <summary>
    /// Each returned value is 0 or 1, one per requested coil.
    /// </summary>
    public bool SendFc1(byte address, ushort start, ushort registers, out short[] values)
    {
        var function1 = new ReadCoils(new ReadCoilsParameters(address, start, registers));
        // values comes straight from the function's out argument, whether or not the call
        // succeeded.
        var success = function1.SendRequestWithTimeout(sp, out values, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;
        }
        Status = "Read successful";
        return true;
    }

    public bool SendFc2(byte address, ushort start, ushort registers, out short[] values)
    {
        // Same shape as SendFc1; comparing with false behaves like the negation used in the other
        // methods.
        var function2 = new ReadDiscreteInputs(new ReadDiscreteInputsParameters(address, start, registers));
        var success = function2.SendRequestWithTimeout(sp, out values, out var error_message);
        if(success == false)
        {
            Status = "Error in read/write event: " + error_message;
            return false;
        }
        Status = "Read successful";
        return true;
    }

    public bool SendFc3(byte address, ushort start, ushort registers, out short[] values)
    {
        var function3 = new ReadHoldingRegisters(new ReadHoldingRegistersParameters(address, start, registers));
        var success = function3.SendRequestWithTimeout(sp, out values, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;
        }
        Status = "Read successful";
        return true;
    }

    public bool SendFc4(byte address, ushort start, ushort registers, out short[] values)
    {
        // Only the function object differs from SendFc3; the arguments and Status texts are the
        // same.
        var function4 = new ReadInputRegisters(new ReadInputRegistersParameters(address, start, registers));
        var success = function4.SendRequestWithTimeout(sp, out values, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;
        }

        Status = "Read successful";
        return true;
    }

    /// <summary>
    /// Sends user defined function 100. The ref array is replaced by the function's response
    /// values.
    /// </summary>
    public bool SendFc100(byte address, ref short[] values)
    {
        var function100 = new ServerIntroduction(new ServerIntroductionParameters(address));
        // The ref array is passed on as an out argument, so it is replaced even when the call
        // fails, as long as SendRequestWithTimeout returns.
        var success = function100.SendRequestWithTimeout(sp, out values, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;
        }
        // Reports "Assign successful" rather than "Write successful", with the same frame text.
        Status = "Assign successful : " + function100.RequestFrameString + " @@";
        return true;
    }

    /// <summary>
    /// The values argument is left unchanged here; only the success of the write is reported.
    /// </summary>
    public bool SendFc101(byte address, byte[] uid, byte[] pid, ushort type, ref short[] values)
    {
        // The parameters object takes type before uid and pid, an order that differs from this
        // method's own arguments.
        var function101 = new ServerConfirmation(new ServerConfirmationParameters(address, type, uid, pid));
        var success = function101.SendRequestWithTimeout(sp, out var read_value, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;

        }
        Status = "Write successful : " + function101.RequestFrameString + " @@";
        return true;
    }

    public bool SendFc102(byte address, byte[] uid, byte[] pid, ushort type, ushort new_address, ref short[] values)
    {
        // The new address is cast to byte, so values above 255 lose their high bits.
        var function102 = new ServerIdUpdate(new ServerIdUpdateParameters(address, type, uid, pid, (byte) new_address));
        // As in SendFc101, values is left unchanged and only success is reported.
        var success = function102.SendRequestWithTimeout(sp, out var read_value, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;

        }
        Status = "Write successful : " + function102.RequestFrameString + " @@";
        return true;
    }

    /// <summary>
    /// Unlike the other calls, success leaves Status as it was.
    /// </summary>
    public bool SendFc103(byte address)
    {

        var function103 = new StartIdAssignment(new StartIdAssignmentParameters(address));
        var success = function103.SendRequestWithTimeout(sp, out var read_value, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;

        }

        return true;
    }

    /// <summary>
    /// Like SendFc103, success leaves Status showing the previous call's text.
    /// </summary>
    public bool SendFc104(byte address)
    {
        var function104 = new EndIdAssignment(new EndIdAssignmentParameters(address));
        var success = function104.SendRequestWithTimeout(sp, out var read_values, out var error_message);
        if(!success)
        {
            Status = "Error in read/write event: " + error_message;
            return false;
        }
        return true;
    }

}
