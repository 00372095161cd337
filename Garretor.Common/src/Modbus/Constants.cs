namespace Garretor.Common.Modbus;

/// <summary>
/// MODBUS standard exception codes.
/// </summary>
internal enum ExceptionCode : byte
{
    /// <summary>
    /// Exception code 1.
    /// </summary>
    IllegalFunction = 1,

    /// <summary>
    /// Exception code 2.
    /// </summary>
    IllegalDataAddress = 2,

    /// <summary>
    /// Exception code 3.
    /// </summary>
    IllegalDataValue = 3,

    /// <summary>
    /// Exception code 4.
    /// </summary>
    ServerDeviceFailure = 4,

    /// <summary>
    /// Exception code 5.
    /// </summary>
    Acknowledge = 5,

    /// <summary>
    /// Exception code 6.
    /// </summary>
    ServerDeviceBusy = 6,

    /// <summary>
    /// Exception code 8.
    /// </summary>
    MemoryParityError = 8,

    /// <summary>
    /// Exception code 10.
    /// </summary>
    GatewayPathUnavailable = 10,

    /// <summary>
    /// Exception code 11.
    /// </summary>
    GatewayTargetDeviceFailedToRespond = 11,
}

/// <summary>
/// MODBUS standard function codes (Public Functions 1-127), including
/// some user-defined functions.
/// </summary>
internal enum FunctionCode : byte
{
    /// <summary>
    /// Function code 1.
    /// </summary>
    FC1 = 1,

    /// <summary>
    /// Function code 2.
    /// </summary>
    FC2 = 1 << 1,

    /// <summary>
    /// Function code 3: Read Holding Register
    /// </summary>
    FC3 = (1 << 1) + (1 << 0),

    /// <summary>
    /// Function code 4: Read Input Register
    /// </summary>
    FC4 = (1 << 2),

    /// <summary>
    /// Function code 5: Write Single Discrete Data
    /// </summary>
    FC5 = (1 << 2) + (1 << 0),

    /// <summary>
    /// Function code 6: Write Single Holding Register
    /// </summary>
    FC6 = (1 << 2) + (1 << 1),

    /// <summary>
    /// Function code 15.
    /// </summary>
    FC15 = (1 << 3) + (1 << 2) + (1 << 1) + (1 << 0),

    /// <summary>
    /// Function code 16: Write Multiple Holding Register
    /// </summary>
    FC16 = (1 << 4),

    /// <summary>
    /// Function code 21: Write File Record.
    /// </summary>
    FC21 = (1 << 4) + (1 << 2) + (1 << 0),

    /// <summary>
    /// Function code 17: Report Slave IDs.
    /// </summary>
    REPORT_SLAVE_ID = 17,

    /// <summary>
    /// Function code 20: Read File Record.
    /// </summary>
    READ_FILE_RECORD = 20,

    /// <summary>
    /// Function code 21: Write File Record.
    /// </summary>
    WRITE_FILE_RECORD = 21,

    /// <summary>
    /// Function code 100: Server Introduction.
    /// </summary>
    FC100 = (1 << 6) + (1 << 5) + (1 << 2),

    /// <summary>
    /// Function code 101: Server Confirmation.
    /// </summary>
    FC101 = (1 << 6) + (1 << 5) + (1 << 2) + (1 << 0),

    /// <summary>
    /// Function code 102: Server ID Update.
    /// </summary>
    FC102 = (1 << 6) + (1 << 5) + (1 << 2) + (1 << 1),

    /// <summary>
    /// Function code 103: Start ID Assignment.
    /// </summary>
    FC103 = (1 << 6) + (1 << 5) + (1 << 2) + (1 << 1) + (1 << 0),

    /// <summary>
    /// Function code 104: End ID Assignment.
    /// </summary>
    FC104 = (1 << 6) + (1 << 5) + (1 << 3),

    /// <summary>
    /// Function code exception constant.
    /// </summary>
    ExceptionMask = 128,
}
