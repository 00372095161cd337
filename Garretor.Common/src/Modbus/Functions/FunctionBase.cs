/*
 * Runs one Modbus RTU request and reply over a serial port for a subclass that owns fixed request,
 * response and value buffers. SendRequestWithTimeout has the subclass fill the request, clears
 * both port buffers and writes the request. It then reads exactly as many bytes as the response
 * buffer holds and has the subclass check the CRC and decode the values. Failures return false
 * with a message instead of throwing.
 */
using System.IO.Ports;
using System.Linq;

namespace Garretor.Common.Modbus.Functions;

abstract class FunctionBase<TParameters>
{
    protected FunctionCode FunctionCode { get; }
    protected TParameters Parameters { get; }

    protected FunctionBase(FunctionCode functionCode, TParameters parameters)
    {
        FunctionCode = functionCode;
        Parameters = parameters;
    }

    protected abstract byte[] RequestFrame { get; }
    protected abstract byte[] ResponseFrame { get; }
    protected abstract short[] ResponseValues { get; }

    public abstract void PrepareRequestFrame(byte[] frame);
    public abstract bool ProcessResponseFrame(byte[] response, short[] values);

    public bool SendRequestWithTimeout(SerialPort port, out short[] values, out string errorMessage)
    {
        // values refers to the array ResponseValues returns, and it holds decoded data only after
        // ProcessResponseFrame succeeds.
        values = ResponseValues;
        errorMessage = string.Empty;
        PrepareRequestFrame(RequestFrame);

        if(!port.IsOpen)
        {
            errorMessage = "Serial port not open";
            return false;
        }
        try
        {
            // Discarding first drops stray bytes from an earlier exchange, which would otherwise
            // be read as the start of this reply.
            port.DiscardOutBuffer();
            port.DiscardInBuffer();
            port.Write(RequestFrame, 0, RequestFrame.Length);
            GetResponse(port, ResponseFrame);
        }
        catch (Exception e) 
        {
            errorMessage = e.Message;
            return false;
        }

        // An empty response buffer means no reply is expected, so GetResponse read nothing and
        // there is nothing to check.
        if(ResponseFrame.Length == 0)
        {
            return true;
        }

        if(!ProcessResponseFrame(ResponseFrame, ResponseValues))
        {
            errorMessage = "CRC mismatch";
            return false;
        }

        return true;
    }
    /// <summary>
    /// Reads exactly response.Length bytes. A short or late reply raises a timeout from ReadByte,
    /// which the caller's catch turns into an error message. An exception reply (id, function |
    /// 0x80, code, CRC) is five bytes long and raises its description.
    /// </summary>
    private void GetResponse(SerialPort port, byte[] response)
    {
        for(var i = 0; i < response.Length; i++)
        {
            response[i] = (byte)port.ReadByte();
            if(i == 2 && (response[1] & (byte)FunctionCode.ExceptionMask) != 0)
            {
                var exception = new byte[] { response[0], response[1], response[2], (byte)port.ReadByte(), (byte)port.ReadByte() };
                throw new InvalidOperationException(IsFrameValid(exception) ? ExceptionHelper.GetDescription(response[2]) : "CRC mismatch");
            }
        }
    }

    public string RequestFrameString
    {
        get
        {
            return string.Join(" : ", RequestFrame.Select(b => b.ToString("X")));
        }
    }

    protected bool IsFrameValid(byte[] frame)
    {
        if(frame.Length < 2)
        {
            return false;
        }

        var crc = Crc.Calculate(frame);
        // Modbus RTU sends the CRC low byte first, so the last byte is the high half. Calculate
        // leaves these two bytes out.
        var receivedCrc = (ushort)((frame[frame.Length - 1] << 8) | frame[frame.Length - 2]);
        return crc == receivedCrc;
    }
}
