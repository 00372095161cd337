/*
 * Implements Modbus function 2 for discrete inputs, using the same frame layout, buffer sizing and
 * bit unpacking as ReadCoils. The request is 8 bytes with a big-endian address and count, and each
 * data byte of the reply packs 8 inputs, lowest bit first.
 */
using Garretor.Common.Modbus.Parameters;

namespace Garretor.Common.Modbus.Functions;

class ReadDiscreteInputs : FunctionBase<ReadDiscreteInputsParameters>
{
    public ReadDiscreteInputs(ReadDiscreteInputsParameters parameters) : base(FunctionCode.FC2, parameters)
    {
        RequestFrame = new byte[8];
        // Address, function, byte count, two CRC bytes and one byte per 8 inputs: 16 inputs gives
        // (16-1)/8+6 = 7 bytes.
        ResponseFrame = new byte[(this.Parameters.RegisterCount - 1) / 8 + 6];
        ResponseValues = new short[this.Parameters.RegisterCount];
    }

    protected override byte[] RequestFrame { get; }
    protected override byte[] ResponseFrame { get; }
    protected override short[] ResponseValues { get; }

    public override void PrepareRequestFrame(byte[] frame)
    {
        frame[0] = Parameters.ServerId;
        frame[1] = (byte)FunctionCode;
        frame[2] = (byte)(Parameters.FirstRegister >> 8);
        frame[3] = (byte)Parameters.FirstRegister;
        frame[4] = (byte)(Parameters.RegisterCount >> 8);
        frame[5] = (byte)Parameters.RegisterCount;

        var crc = Crc.Calculate(frame);
        frame[frame.Length - 2] = (byte)(crc & 0xFF);
        frame[frame.Length - 1] = (byte)((crc >> 8) & 0xFF);
    }

    public override bool ProcessResponseFrame(byte[] response, short[] values)
    {
        if(!IsFrameValid(response))
        {
            return false;
        }

        byte byteCount = response[2];
        var r = 0;

        for(var j = 0; j < byteCount; j++)
        {
            while(r < Parameters.RegisterCount)
            {
                // r counts values across all bytes while r % 8 picks the bit within the current
                // byte, so input 9 reads bit 1 of response[4].
                values[r] = (short)((response[3 + j] & (1 << (r % 8))) > 0 ? 1 : 0);
                r++;
                if(r % 8 == 0)
                {
                    break;
                }
            }
        }

        return true;
    }
}
