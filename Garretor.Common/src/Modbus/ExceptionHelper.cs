/*
 * Turns the exception code byte of a Modbus error reply into text for error messages. The public
 * overload first rejects bytes that are not ExceptionCode members and returns "Unknown exception
 * code: N". The private overload reads the fixed table. For a member with no table entry, it falls
 * back to the code's number and member name.
 */
namespace Garretor.Common.Modbus;

static class ExceptionHelper
{
    /// <summary>
    /// The entries for 4, 5 and 6 differ only in their number.
    /// </summary>
    private static readonly Dictionary<ExceptionCode, string> _descriptions = new()
    {
            { ExceptionCode.IllegalFunction, "Exception 1: Device doesn't support this command" },
            { ExceptionCode.IllegalDataAddress, "Exception 2: Invalid data address" },
            { ExceptionCode.IllegalDataValue, "Exception 3: Invalid data value" },
            { ExceptionCode.ServerDeviceFailure, "Exception 4: Execution of modbus function failed" },
            { ExceptionCode.Acknowledge, "Exception 5: Execution of modbus function failed" },
            { ExceptionCode.ServerDeviceBusy, "Exception 6: Execution of modbus function failed" },
        };

    public static string GetDescription(byte exceptionCode)
    {
        if(Enum.IsDefined(typeof(ExceptionCode), exceptionCode) == false)
        {
            return $"Unknown exception code: {exceptionCode}";
        }

        return GetDescription((ExceptionCode)exceptionCode);
    }

    private static string GetDescription(ExceptionCode exceptionCode)
    {

        if(_descriptions.TryGetValue(exceptionCode, out string? value))
        {
            return value;
        }

        return $"Exception {(byte)exceptionCode}: {exceptionCode}";
    }
}
