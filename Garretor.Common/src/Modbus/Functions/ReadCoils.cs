/*
 * Implements Modbus function 1, reading a run of coils as 0 or 1 values. The constructor sizes the
 * buffers from the parameters. PrepareRequestFrame writes the server id, the function, and the
 * first address and count high byte first, then the CRC low byte first. ProcessResponseFrame
 * checks the CRC and unpacks the bits.
 */
using Garretor.Common.Modbus.Parameters;

namespace Garretor.Common.Modbus.Functions;

class ReadCoils : FunctionBase<ReadCoilsParameters>
{
    public ReadCoils(ReadCoilsParameters parameters) : base(FunctionCode.FC1, parameters)
    {
        RequestFrame = new byte[8];
        // Address, function, byte count and 2 CRC bytes plus one data byte per 8 coils. For
        // example, 10 coils gives (10-1)/8+6 = 7 bytes. A count of 0 gives 6.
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

        // Each data byte packs 8 coils, lowest bit first, and the break at every multiple of 8
        // moves on to the next byte. For 10 coils, values 0-7 come from response[3] and values 8-9
        // from bits 0-1 of response[4].
        for(var j = 0; j < byteCount; j++)
        {
            while(r < Parameters.RegisterCount)
            {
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
