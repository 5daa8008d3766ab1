/*
 * Declares named integer constants for card models and options, link status, language, measuring
 * mode and type, multiplexer wiring, controller state, data quality, range, scan and sample speed,
 * trip type, units and logging mode. Every member has an explicit value, so reordering or
 * inserting members leaves existing numbers unchanged, but editing a value changes the number any
 * caller stores or exchanges. There are no methods, shared state or call order.
 */
namespace CA3460NETLib
{
    using System.Runtime.CompilerServices;

    public enum ECardOptions
    {
        /// <summary>
        /// An uninitialised ECardOptions field or default(ECardOptions) is 0, which reads as this
        /// member rather than cacoCA3460Base.
        /// </summary>
        cacoCA3460OldBase = 0,
        cacoCA3460Base = 0x11,
        cacoCA3460Option_1_0 = 0x12,
        cacoCA3460Option_0_1 = 0x21,
        cacoCA3460Option_1_1 = 0x22,
        cacoCA3460Option_2_1 = 0x23,
        cacoCA3460Option_0_2 = 0x31,
        /// <summary>
        /// 50 is decimal and equals 0x32, so the hex sequence 0x31, 0x32, 0x33 stays unbroken.
        /// </summary>
        cacoCA3460Option_1_2 = 50,
        cacoCA3460Option_2_2 = 0x33
    }

    /// <summary>
    /// No member is 0, so default(ECardType) matches no name and Enum.IsDefined returns false for
    /// it.
    /// </summary>
    public enum ECardType
    {
        cacdPB3100 = 2,
        cacdCA3460 = 0x40,
        cacdCM3410 = 0x41,
        /// <summary>
        /// 80 is decimal and equals 0x50, directly before 0x51.
        /// </summary>
        cacdCD3733 = 80,
        cacdCO3860 = 0x51,
        cacdCA3540 = 0x60,
        cacdCA3520 = 0x61
    }

    public enum ECommStatus
    {
        cacsNoInterfaceConnection = 0,
        cacsOK = 1,
        cacsDisconnectedDevices = 3,
        cacsMissingValues = 5,
        cacsSynchronizationLost = 8
    }

    public enum ELanguage
    {
        calnDefault = 0,
        calnGerman = 7,
        calnEnglish = 9,
        calnDutch = 0x13
    }

    public enum EMeasMethod
    {
        cammAverage = 0,
        cammMaximum = 1,
        cammMinimum = 2,
        cammMaxMin = 3
    }

    /// <summary>
    /// Values are sparse: 0 to 0x17, then 0x25, 0x26, 50 (0x32) and 0x41 to 0x4c. Casting an
    /// integer in a gap yields an unnamed value, so check it with Enum.IsDefined.
    /// </summary>
    public enum EMeasurementType
    {
        camtNone = 0,
        camtDC = 1,
        camtCurrent = 2,
        camtPotmeter = 3,
        camtPT100 = 4,
        camtStrainFull = 5,
        camtStrainHalf = 6,
        camtStrain120 = 7,
        camtStrain350 = 8,
        camtStrain1000 = 9,
        camtTcTypeB = 10,
        camtTcTypeE = 11,
        camtTcTypeJ = 12,
        camtTcTypeK = 13,
        camtTcTypeN = 14,
        camtTcTypeR = 15,
        camtTcTypeS = 0x10,
        camtTcTypeT = 0x11,
        camtStrainFullBase = 0x12,
        camtResistance = 0x13,
        /// <summary>
        /// 20 is decimal and equals 0x14, between 0x13 and 0x15.
        /// </summary>
        camtLvdtFull = 20,
        camtLvdtHalf = 0x15,
        camtDigitalIn = 0x16,
        camtDigitalOut = 0x17,
        camtTransducerFull = 0x25,
        camtTransducerHalf = 0x26,
        camtTransducerFullBase = 50,
        camtGpsState = 0x41,
        camtGpsSats = 0x42,
        camtGpsPdop = 0x43,
        camtGpsLat = 0x44,
        camtGpsLong = 0x45,
        /// <summary>
        /// 70 is decimal and equals 0x46, between 0x45 and 0x47.
        /// </summary>
        camtGpsSpeed = 70,
        camtGpsBearing = 0x47,
        camtGpsHeight = 0x48,
        camtGpsDate = 0x49,
        camtGpsClock = 0x4a,
        camtGpsDays = 0x4b,
        camtGpsSeconds = 0x4c
    }

    public enum EMuxMode
    {
        camx12_2wire = 0,
        camx6_4wire = 1,
        camx4_6wire = 2,
        camx3_8wire = 3,
        camx10TC_CJC = 4
    }

    public enum EPb3100ControlStatus
    {
        pbcsNormal = 0,
        pbcsRemoteControl = 1,
        pbcsReceivingFirmware = 2,
        pbcsDownloadingData = 3,
        pbcsUpdatingFirmware = 4
    }

    /// <summary>
    /// No member is 0, so a default EQualities value matches no name.
    /// </summary>
    public enum EQualities
    {
        caquDisconnect = 11,
        caquNoRecentData = 0x1c,
        caquTooLow = 0x55,
        caquTooHigh = 0x56,
        caquMissingValues = 0x58,
        caquOK = 0xc0
    }


    /// <summary>
    /// Pairs share values: 1V and 2V are both 1, and 100mV and 40mV are both 2. A switch cannot
    /// list both names of a pair as cases, and ToString on 1 or 2 may return either name of the
    /// pair.
    /// </summary>
    public enum ERangeSetting
    {
        cagnRange10V = 0,
        cagnRange1V = 1,
        cagnRange2V = 1,
        cagnRange100mV = 2,
        cagnRange40mV = 2,
        cagnRange10mV = 3
    }

    /// <summary>
    /// Unlike ERangeSetting, each range here has its own value from 0 to 7, so every value maps
    /// back to one name.
    /// </summary>
    public enum ERangeSetting2
    {
        cagn2Range10V = 0,
        cagn2Range1V = 1,
        cagn2Range500mV = 2,
        cagn2Range200mV = 3,
        cagn2Range20mV = 4,
        cagn2Range10mV = 5,
        cagn2Range5mV = 6,
        cagn2Range2mV = 7
    }

    public enum EScanSpeed
    {
        cassAuto = 0,
        cass5Hz = 1,
        cass100Hz = 2,
        cass1kHz = 3
    }

    public enum ESpeed
    {
        caspNone = 0,
        casp1Hz = 1,
        casp5Hz = 2,
        casp10Hz = 3,
        casp25Hz = 4,
        casp50Hz = 5,
        casp100Hz = 6,
        casp250Hz = 7,
        casp500Hz = 8,
        casp1kHz = 9,
        casp2kHz = 10,
        casp5kHz = 11,
        casp10kHz = 12
    }

    public enum ETripType
    {
        cattDisabled = 0,
        cattOverflow = 1,
        cattUnderflow = 2,
        cattRetriggerOverflow = 3,
        cattRetriggerUnderflow = 4
    }

    public enum EUnits
    {	
		caunNone = 0,
        caunVolts = 1,
        caunMeterPerMeter = 2,
        caunDegreesCelsius = 3,
        caunVoltPerVolt = 4,
        caunPercentage = 5,
        caunKelvin = 6,
        caunDegreesFahrenheit = 7,
        caunAmps = 8,
        caunOhms = 9,
        caunBar = 10,
        caunGrams = 11,
        caunGramsPerSqMm = 12,
        caunHertz = 13,
        caunInch = 14,
        caunPounds = 15,
        caunMeter = 0x10,
        caunMeterPerSecond = 0x11,
        caunMeterPerSqSecond = 0x12,
        caunNewton = 0x13,
        caunNewtonMeter = 20,
        caunNewtonPerSqMm = 0x15,
        caunPascal = 0x16,
        caunPartsPerMillion = 0x17,
        caunPressurePerSqInch = 0x18,
        caunTons = 0x19,
        caunDegrees = 0x1a,
        caunSeconds = 0x1b,
        /// <summary>
        /// This jumps to 0x63 (99); values from 0x1c to 0x62 match no name.
        /// </summary>
        caunUserDefined = 0x63

    }

    public enum EWantLogData
    {
        caldNone = 0,
        caldBurstMode = 1,
        caldContinuousMode = 2,
        caldBurstModeDN = 3
    }
}
