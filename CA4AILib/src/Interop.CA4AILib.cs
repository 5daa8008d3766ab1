/*
 * Declares three groups of types: the enumerations of setting values used with the COM object, a
 * sink class that receives the object's notifications, and CA4AIClass, whose members are supplied
 * by the runtime rather than written in C#. A client calls methods on CA4AIClass, and the object
 * answers by calling the _DCA4AIEvents methods on a sink. Each sink method forwards to its
 * delegate field when that field is set. The enum members carry fixed integers that must match
 * what the COM side uses, so they cannot be renumbered.
 */
namespace CA4AILib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Values run from 0 to 13 without gaps. Values 5 to 12 are the thermocouple types B, E, J, K,
    /// N, R, S and T, in that order.
    /// </summary>
    public enum EInputType {

        aiitDcVoltage = 0,

        aiitCurrent = 1,

        aiitResistance = 2,

        aiitPt100 = 3,

        aiitPt1000 = 4,

        aiitTC_Type_B = 5,

        aiitTC_Type_E = 6,

        aiitTC_Type_J = 7,

        aiitTC_Type_K = 8,

        aiitTC_Type_N = 9,

        aiitTC_Type_R = 10,

        aiitTC_Type_S = 11,

        aiitTC_Type_T = 12,

        aiitCjc = 13,
    }

    /// <summary>
    /// Only 0, 7, 9 and 19 are defined. Casting any other integer to ELanguage gives a value with
    /// no name, so a switch over it needs a default branch.
    /// </summary>
    public enum ELanguage {

        ailnDefault = 0,

        ailnGerman = 7,

        ailnEnglish = 9,

        ailnDutch = 19,
    }

    /// <summary>
    /// The number grows as the span shrinks: 0 is 10 V and 6 is 20 mV. A larger value therefore
    /// means a narrower range, not a wider one.
    /// </summary>
    public enum ERange {

        aira10V = 0,

        aira5V = 1,

        aira2V = 2,

        aira500mV = 3,

        aira100mV = 4,

        aira50mV = 5,

        aira20mV = 6,
    }

    /// <summary>
    /// A two-way choice between the range of the input signal and the range of the sensor.
    /// </summary>
    public enum ERangeOf {

        airoInputSignal = 0,

        airoSensor = 1,
    }

    /// <summary>
    /// Values run from 0 to 22 without gaps. Apart from aisuPercent at 0, the order is alphabetical
    /// by unit name, so numeric order says nothing about the kind or size of a unit.
    /// </summary>
    public enum ESensorUnit {

        aisuPercent = 0,

        aisuBar = 1,

        aisuCelsius = 2,

        aisuGrams = 3,

        aisuGramsPerSquaredMillimeter = 4,

        aisuGravity = 5,

        aisuHertz = 6,

        aisuInch = 7,

        aisuKelvin = 8,

        aisuLbs = 9,

        aisuMeter = 10,

        aisuMeterPerMeter = 11,

        aisuMeterPerSec = 12,

        aisuMeterPerSquaredSec = 13,

        aisuNewton = 14,

        aisuNewtonMeter = 15,

        aisuNewtonPerSquaredMillimeter = 16,

        aisuPascal = 17,

        aisuPpm = 18,

        aisuPsi = 19,

        aisuTons = 20,

        aisuVolts = 21,

        aisuVoltsPerVolt = 22,
    }

    /// <summary>
    /// 0 means no time is set, and 1 to 16 are increasing durations from 100 ms to 1 hour.
    /// Comparing two set values numerically therefore orders them by length; for example
    /// aita1Second (4) is less than aita2Minutes (11). Value 0 must be checked first, because it
    /// would sort below every real duration.
    /// </summary>
    public enum ETripActivationTime {

        aitaNotSet = 0,

        aita100Msec = 1,

        aita200Msec = 2,

        aita500Msec = 3,

        aita1Second = 4,

        aita2Seconds = 5,

        aita5Seconds = 6,

        aita10Seconds = 7,

        aita20Seconds = 8,

        aita30Seconds = 9,

        aita1Minute = 10,

        aita2Minutes = 11,

        aita5Minutes = 12,

        aita10Minutes = 13,

        aita20Minutes = 14,

        aita30Minutes = 15,

        aita1Hour = 16,
    }

    /// <summary>
    /// 0 is aivuDefault, and 1 and 2 pick input-signal units or physical units.
    /// </summary>
    public enum EValueUnit {

        aivuDefault = 0,

        aivuInputSignal = 1,

        aivuPhysicalUnits = 2,
    }

    /// <summary>
    /// Managed implementation of _DCA4AIEvents that the COM object calls into. Each method checks
    /// its delegate field for null before invoking it, so a notification with no handler attached
    /// is dropped without error. A multicast delegate stored in a field runs every handler it
    /// holds.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DCA4AIEvents_SinkHelper : _DCA4AIEvents {

        /// <summary>
        /// The fields are public so the code that creates the sink can set or combine delegates
        /// directly. A field left null turns off that notification.
        /// </summary>
        public _DCA4AIEvents_NewMeasValueEventHandler m_NewMeasValueDelegate;

        public _DCA4AIEvents_NewPeakValueEventHandler m_NewPeakValueDelegate;

        public _DCA4AIEvents_NewTripStatusEventHandler m_NewTripStatusDelegate;

        public _DCA4AIEvents_UnitOfValueChangedEventHandler m_UnitOfValueChangedDelegate;

        public _DCA4AIEvents_MaximumValueChangedEventHandler m_MaximumValueChangedDelegate;

        public _DCA4AIEvents_NewChannelNameEventHandler m_NewChannelNameDelegate;

        public _DCA4AIEvents_TareChangedEventHandler m_TareChangedDelegate;

        public _DCA4AIEvents_RangeUnitChangedEventHandler m_RangeUnitChangedDelegate;

        public _DCA4AIEvents_GetInfoFromDeviceCompleteEventHandler m_GetInfoFromDeviceCompleteDelegate;

        /// <summary>
        /// The constructor sets this to 0, and no member of this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        public void NewMeasValue(float a) {
            if ((this.m_NewMeasValueDelegate != null)) {
                this.m_NewMeasValueDelegate(a);
            }
        }

        /// <summary>
        /// a is forwarded as lowvalue and b as highvalue, keeping the order of the interface
        /// method.
        /// </summary>
        public void NewPeakValue(float a, float b) {
            if ((this.m_NewPeakValueDelegate != null)) {
                this.m_NewPeakValueDelegate(a, b);
            }
        }

        public void NewTripStatus(short a) {
            if ((this.m_NewTripStatusDelegate != null)) {
                this.m_NewTripStatusDelegate(a);
            }
        }

        public void UnitOfValueChanged(string a) {
            if ((this.m_UnitOfValueChangedDelegate != null)) {
                this.m_UnitOfValueChangedDelegate(a);
            }
        }

        public void MaximumValueChanged(float a) {
            if ((this.m_MaximumValueChangedDelegate != null)) {
                this.m_MaximumValueChangedDelegate(a);
            }
        }

        public void NewChannelName(string a) {
            if ((this.m_NewChannelNameDelegate != null)) {
                this.m_NewChannelNameDelegate(a);
            }
        }

        public void TareChanged(float a) {
            if ((this.m_TareChangedDelegate != null)) {
                this.m_TareChangedDelegate(a);
            }
        }

        public void RangeUnitChanged(string a) {
            if ((this.m_RangeUnitChangedDelegate != null)) {
                this.m_RangeUnitChangedDelegate(a);
            }
        }

        public void GetInfoFromDeviceComplete() {
            if ((this.m_GetInfoFromDeviceCompleteDelegate != null)) {
                this.m_GetInfoFromDeviceCompleteDelegate();
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. The
        /// explicit assignments repeat the defaults a new object already has, leaving every
        /// notification unhandled until a delegate is set.
        /// </summary>
        internal _DCA4AIEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_NewMeasValueDelegate = null;
            this.m_NewPeakValueDelegate = null;
            this.m_NewTripStatusDelegate = null;
            this.m_UnitOfValueChangedDelegate = null;
            this.m_MaximumValueChangedDelegate = null;
            this.m_NewChannelNameDelegate = null;
            this.m_TareChangedDelegate = null;
            this.m_RangeUnitChangedDelegate = null;
            this.m_GetInfoFromDeviceCompleteDelegate = null;
        }
    }

    /// <summary>
    /// COM class wrapper: ComImport with this GUID makes new CA4AIClass() create the COM object
    /// registered under it. FControl marks it as a control. ComSourceInterfaces names _DCA4AIEvents
    /// as its event source, and the double null ends that list.
    /// </summary>
    [Guid("1E098E5D-A08A-405E-A877-43F35FD38CB3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("CA4AILib._DCA4AIEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CA4AIClass : _DCA4AI, CA4AI, _DCA4AIEvents_Event {

        /// <summary>
        /// extern together with InternalCall means there is no C# body. The runtime forwards each
        /// call to the COM object, and the DispId selects the matching member there.
        /// </summary>
        [DispId(2001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettingsInFlash();

        [DispId(2002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void LoadSettingsFromFlash();

        [DispId(2003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void LoadDefaultSettings();

        [DispId(2004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ViewProperties();

        [DispId(2005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetInfoFromDevice();

        [DispId(2006)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetLocalParam();

        [DispId(2007)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SendAllParam();

        [DispId(2008)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AutoTare();

        [DispId(2009)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ViewPropertiesAsync([MarshalAs(UnmanagedType.BStr)] string Caption);

        [DispId(2010)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PropertiesAsyncComplete();

        [DispId(2011)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SelectChannel(int CommType, int CommNumber, short DeviceNumber, short SlotNumber, short ChannelNumber);

        /// <summary>
        /// Uses the standard AboutBox dispatch id, the same -552 declared on _DCA4AI.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// The events are extern as well. The runtime handles adding or removing a handler through
        /// the event interface, and this class holds no field for it.
        /// </summary>
        public virtual extern event _DCA4AIEvents_NewMeasValueEventHandler NewMeasValue;

        public virtual extern event _DCA4AIEvents_NewPeakValueEventHandler NewPeakValue;

        public virtual extern event _DCA4AIEvents_NewTripStatusEventHandler NewTripStatus;

        public virtual extern event _DCA4AIEvents_UnitOfValueChangedEventHandler UnitOfValueChanged;

        public virtual extern event _DCA4AIEvents_MaximumValueChangedEventHandler MaximumValueChanged;

        public virtual extern event _DCA4AIEvents_NewChannelNameEventHandler NewChannelName;

        public virtual extern event _DCA4AIEvents_TareChangedEventHandler TareChanged;

        public virtual extern event _DCA4AIEvents_RangeUnitChangedEventHandler RangeUnitChanged;

        public virtual extern event _DCA4AIEvents_GetInfoFromDeviceCompleteEventHandler GetInfoFromDeviceComplete;
    }
}
