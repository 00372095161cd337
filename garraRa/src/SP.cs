/*
 * Keeps one process-wide set of public static fields, which the polling writes and the chart forms
 * read. No locking is shown, so a reader sees whatever value was last assigned. Every field reads
 * zero until it is written, and each range table is allocated at its fixed size when the class is
 * first used.
 */
namespace _garraRa
{
    /// <summary>
    /// Snapshot of the selected device's values that MainForm's polling fills and the chart
    /// forms read. Raw register values keep their register scale (the readers divide by 10);
    /// range tables hold [range index, 0 = minimum / 1 = maximum].
    /// </summary>
    public static partial class SP
    {
        /// <summary>
        /// Sets the first dimension of every range table below, so valid range indexes run from 0
        /// to 15 and index 16 or higher throws IndexOutOfRangeException. Changing this count
        /// resizes all seven tables together.
        /// </summary>
        public const int RangeCount = 16;

        /// <summary>
        /// AQ_Ranges[3, 0] and AQ_Ranges[3, 1] are the minimum and maximum of range 3. A range that
        /// was never written spans 0 to 0.
        /// </summary>
        public static double[,] AQ_Ranges = new double[RangeCount, 2];
        public static double[,] CO2_Ranges = new double[RangeCount, 2];
        public static double[,] DPrange_SPS = new double[RangeCount, 2];
        /// <summary>
        /// DPrange_SPS_6K0 is a separate array of the same size as DPrange_SPS, so writing one
        /// leaves the other unchanged.
        /// </summary>
        public static double[,] DPrange_SPS_6K0 = new double[RangeCount, 2];
        /// <summary>
        /// These table fields are not readonly, so a reassigned table leaves any reader that kept
        /// the old reference holding the older array.
        /// </summary>
        public static double[,] RH_Ranges = new double[RangeCount, 2];
        public static double[,] TEMP_Ranges = new double[RangeCount, 2];
        /// <summary>
        /// TEMP_Ranges_ODXT is separate from TEMP_Ranges in the same way. In every table the second
        /// index may only be 0 or 1, and 2 throws.
        /// </summary>
        public static double[,] TEMP_Ranges_ODXT = new double[RangeCount, 2];

        // Range indexes, modes and flags
        public static int AQ_RangeI, AirFlowVelocity, AirFlowVelocity_2, AnIn_En_1, AnIn_En_2,
            AnIn_En_3, AnIn_En_4, AnIn_Range_Max_1IR, AnIn_Range_Max_2IR, AnIn_Range_Max_3IR,
            AnIn_Range_Max_4IR, AnIn_Range_Min_1IR, AnIn_Range_Min_2IR, AnIn_Range_Min_3IR,
            AnIn_Range_Min_4IR, AnOut_AssignedInput_1, AnOut_AssignedInput_2,
            AnOut_AssignedInput_3, AnOut_Mode_1, AnOut_Mode_2, AnOut_Mode_3, CO2_RangeI, DP_RangeI,
            DiffPressRange, DiffPressRange_2, DisplayMode, DisplayMode_2, Hysteresis,
            InputSourceSelection_3, MB_DirectControl, MB_DirectControl_2, MB_DirectControl_3, Mode,
            OffLevelON, RH_RangeI, Temp_RangeI, Temp_Range_Max_1IR, Temp_Range_Max_2IR,
            Temp_Range_Max_3IR, Temp_Range_Max_4IR, Temp_Range_Min_1IR, Temp_Range_Min_2IR,
            Temp_Range_Min_3IR, Temp_Range_Min_4IR;

        // Values the readers cast to double
        public static decimal Custom_NO2_Alert_Max, Custom_NO2_Alert_Min, Custom_NO2_Range_Max,
            Custom_NO2_Range_Min, Custom_Temp_Alert_Max, Custom_Temp_Alert_Min,
            Custom_Temp_Range_Max, Custom_Temp_Range_Min, MaxPressureLimit, MaxPressureLimit_2,
            MinPressureLimit, MinPressureLimit_2, Voverride_Out_1, Voverride_Out_2, Voverride_Out_3;

        // Levels and limits in their display units
        public static double AQ_Level, AirVolume, AirVolume_2, AnIn_Work_Range_Max_1,
            AnIn_Work_Range_Max_2, AnIn_Work_Range_Min_1, AnIn_Work_Range_Min_2, AnInp_Level_1,
            AnInp_Level_2, AnInp_Level_3, AnInp_Level_4, AnOut1_Level, AnOut2_Level, AnOut3_Level,
            AnOut4_Level, AnOut5_Level, AnOutProp_Level, AnalogInput, AnalogOutput, CO2_Level,
            CO_Level, Custom_CO2_Alert_Max, Custom_CO2_Alert_Min, Custom_CO2_Range_Max,
            Custom_CO2_Range_Min, Custom_CO_Alert_Max, Custom_CO_Alert_Min, Custom_CO_Range_Max,
            Custom_CO_Range_Min, Custom_RH_Alert_Max, Custom_RH_Alert_Max_2, Custom_RH_Alert_Min,
            Custom_RH_Alert_Min_2, Custom_RH_Range_Max, Custom_RH_Range_Max_2, Custom_RH_Range_Min,
            Custom_RH_Range_Min_2, Custom_TVOC_Alert_Max, Custom_TVOC_Alert_Min,
            Custom_TVOC_Range_Max, Custom_TVOC_Range_Min, Custom_Temp_Alert_Max_2,
            Custom_Temp_Alert_Min_2, Custom_Temp_Range_Max_2, Custom_Temp_Range_Min_2, DP_Level,
            DP_Level_2, MaxAirVelocityLimit, MaxAirVelocityLimit_2, MaxAirVelocityRange,
            MaxAirVelocityRange_2, MaxSpeed, MaxSpeed_2, MaxSpeed_3, MaxSpeed_AO1, MaxVolumeLimit,
            MaxVolumeLimit_2, MaxVolumeRange, MaxVolumeRange_2, Max_Out_AO_1, Max_Out_AO_2,
            Max_Out_AO_3, MinAirVelocityLimit, MinAirVelocityLimit_2, MinAirVelocityRange,
            MinAirVelocityRange_2, MinSpeed, MinSpeed_2, MinSpeed_3, MinSpeed_AO1, MinVolumeLimit,
            MinVolumeLimit_2, MinVolumeRange, MinVolumeRange_2, Min_Out_AO_1, Min_Out_AO_2,
            Min_Out_AO_3, NO2_Level, OutVoltageIR, RH_Level, TVOC_Level, TempInput, TempOutput1,
            TempOutput2, TempSetPoint1, TempSetPoint2, Temp_Level, Temp_Level_1, Temp_Level_2,
            Temp_Level_3, Temp_Level_4;
    }
}
