namespace STRAINBUSTERNETLib
{

    /// <summary>
    /// Specifies possible states of device's communication quality.
    /// </summary>
    public enum ECommStatus
    {
        // The interface type, serial number, or baud rate are incorrect.
        sbcsNoInterfaceConnection = 0,

        // All devices responded to the SDS's communication request.
        sbcsOK = 1,

        // Some devices are not communicating recently with the SDS.
        sbcsDisconnectedDevices = 3,

        // Some devices are returning incomplete packets (but not dropped packets).
        // This can be caused by low baud rates or noise on the communication port.
        sbcsMissingValues = 5,
    }

    /// <summary>
    /// Specifies type of device
    /// </summary>
    public enum EDeviceType
    {
        // temperature sensor
        sbdtTemperature = 1,
        //  SB3000-ML, SB4000-M
        sbldPotentiometer = 2,
    }

    /// <summary>
    /// Specifies possible gain values.
    /// </summary>
    public enum EGainSetting
    {
        // Specifies SG2000 Strain Amplifier: 0 - 5 mV/V
        sbgnGain5mV = 0,

        // Specifies SG2000 Strain Amplifier: 0 - 20 mV/V
        sbgnGain20mV = 1,

        // Specifies SG2000 Strain Amplifier: 0 - 100 mV/V
        sbgnGain100mV = 2,

        // Specifies SG2000 Strain Amplifier: 0 - 250 mV/V
        sbgnGain250mV = 3,

        // Specifies SB3000 ML,SB8000,S2020 Strain Amplifrier: 0 - 2.5 mV/V
        sbgnGain2_5mV = 0,

        // Specifies SB3000 ML,SB8000,S2020 Strain Amplifrier: 0 - 10 mV/V
        sbgnGain10mV = 1,

        // Specifies SB3000 ML,SB8000,S2020 Strain Amplifrier: 0 - 60 mV/V
        sbgnGain60mV = 2,

        // Specifies SB3000 ML,SB8000,S2020 Strain Amplifrier: 0 - 180 mV/V
        sbgnGain180mV = 3,
    }

    /// <summary>
    /// Specifies possible language values.
    /// </summary>
    public enum ELanguage
    {
        // Specifies SDS Language based on environment
        sblnDefault = 0,

        // Specifies SDS Language is German
        sblnGerman = 0x07,

        // Specifies SDS Language is English
        sblnEnglish = 0x09,

        // Specifies SDS Language is Dutch
        sblnDutch = 0x13,
    }

    /// <summary>
    /// Specifies type of measurement the device is configured to take.
    /// </summary>
    public enum EMeasurementType
    {
        // Specifies a configuration which cannot be measured.  The
        // CCorrectedMeasurementValue OCX-like control reports "..."  instead of a numeric value.
        sbmtNone = 0,

        // Specifies SG2000 350W Full Bridge Module: 350 ohms, full bridge configuration
        // Specifies SB4000-TA, SB4000-A-ML and SB4000-DA-ML with full bridge: 350-ohm strain
        // Specifies SB3000-ML 350W-250Ohm Full Bridge Strain Module: (Extended date address SB4000)
        sbmtStrain350 = 0x01,

        // Specifies SB4000-TA and SB4000-ML temperature measurement (PT100 sensors)
        sbmtPT100 = 0x02,

        // Specifies SG2000 120W Full Bridge Module: 120 ohms, full bridge configuration
        // Specifies SB4000-TA, SB4000-A-ML and SB4000-DA-ML with full bridge: 120-ohm strain
        // Specifies SB3000-ML 350W-250Ohm Full Bridge Strain Module: (Extended date address SB4000)
        sbmtStrain120 = 0x03,

        // Specifies scd511 module
        // Specifies SB4000-T-ML temperature measurement
        sbmtDC = 0x04,

        // Specifies SG2000 350W Half Bridge Module: 350 ohms, half-bridge configuration
        // Specifies SB4000-TA, SB4000-A-ML and SB4000-DA-ML with half bridge: 350-ohm strain
        // Specifies SB3000-ML 350W-250Ohm Full Bridge Strain Module: (Extended date address SB4000)
        sbmtStrainHalfBridge = 0x05,

        // Specifies SB4000-M, SB4000-ML: Potentiometer
        sbmtPotentio = 0x06,

        // Specifies SB8000-LT: Full bridge configuration
        sbmtTransducerFull = 0x14,

        // Specifies SB8000-LT: half bridge configuration
        sbmtTransducerHalf = 0x15,

        // Specifies SG2000 350W Half Bridge Module: 350 ohms, full-bridge configuration
        // Specifies SB4000-TA, SB4000-A-ML and SB4000-DA-ML with full bridge: 350 ohm strain
        // Specifies SB3000-ML 350W-250Ohm Full Bridge Strain Module: (Extended date address SB4000)
        sbmtStrainFullBridge = 0x24,
    }

    /// <summary>
    /// Specifies possible values for the quality level of a measured value.
    /// </summary>
    public enum EQualities
    {
        // Specifies no communication was received from this device for 3
        // seconds or longer.
        sbquDisconnect = 0x0B,

        // Specifies no updated reading available for this
        // particular sensor.
        sbquNoRecentData = 28,

        // Specifies the sensor reading is below normal limits.
        sbquTooLow = 0x55,

        // Specifies the sensor reading is above normal limits.
        sbquTooHigh = 0x56,

        // Specifies the device returned packets with missing/incomplete data.
        sbquMissingValues = 0x58,

        // Specifies the sensor reading is OK.
        sbquOK = 0xC0,
    }

    /// <summary>
    /// Specifies conditions for which SDS adjusts timestamps.
    /// </summary>
    public enum ETimeCorrectionMode
    {
        // Specifies SDS never adjusts timestamps.
        sbtcNever = 0,

        // Specifies SDS always adjusts displayed timestamps.
        sbtcAlways = 1,

        // Specifies SDS adjusts displayed timestamps only if not actively
        // logging data.
        sbtcDatasharerNotLogging = 2,
    }

    /// <summary>
    /// Specifies the trigger mode of the logger
    /// </summary>
    public enum ETripType
    {
        // Specifies no trigger (i.e. manual logging)
        sbttDisabled = 0,

        // Specifies overflow trigger
        sbttOverflow = 1,

        // Specifies underflow trigger
        sbttUnderflow = 2,

        // Specifies overflow retrigger
        sbttRetriggerOverflow = 3,

        // Specifies underflow retrigger
        sbttRetriggerUnderflow = 4,
    }

    /// <summary>
    /// Specifies possible values for the displayed unit of the sensor readings.
    /// </summary>
    public enum EUnits
    {
        // Specifies no unit.
        sbunNone = 0,

        // Specifies the unit is set to Volts.
        sbunVolts,

        // Specifies the unit is set to Meters/Meter.
        sbunMeterPerMeter,

        // Specifies the unit is set to degrees C.
        sbunDegreesCelsius,

        // Specifies the unit is set to Volts/Volt.
        sbunVoltPerVolt,

        // Specifies the unit is set to percentage.
        sbunPercentage,

        // Specifies the unit is set to user-defined.
        sbunUserDefined = 99,
    }

    /// <summary>
    /// Specifies logger's mode of measurement.
    /// </summary>
    public enum EWantLogData
    {
        // Specifies the Data Sharer will not log data.
        sbldNone = 0,

        // Specifies the Data Sharer will overwrite data that has not been read by the DLL and re-start logging when the sample buffer is full.
        sbldBurstMode = 1,

        // Specifies the Data Sharer will overwrite data in the sample buffer after the buffer fills to its capacity.
        sbldContinuousMode = 2,

        // Specifies modified BurstModeSDS with direction
        sbldBurstModeDN = 3,
    }
}
