/*
 * Declares a late-bound COM dispatch interface through which .NET code drives the acquisition
 * control's bus, cards, channels, trips, triggers, readings and logger groups. Every call goes
 * through IDispatch by the DispId on the member, so the numbers decide which control member runs,
 * not the names or declaration order, and each number must match the control's own member. Channel
 * members take four 16-bit keys: Port, Address, Channel and MuxNo. Card members take only Port and
 * Address. Indexed properties appear as get_/set_ method pairs that share one DispId, and the
 * setter's value always comes last. The interface holds no state of its own; all of it lives in
 * the COM object behind it.
 */
using System;
using System.Runtime.InteropServices;

namespace CA3460NETLib
{
    /// <summary>
    /// ComImport with this Guid makes a cast of a runtime-callable wrapper to this interface query
    /// the COM object for this interface ID. If the object does not support it, the cast throws
    /// InvalidCastException rather than yielding an object.
    /// </summary>
    [ComImport]
    [Guid("222AC358-3872-4799-B570-F037B3AF2006")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface IMeasurementCardDispatch
    {
        /// <summary>
        /// The interface type, board number, hardware settings and bus speed go as plain short and
        /// int with no MarshalAs, so the default 16- and 32-bit mappings apply. ChangeDriver
        /// further down has the identical parameter list under DispId 1106, so renaming one to the
        /// other without changing its DispId would still call the same control member.
        /// </summary>
        [DispId(39)]
        void SetDriver(short InterfaceType, int BoardNumber, int HardwareSettings, int BusSpeed);

        /// <summary>
        /// Takes no arguments and returns nothing, as does BusReset. A failure therefore reaches
        /// the caller only as a COMException raised from the dispatch call.
        /// </summary>
        [DispId(40)]
        void BusScan();

        /// <summary>
        /// Hidden from type-library browsers but still reachable by DispId 41. Both arguments are
        /// raw 32-bit integers whose meaning this declaration does not define.
        /// </summary>
        [DispId(41)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void ExecuteCommand(int CommandCode, int byCommandOptions);

        /// <summary>
        /// This and the other central or list operations (tare, shunt, peak values, calibrate,
        /// measure) return a 32-bit int straight from the control. Nothing here says whether it is
        /// a count, a status or an error code, so it should not be read as any of these without the
        /// control's contract.
        /// </summary>
        [DispId(42)]
        int BalanceCentral();

        /// <summary>
        /// ChannelList is sent as one BSTR with no format imposed here. A null string goes as a
        /// null BSTR. The same BSTR parameter appears on TareChannels, ShuntChannels,
        /// PeakValuesChannels, CalibrateChannels and MeasureChannels.
        /// </summary>
        [DispId(43)]
        int BalanceChannels([MarshalAs(UnmanagedType.BStr)] string ChannelList);

        /// <summary>
        /// Takes no arguments, like SendAllParam below. Which cards or channels it touches is
        /// therefore decided entirely inside the control.
        /// </summary>
        [DispId(44)]
        void SetLocalParam();

        [DispId(45)]
        void SendAllParam();

        /// <summary>
        /// Takes no arguments. ViewPropertiesEx and ViewPropertiesAsync below add a caption and a
        /// channel list.
        /// </summary>
        [DispId(46)]
        void ViewProperties();

        /// <summary>
        /// DispId -552 is the standard reserved DISPID_ABOUTBOX of COM controls. This member is
        /// found by that fixed number rather than one in the control's own numbering.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        #region Channel extended

        /// <summary>
        /// Each pair in this region has a getter that returns the value for the channel addressed
        /// by Port, Address, Channel and MuxNo, and a setter that takes the same keys plus p4. The
        /// keys travel as 16-bit integers, so only -32768 to 32767 can be expressed. A C# int cast
        /// to short wraps silently in an unchecked context: 40000 becomes 40000 - 65536 = -25536.
        /// </summary>
        [DispId(54)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_MeasurementTypeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        /// <summary>
        /// Shares DispId 54 with the getter above and differs only by the trailing p4, a 16-bit
        /// code the interface does not enumerate.
        /// </summary>
        [DispId(54)]
        void set_MeasurementTypeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        /// <summary>
        /// The range setting is a 16-bit code here. MeasurementRangeEx and RangeInVoltsEx further
        /// down carry a range as a 4-byte float on their own DispIds.
        /// </summary>
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_RangeSettingEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(55)]
        void set_RangeSettingEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        /// <summary>
        /// The reading is a 4-byte float (R4), so about seven significant digits survive. A value
        /// of 1234.5678 comes back near 1234.568. The setter shares DispId 57 and takes a float p4.
        /// </summary>
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_MeasValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(57)]
        void set_MeasValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// Units travel as a 16-bit code here. ChannelUnitsTextEx at DispId 1012 carries units as a
        /// BSTR instead.
        /// </summary>
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_ChannelUnitsEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(58)]
        void set_ChannelUnitsEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        /// <summary>
        /// The time stamp is marshaled as COM CURRENCY, a 64-bit integer scaled by 10,000. A
        /// decimal of 2.5 travels as 25000, and only four fractional digits survive. Values beyond
        /// about plus or minus 922 trillion do not fit and raise an overflow during marshaling.
        /// </summary>
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_ChannelTimeStampEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(59)]
        void set_ChannelTimeStampEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.Currency)] decimal p4);

        /// <summary>
        /// The name is a BSTR in both directions. The interface applies no length or character
        /// limit, and a null string is sent as a null BSTR.
        /// </summary>
        [DispId(60)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChannelNameEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(60)]
        void set_ChannelNameEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.BStr)] string p4);

        /// <summary>
        /// The bridge factor here and KFactorEx below are per-channel 4-byte floats on DispIds 61
        /// and 62. No range is enforced here, so zero or negative values reach the control as
        /// given.
        /// </summary>
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_BridgeFactorEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(61)]
        void set_BridgeFactorEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        [DispId(62)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_KFactorEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(62)]
        void set_KFactorEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        #endregion

        #region Trips

        /// <summary>
        /// Takes the four channel keys, then Trip and TripType as 16-bit values, Level and
        /// Hysteresis as floats, and TripName as a BSTR. SetTripWithTimeout and SetTripPb3100
        /// repeat this exact list and append CURRENCY values after TripName, so argument order must
        /// be kept when moving between them.
        /// </summary>
        [DispId(47)]
        void SetTrip([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short Trip, [MarshalAs(UnmanagedType.I2)] short TripType, [MarshalAs(UnmanagedType.R4)] float Level, [MarshalAs(UnmanagedType.R4)] float Hysteresis, [MarshalAs(UnmanagedType.BStr)] string TripName);

        #endregion

        /// <summary>
        /// Takes a 32-bit ChannelID and returns the VARIANT_BOOL result as a bool. The four keys
        /// are ref, so C# requires them to be assigned before the call. Their incoming values are
        /// also sent to the control, and whatever values the control leaves in them are copied
        /// back.
        /// </summary>
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool FindChannelByID(int ChannelID, [MarshalAs(UnmanagedType.I2)] ref short Port, [MarshalAs(UnmanagedType.I2)] ref short Address, [MarshalAs(UnmanagedType.I2)] ref short Channel, [MarshalAs(UnmanagedType.I2)] ref short MuxNo);

        /// <summary>
        /// The channel ID is a 32-bit integer, wider than the 16-bit keys. It has the same type
        /// FindChannelByID takes, so an ID read here fits that parameter without conversion.
        /// </summary>
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_ChannelIDEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(63)]
        void set_ChannelIDEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I4)] int p4);

        /// <summary>
        /// The balance value is a float. BalanceUseEx below is a separate bool on DispId 65,
        /// marshaled as VARIANT_BOOL, where true travels as -1 and false as 0.
        /// </summary>
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_BalanceValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(64)]
        void set_BalanceValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        [DispId(65)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_BalanceUseEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(65)]
        void set_BalanceUseEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.VariantBool)] bool p4);

        /// <summary>
        /// Quality comes back as a 16-bit code on its own DispId. Reading it alongside MeasValueEx
        /// takes two separate dispatch calls for the same channel.
        /// </summary>
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_MeasQualityEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(66)]
        void set_MeasQualityEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        /// <summary>
        /// Takes no arguments and returns nothing. Unlike SetDriver, it passes no interface type,
        /// board or speed, so any such choice is made inside the control.
        /// </summary>
        [DispId(50)]
        void SelectDefaultInterface();

        /// <summary>
        /// Caption and ChannelList are both BSTRs. ViewPropertiesAsync takes the identical pair
        /// under DispId 1086.
        /// </summary>
        [DispId(51)]
        void ViewPropertiesEx([MarshalAs(UnmanagedType.BStr)] string Caption, [MarshalAs(UnmanagedType.BStr)] string ChannelList);

        /// <summary>
        /// DispIds move into the 1000 range here, and the numbering has gaps. These gaps are not
        /// free slots: any number used must match a member of the control, or the call reaches
        /// whatever the control has under that number.
        /// </summary>
        [DispId(1002)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_CalcBalanceValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1002)]
        void set_CalcBalanceValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// This pair takes only TripNumber, with no channel keys, so the channel it refers to is
        /// not chosen by its arguments. ChannelTripStatusEx below puts the four keys before
        /// TripNumber.
        /// </summary>
        [DispId(1007)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_ChannelTripStatus([MarshalAs(UnmanagedType.I2)] short TripNumber);
        [DispId(1007)]
        void set_ChannelTripStatus([MarshalAs(UnmanagedType.I2)] short TripNumber, [MarshalAs(UnmanagedType.VariantBool)] bool p1);

        /// <summary>
        /// The setter's arguments run Port, Address, Channel, MuxNo, TripNumber, then the bool p5.
        /// Inserting the flag earlier would send it where the control expects a trip number.
        /// </summary>
        [DispId(1008)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_ChannelTripStatusEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short TripNumber);
        [DispId(1008)]
        void set_ChannelTripStatusEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short TripNumber, [MarshalAs(UnmanagedType.VariantBool)] bool p5);

        /// <summary>
        /// Device type is a 16-bit code per channel. CardTypeEx is keyed by Port and Address only
        /// and sits on a different DispId.
        /// </summary>
        [DispId(1010)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_DeviceTypeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1010)]
        void set_DeviceTypeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        /// <summary>
        /// Free-text units travel as a BSTR under DispId 1012, alongside the numeric code of
        /// ChannelUnitsEx.
        /// </summary>
        [DispId(1012)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChannelUnitsTextEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1012)]
        void set_ChannelUnitsTextEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.BStr)] string p4);

        /// <summary>
        /// Factors are indexed by a 16-bit FactorNumber, and this pair has no channel keys. In the
        /// Ex pair below, get_ChannelLinearizationFactorEx(0, 3, 1, 0, 2) passes port 0, address 3,
        /// channel 1 and mux 0 with FactorNumber 2.
        /// </summary>
        [DispId(1013)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_ChannelLinearizationFactor([MarshalAs(UnmanagedType.I2)] short FactorNumber);
        [DispId(1013)]
        void set_ChannelLinearizationFactor([MarshalAs(UnmanagedType.I2)] short FactorNumber, [MarshalAs(UnmanagedType.R4)] float p1);

        [DispId(1014)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_ChannelLinearizationFactorEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short FactorNumber);
        [DispId(1014)]
        void set_ChannelLinearizationFactorEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short FactorNumber, [MarshalAs(UnmanagedType.R4)] float p5);

        /// <summary>
        /// Units for the calculated balance are a 16-bit code, the same width as ChannelUnitsEx.
        /// </summary>
        [DispId(1016)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_CalcBalanceUnitsEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1016)]
        void set_CalcBalanceUnitsEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        /// <summary>
        /// pData is marshaled as a VARIANT (UnmanagedType.Struct on object), so it may carry an
        /// array, a string or a number. This declaration does not fix which, and GetProperties
        /// returns its result as a VARIANT the same way.
        /// </summary>
        [DispId(1017)]
        void SetProperties([MarshalAs(UnmanagedType.Struct)] object pData);

        [DispId(1018)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperties();

        /// <summary>
        /// Appends TripTimeout as COM CURRENCY to the SetTrip arguments. The timeout keeps at most
        /// four fractional digits, so 0.12345 cannot be held exactly and loses its fifth digit.
        /// </summary>
        [DispId(1019)]
        void SetTripWithTimeout([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short Trip, [MarshalAs(UnmanagedType.I2)] short TripType, [MarshalAs(UnmanagedType.R4)] float Level, [MarshalAs(UnmanagedType.R4)] float Hysteresis, [MarshalAs(UnmanagedType.BStr)] string TripName, [MarshalAs(UnmanagedType.Currency)] decimal TripTimeout);

        /// <summary>
        /// Mirrors SetTripWithTimeout, but Trip is by value and every trip field is by ref. The
        /// caller passes assigned variables and gets back whatever the control leaves in them;
        /// TripName returns as a string converted from a BSTR.
        /// </summary>
        [DispId(1020)]
        void GetTripWithTimeout([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short Trip, [MarshalAs(UnmanagedType.I2)] ref short TripType, [MarshalAs(UnmanagedType.R4)] ref float Level, [MarshalAs(UnmanagedType.R4)] ref float Hysteresis, [MarshalAs(UnmanagedType.BStr)] ref string TripName, [MarshalAs(UnmanagedType.Currency)] ref decimal TripTimeout);

        /// <summary>
        /// All of a channel's properties travel as one BSTR. The interface passes the text through
        /// without parsing, so any layout rules belong to the control.
        /// </summary>
        [DispId(1021)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChannelPropertyString([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1021)]
        void set_ChannelPropertyString([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.BStr)] string p4);

        /// <summary>
        /// The interval is a 32-bit integer. The logger's Pb3100LogInterval is only 16-bit and tops
        /// out at 32767.
        /// </summary>
        [DispId(1024)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_MeasIntervalEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1024)]
        void set_MeasIntervalEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I4)] int p4);

        /// <summary>
        /// This, FilterEx and SensorIdEx are bool properties sent as VARIANT_BOOL. When read back,
        /// any nonzero value maps to true and zero to false.
        /// </summary>
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_CycleBufferEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1033)]
        void set_CycleBufferEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.VariantBool)] bool p4);

        [DispId(1034)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_FilterEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1034)]
        void set_FilterEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.VariantBool)] bool p4);

        /// <summary>
        /// Measurement method, ExcitationEx and MuxModeEx are each a 16-bit code per channel, on
        /// consecutive DispIds 1035 to 1037.
        /// </summary>
        [DispId(1035)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_MeasurementMethodEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1035)]
        void set_MeasurementMethodEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        [DispId(1036)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_ExcitationEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1036)]
        void set_ExcitationEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        [DispId(1037)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_MuxModeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1037)]
        void set_MuxModeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        [DispId(1038)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_SensorIdEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1038)]
        void set_SensorIdEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.VariantBool)] bool p4);

        /// <summary>
        /// Returns a VARIANT converted to object. A SAFEARRAY arrives as a managed array, and an
        /// empty VARIANT arrives as null. The element type is not fixed by this declaration, so
        /// callers cast and check for null.
        /// </summary>
        [DispId(1040)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUsedChannelList();

        /// <summary>
        /// Returns a VARIANT in the same way as GetUsedChannelList, under DispId 1041, with no
        /// element type fixed here.
        /// </summary>
        [DispId(1041)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUsedDeviceList();

        /// <summary>
        /// From here, card properties are keyed by Port and Address only, which is why the setter's
        /// value is p2 rather than p4.
        /// </summary>
        [DispId(1045)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CardDescriptionEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address);
        [DispId(1045)]
        void set_CardDescriptionEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.BStr)] string p2);

        /// <summary>
        /// The serial number is 32-bit, the same width ChangeCardAddress, ReplaceCard and
        /// DefineCard use for serial numbers.
        /// </summary>
        [DispId(1046)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_CardSerialNumberEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address);
        [DispId(1046)]
        void set_CardSerialNumberEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I4)] int p2);

        /// <summary>
        /// CardInUseEx and CardConnectedEx are separate bool properties on DispIds 1047 and 1060.
        /// Each read is its own dispatch call.
        /// </summary>
        [DispId(1047)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_CardInUseEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address);
        [DispId(1047)]
        void set_CardInUseEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.VariantBool)] bool p2);

        /// <summary>
        /// Identifies the card by Port and its 32-bit SerialNumber rather than by its current
        /// address. The new address is a 16-bit value.
        /// </summary>
        [DispId(1048)]
        void ChangeCardAddress([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I4)] int SerialNumber, [MarshalAs(UnmanagedType.I2)] short NewAddress);

        /// <summary>
        /// Follows the balance pattern: one call with no arguments, and TareChannels below with a
        /// BSTR list, each returning an int.
        /// </summary>
        [DispId(1052)]
        int TareCentral();

        [DispId(1053)]
        int TareChannels([MarshalAs(UnmanagedType.BStr)] string ChannelList);

        /// <summary>
        /// TareValueEx, TareUseEx and CalcTareValueEx use the same types as the balance trio
        /// BalanceValueEx, BalanceUseEx and CalcBalanceValueEx: float, bool, float.
        /// </summary>
        [DispId(1054)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_TareValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1054)]
        void set_TareValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        [DispId(1055)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_TareUseEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1055)]
        void set_TareUseEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.VariantBool)] bool p4);

        [DispId(1056)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_CalcTareValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1056)]
        void set_CalcTareValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// The shunt value is a per-channel float. ShuntChannels and ShuntCentral below follow the
        /// list-or-none shape of the balance and tare calls.
        /// </summary>
        [DispId(1058)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_ShuntValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1058)]
        void set_ShuntValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        [DispId(1060)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_CardConnectedEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address);
        [DispId(1060)]
        void set_CardConnectedEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.VariantBool)] bool p2);

        /// <summary>
        /// ShuntChannels carries a lower DispId than ShuntCentral, the reverse of the balance and
        /// tare pairs. Only the numbers matter to dispatch, so declaration order has no effect.
        /// </summary>
        [DispId(1061)]
        int ShuntChannels([MarshalAs(UnmanagedType.BStr)] string ChannelList);

        [DispId(1062)]
        int ShuntCentral();

        [DispId(1063)]
        void BusReset();

        /// <summary>
        /// The lookup is keyed by Port, Address and Channel without MuxNo. The location comes back
        /// through three ref shorts, CjcAddress, CjcChannel and CjcMuxNo, with no port among them.
        /// </summary>
        [DispId(1064)]
        void GetChannelCjcLocation([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] ref short CjcAddress, [MarshalAs(UnmanagedType.I2)] ref short CjcChannel, [MarshalAs(UnmanagedType.I2)] ref short CjcMuxNo);

        /// <summary>
        /// Takes the same three keys and the three location values by value, in the order the
        /// getter returns them.
        /// </summary>
        [DispId(1065)]
        void SetChannelCjcLocation([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short CjcAddress, [MarshalAs(UnmanagedType.I2)] short CjcChannel, [MarshalAs(UnmanagedType.I2)] short CjcMuxNo);

        /// <summary>
        /// Takes no arguments. AutomaticConfigurationFixup below takes a BSTR CardLocations whose
        /// format is not defined here.
        /// </summary>
        [DispId(1066)]
        void CheckCardLocations();

        [DispId(1067)]
        void AutomaticConfigurationFixup([MarshalAs(UnmanagedType.BStr)] string CardLocations);

        /// <summary>
        /// Action is a 16-bit code passed unchanged. PeakValuesChannels takes the same Action first
        /// and the channel list second.
        /// </summary>
        [DispId(1070)]
        int PeakValuesCentral([MarshalAs(UnmanagedType.I2)] short Action);

        [DispId(1071)]
        int PeakValuesChannels([MarshalAs(UnmanagedType.I2)] short Action, [MarshalAs(UnmanagedType.BStr)] string ChannelList);

        /// <summary>
        /// High and low peaks are two separate float properties on DispIds 1074 and 1075, so a high
        /// and low pair needs two dispatch calls.
        /// </summary>
        [DispId(1074)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_PeakValueHighEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1074)]
        void set_PeakValueHighEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        [DispId(1075)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_PeakValueLowEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1075)]
        void set_PeakValueLowEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// Dead-band width is a per-channel float with getter and setter on DispId 1077. No range
        /// is enforced by the interface.
        /// </summary>
        [DispId(1077)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_DeadBandWidthEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1077)]
        void set_DeadBandWidthEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// Returns the low and high bounds through two ref floats, which C# requires to be assigned
        /// first. This form has no channel keys; GetMeasurementRangeEx below puts the four keys
        /// before the same two floats.
        /// </summary>
        [DispId(1078)]
        void GetMeasurementRange([MarshalAs(UnmanagedType.R4)] ref float RangeLow, [MarshalAs(UnmanagedType.R4)] ref float RangeHigh);

        [DispId(1079)]
        void GetMeasurementRangeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] ref float RangeLow, [MarshalAs(UnmanagedType.R4)] ref float RangeHigh);

        /// <summary>
        /// Bridge load is a per-channel float on DispId 1081.
        /// </summary>
        [DispId(1081)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_BridgeLoadEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1081)]
        void set_BridgeLoadEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// Slot number is 16-bit and FirmwareVersionEx below is 32-bit. These are the same widths
        /// DefineCard takes for its SlotNumber and FirmwareVersion.
        /// </summary>
        [DispId(1082)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_SlotNumberEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address);
        [DispId(1082)]
        void set_SlotNumberEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short p2);

        [DispId(1083)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_FirmwareVersionEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address);
        [DispId(1083)]
        void set_FirmwareVersionEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I4)] int p2);

        /// <summary>
        /// Two input/output points come back through four ref floats in the order Input1, Output1,
        /// Input2, Output2. SetCalibrationValues takes the same four by value in the same order, so
        /// a misordered call pairs inputs with the wrong outputs.
        /// </summary>
        [DispId(1084)]
        void GetCalibrationValues([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] ref float Input1, [MarshalAs(UnmanagedType.R4)] ref float Output1, [MarshalAs(UnmanagedType.R4)] ref float Input2, [MarshalAs(UnmanagedType.R4)] ref float Output2);

        [DispId(1085)]
        void SetCalibrationValues([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float Input1, [MarshalAs(UnmanagedType.R4)] float Output1, [MarshalAs(UnmanagedType.R4)] float Input2, [MarshalAs(UnmanagedType.R4)] float Output2);

        /// <summary>
        /// Takes the same arguments as ViewPropertiesEx and returns nothing.
        /// PropertiesAsyncComplete below takes no arguments and returns a bool, which a caller can
        /// poll.
        /// </summary>
        [DispId(1086)]
        void ViewPropertiesAsync([MarshalAs(UnmanagedType.BStr)] string Caption, [MarshalAs(UnmanagedType.BStr)] string ChannelList);

        [DispId(1087)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool PropertiesAsyncComplete();

        /// <summary>
        /// Channels is an [In] VARIANT, so nothing is copied back into it. Interval goes as a
        /// default 32-bit int.
        /// </summary>
        [DispId(1088)]
        void ConfigureMeasurement([In, MarshalAs(UnmanagedType.Struct)] object Channels, [In] int Interval);

        /// <summary>
        /// Channels is by value and BlockSize is 16-bit, so at most 32767. HasData and MeasValues
        /// are by ref: the bool and the VARIANT the control leaves in them are copied back.
        /// MeasValues arrives as whatever object that VARIANT held.
        /// </summary>
        [DispId(1089)]
        void GetMeasurementBlock([MarshalAs(UnmanagedType.Struct)] object Channels, [MarshalAs(UnmanagedType.I2)] short BlockSize, [MarshalAs(UnmanagedType.VariantBool)] ref bool HasData, [MarshalAs(UnmanagedType.Struct)] ref object MeasValues);

        /// <summary>
        /// Takes TriggerType, two float levels, a float hysteresis and a 16-bit ActivationPeriod.
        /// GetTrigger below returns the same five through ref parameters in the same order.
        /// </summary>
        [DispId(1094)]
        void SetTrigger([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short TriggerType, [MarshalAs(UnmanagedType.R4)] float Level1, [MarshalAs(UnmanagedType.R4)] float Level2, [MarshalAs(UnmanagedType.R4)] float Hysteresis, [MarshalAs(UnmanagedType.I2)] short ActivationPeriod);

        [DispId(1095)]
        void GetTrigger([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] ref short TriggerType, [MarshalAs(UnmanagedType.R4)] ref float Level1, [MarshalAs(UnmanagedType.R4)] ref float Level2, [MarshalAs(UnmanagedType.R4)] ref float Hysteresis, [MarshalAs(UnmanagedType.I2)] ref short ActivationPeriod);

        /// <summary>
        /// Keyed by the current Port and Address, with the new serial as a 32-bit int. DefineCard
        /// below takes every card field by value: serial and firmware as 32-bit, slot, type and
        /// options as 16-bit.
        /// </summary>
        [DispId(1096)]
        void ReplaceCard([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I4)] int NewSerialNumber);

        [DispId(1097)]
        void DefineCard([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I4)] int SerialNumber, [MarshalAs(UnmanagedType.I4)] int FirmwareVersion, [MarshalAs(UnmanagedType.I2)] short SlotNumber, [MarshalAs(UnmanagedType.I2)] short CardType, [MarshalAs(UnmanagedType.I2)] short CardOptions);

        /// <summary>
        /// Card options are a 16-bit value, the same width as the CardOptions argument of
        /// DefineCard.
        /// </summary>
        [DispId(1098)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_CardOptionsEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address);
        [DispId(1098)]
        void set_CardOptionsEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short p2);

        /// <summary>
        /// Phase angle is a per-channel float on DispId 1101.
        /// </summary>
        [DispId(1101)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_PhaseAngleEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1101)]
        void set_PhaseAngleEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// Takes two bools sent as VARIANT_BOOL. GetSynchronization at DispId 1105 returns two
        /// bools, CanSynchronize and IsSynchronized, through ref parameters.
        /// </summary>
        [DispId(1102)]
        void SetSynchronization([MarshalAs(UnmanagedType.VariantBool)] bool Active, [MarshalAs(UnmanagedType.VariantBool)] bool SynchronizeNow);

        /// <summary>
        /// Burnout detection is a per-channel bool on DispId 1104.
        /// </summary>
        [DispId(1104)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_BurnoutDetectionEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1104)]
        void set_BurnoutDetectionEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.VariantBool)] bool p4);

        [DispId(1105)]
        void GetSynchronization([MarshalAs(UnmanagedType.VariantBool)] ref bool CanSynchronize, [MarshalAs(UnmanagedType.VariantBool)] ref bool IsSynchronized);

        /// <summary>
        /// Has the same four default-marshaled parameters as SetDriver, but DispId 1106 routes it
        /// to a different control member.
        /// </summary>
        [DispId(1106)]
        void ChangeDriver(short InterfaceType, int BoardNumber, int HardwareSettings, int BusSpeed);

        /// <summary>
        /// Card type is a 16-bit code keyed by Port and Address.
        /// </summary>
        [DispId(1108)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_CardTypeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address);
        [DispId(1108)]
        void set_CardTypeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short p2);

        /// <summary>
        /// Scan speed is a 16-bit code per channel.
        /// </summary>
        [DispId(1110)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_ScanSpeedEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1110)]
        void set_ScanSpeedEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        /// <summary>
        /// A plain method rather than a property setter, so there is no matching getter. The value
        /// goes as a 4-byte float.
        /// </summary>
        [DispId(1111)]
        void SetOutputEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float MeasValue);

        /// <summary>
        /// Keyed by Port, Address and Channel, with no MuxNo. BitMask and BitValues are sent as two
        /// separate 32-bit ints, and the interface does not combine them.
        /// </summary>
        [DispId(1112)]
        void SetDigitalOutputs([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I4)] int BitMask, [MarshalAs(UnmanagedType.I4)] int BitValues);

        /// <summary>
        /// Returns an int like the other list calls. SingleMeasurementValueEx below is a separate
        /// per-channel float property on DispId 1115.
        /// </summary>
        [DispId(1114)]
        int MeasureChannels([MarshalAs(UnmanagedType.BStr)] string ChannelList);

        [DispId(1115)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_SingleMeasurementValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1115)]
        void set_SingleMeasurementValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// Communication state is a 16-bit code per card.
        /// </summary>
        [DispId(1118)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_CardCommStateEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address);
        [DispId(1118)]
        void set_CardCommStateEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short p2);

        /// <summary>
        /// Auto-send is a per-channel bool on DispId 1119.
        /// </summary>
        [DispId(1119)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_AutoSendEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1119)]
        void set_AutoSendEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.VariantBool)] bool p4);

        /// <summary>
        /// SendCalFloat and SendCalInt share the same leading five arguments. They differ only in
        /// the value's type, R4 versus I4, so the method chosen decides both the DispId and the
        /// encoding the control receives.
        /// </summary>
        [DispId(1120)]
        void SendCalFloat([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short CalIndex, [MarshalAs(UnmanagedType.R4)] float newValue);

        [DispId(1121)]
        void SendCalInt([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short CalIndex, [MarshalAs(UnmanagedType.I4)] int newValue);

        /// <summary>
        /// Keyed by Port, Address and Channel, with no MuxNo. Length is 16-bit and Can1 and Can2
        /// are two 32-bit ints, passed through unchanged.
        /// </summary>
        [DispId(1122)]
        void SendCanCommand([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short Length, [MarshalAs(UnmanagedType.I4)] int Can1, [MarshalAs(UnmanagedType.I4)] int Can2);

        /// <summary>
        /// Returns nothing. GetCalFloat and GetCalInt below take all five keys and the value by ref
        /// and return a bool. Whatever the control leaves in those arguments, keys included, is
        /// copied back.
        /// </summary>
        [DispId(1123)]
        void RequestCalValue([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short CalIndex);

        [DispId(1124)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetCalFloat([MarshalAs(UnmanagedType.I2)] ref short Port, [MarshalAs(UnmanagedType.I2)] ref short Address, [MarshalAs(UnmanagedType.I2)] ref short Channel, [MarshalAs(UnmanagedType.I2)] ref short MuxNo, [MarshalAs(UnmanagedType.I2)] ref short CalIndex, [MarshalAs(UnmanagedType.R4)] ref float newValue);

        [DispId(1125)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetCalInt([MarshalAs(UnmanagedType.I2)] ref short Port, [MarshalAs(UnmanagedType.I2)] ref short Address, [MarshalAs(UnmanagedType.I2)] ref short Channel, [MarshalAs(UnmanagedType.I2)] ref short MuxNo, [MarshalAs(UnmanagedType.I2)] ref short CalIndex, [MarshalAs(UnmanagedType.I4)] ref int newValue);

        /// <summary>
        /// Excitation frequency is a 16-bit code. It is distinct from the ExcitationEx code and
        /// from the ExcitationVoltageEx float.
        /// </summary>
        [DispId(1127)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_ExcitationFrequencyEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1127)]
        void set_ExcitationFrequencyEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        /// <summary>
        /// CBalanceValueEx and CalcCBalanceValueEx form a float pair on DispIds 1130 and 1131, with
        /// the same types as BalanceValueEx and CalcBalanceValueEx.
        /// </summary>
        [DispId(1130)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_CBalanceValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1130)]
        void set_CBalanceValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        [DispId(1131)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_CalcCBalanceValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1131)]
        void set_CalcCBalanceValueEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// From here, logger members are keyed by a 16-bit Group instead of channel keys. This one
        /// takes no arguments.
        /// </summary>
        [DispId(1145)]
        void Pb3100LogClear();

        /// <summary>
        /// Group activity is a bool per group. The setter takes Group and then p1.
        /// </summary>
        [DispId(1147)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_Pb3100LogGroupActive([MarshalAs(UnmanagedType.I2)] short Group);
        [DispId(1147)]
        void set_Pb3100LogGroupActive([MarshalAs(UnmanagedType.I2)] short Group, [MarshalAs(UnmanagedType.VariantBool)] bool p1);

        /// <summary>
        /// A group's channels travel as one BSTR. GetPb3100LogActiveChannels and
        /// SetPb3100LogActiveChannels below carry a selection as a VARIANT with a count.
        /// </summary>
        [DispId(1148)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Pb3100LogChannels([MarshalAs(UnmanagedType.I2)] short Group);
        [DispId(1148)]
        void set_Pb3100LogChannels([MarshalAs(UnmanagedType.I2)] short Group, [MarshalAs(UnmanagedType.BStr)] string p1);

        /// <summary>
        /// The group interval is 16-bit, so at most 32767.
        /// </summary>
        [DispId(1149)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_Pb3100LogInterval([MarshalAs(UnmanagedType.I2)] short Group);
        [DispId(1149)]
        void set_Pb3100LogInterval([MarshalAs(UnmanagedType.I2)] short Group, [MarshalAs(UnmanagedType.I2)] short p1);

        [DispId(1150)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_Pb3100LogStoreMode([MarshalAs(UnmanagedType.I2)] short Group);
        [DispId(1150)]
        void set_Pb3100LogStoreMode([MarshalAs(UnmanagedType.I2)] short Group, [MarshalAs(UnmanagedType.I2)] short p1);

        [DispId(1151)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_Pb3100LogActivationMode([MarshalAs(UnmanagedType.I2)] short Group);
        [DispId(1151)]
        void set_Pb3100LogActivationMode([MarshalAs(UnmanagedType.I2)] short Group, [MarshalAs(UnmanagedType.I2)] short p1);

        /// <summary>
        /// The trigger channel is 32-bit, the same width as ChannelIDEx values and unlike the
        /// 16-bit keys.
        /// </summary>
        [DispId(1152)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_Pb3100LogTriggerChannel([MarshalAs(UnmanagedType.I2)] short Group);
        [DispId(1152)]
        void set_Pb3100LogTriggerChannel([MarshalAs(UnmanagedType.I2)] short Group, [MarshalAs(UnmanagedType.I4)] int p1);

        /// <summary>
        /// Pretrigger here and posttrigger below are both 16-bit per group.
        /// </summary>
        [DispId(1153)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_Pb3100LogPretrigger([MarshalAs(UnmanagedType.I2)] short Group);
        [DispId(1153)]
        void set_Pb3100LogPretrigger([MarshalAs(UnmanagedType.I2)] short Group, [MarshalAs(UnmanagedType.I2)] short p1);

        [DispId(1154)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_Pb3100LogPosttrigger([MarshalAs(UnmanagedType.I2)] short Group);
        [DispId(1154)]
        void set_Pb3100LogPosttrigger([MarshalAs(UnmanagedType.I2)] short Group, [MarshalAs(UnmanagedType.I2)] short p1);

        /// <summary>
        /// The use flag is a bool and EModulusEx below is a float, on separate DispIds 1156 and
        /// 1158.
        /// </summary>
        [DispId(1156)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_EModulusUseEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1156)]
        void set_EModulusUseEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.VariantBool)] bool p4);

        [DispId(1158)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_EModulusEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1158)]
        void set_EModulusEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// Extends the SetTrip arguments with two CURRENCY values, TripMinDuration and
        /// TripActDelay. Each keeps four fractional digits; 0.5 travels as 5000.
        /// </summary>
        [DispId(1159)]
        void SetTripPb3100([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short Trip, [MarshalAs(UnmanagedType.I2)] short TripType, [MarshalAs(UnmanagedType.R4)] float Level, [MarshalAs(UnmanagedType.R4)] float Hysteresis, [MarshalAs(UnmanagedType.BStr)] string TripName, [MarshalAs(UnmanagedType.Currency)] decimal TripMinDuration, [MarshalAs(UnmanagedType.Currency)] decimal TripActDelay);

        /// <summary>
        /// The ref counterpart of SetTripPb3100. Trip is by value and all later fields are by ref,
        /// so they are copied back after the call.
        /// </summary>
        [DispId(1160)]
        void GetTripPb3100([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short Trip, [MarshalAs(UnmanagedType.I2)] ref short TripType, [MarshalAs(UnmanagedType.R4)] ref float Level, [MarshalAs(UnmanagedType.R4)] ref float Hysteresis, [MarshalAs(UnmanagedType.BStr)] ref string TripName, [MarshalAs(UnmanagedType.Currency)] ref decimal TripMinDuration, [MarshalAs(UnmanagedType.Currency)] ref decimal TripActDelay);

        /// <summary>
        /// Returns an int and hands ChannelSelection back by ref. SetPb3100LogActiveChannels takes
        /// Count separately and the selection as [In], so nothing is copied back into it.
        /// </summary>
        [DispId(1161)]
        int GetPb3100LogActiveChannels([MarshalAs(UnmanagedType.I2)] short Group, [MarshalAs(UnmanagedType.Struct)] ref object ChannelSelection);

        [DispId(1162)]
        void SetPb3100LogActiveChannels([MarshalAs(UnmanagedType.I2)] short Group, [MarshalAs(UnmanagedType.I4)] int Count, [In, MarshalAs(UnmanagedType.Struct)] object ChannelSelection);

        /// <summary>
        /// FirstBlock and LastBlock have no MarshalAs, but int already maps to 32 bits, the same as
        /// TotalBlocks' explicit I4.
        /// </summary>
        [DispId(1173)]
        void GetPb3100LogUsage(ref int FirstBlock, ref int LastBlock, [MarshalAs(UnmanagedType.I4)] ref int TotalBlocks);

        /// <summary>
        /// Returns nothing and has no ref parameters, so this call does not deliver the data
        /// through its return value or arguments.
        /// </summary>
        [DispId(1174)]
        void GetPb3100LogData([MarshalAs(UnmanagedType.I4)] int FirstBlock, [MarshalAs(UnmanagedType.I4)] int BlockCount);

        /// <summary>
        /// Status is a 16-bit value passed unchanged.
        /// </summary>
        [DispId(1176)]
        void SetPb3100ControlStatus([MarshalAs(UnmanagedType.I2)] short Status);

        /// <summary>
        /// Excitation voltage is a per-channel float on DispId 1180.
        /// </summary>
        [DispId(1180)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_ExcitationVoltageEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1180)]
        void set_ExcitationVoltageEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// Signal mode and PolarityEx below are 16-bit codes per channel.
        /// </summary>
        [DispId(1181)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_SignalModeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1181)]
        void set_SignalModeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        [DispId(1182)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_PolarityEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1182)]
        void set_PolarityEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        /// <summary>
        /// Amplifier output is a per-channel float on DispId 1188.
        /// </summary>
        [DispId(1188)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_AmplifierVoutEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1188)]
        void set_AmplifierVoutEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// RangeInVoltsEx, MeasurementRangeEx, SensorVperVEx and SensorRangeEx are floats on
        /// consecutive DispIds 1189 to 1192, each with its own getter and setter.
        /// </summary>
        [DispId(1189)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_RangeInVoltsEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1189)]
        void set_RangeInVoltsEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        [DispId(1190)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_MeasurementRangeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1190)]
        void set_MeasurementRangeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        [DispId(1191)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_SensorVperVEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1191)]
        void set_SensorVperVEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        [DispId(1192)]
        [return: MarshalAs(UnmanagedType.R4)]
        float get_SensorRangeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1192)]
        void set_SensorRangeEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.R4)] float p4);

        /// <summary>
        /// Keyed by Port, Address and Channel, with no MuxNo. Command is a BSTR passed through
        /// without parsing.
        /// </summary>
        [DispId(1193)]
        void InternalChannelCommand([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.BStr)] string Command);

        /// <summary>
        /// Follows the balance and tare shape: no arguments here, and CalibrateChannels below with
        /// a BSTR list, both returning an int.
        /// </summary>
        [DispId(1195)]
        int CalibrateCentral();

        [DispId(1196)]
        int CalibrateChannels([MarshalAs(UnmanagedType.BStr)] string ChannelList);

        /// <summary>
        /// Measurement frequency is a 32-bit int per channel.
        /// </summary>
        [DispId(1198)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_MeasFrequencyEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1198)]
        void set_MeasFrequencyEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I4)] int p4);

        /// <summary>
        /// CfMasterEx is a card-level 16-bit value keyed by Port and Address.
        /// </summary>
        [DispId(1199)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_CfMasterEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address);
        [DispId(1199)]
        void set_CfMasterEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short p2);

        /// <summary>
        /// Unlike GetChannelCjcLocation, the lookup includes MuxNo. The location comes back through
        /// three ref shorts, CdAddress, CdChannel and CdMuxNo.
        /// </summary>
        [DispId(1202)]
        void GetCommonDummyLocation([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] ref short CdAddress, [MarshalAs(UnmanagedType.I2)] ref short CdChannel, [MarshalAs(UnmanagedType.I2)] ref short CdMuxNo);

        [DispId(1203)]
        void SetCommonDummyLocation([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short CdAddress, [MarshalAs(UnmanagedType.I2)] short CdChannel, [MarshalAs(UnmanagedType.I2)] short CdMuxNo);

        /// <summary>
        /// The digit count is a 16-bit value per channel, with no range enforced here.
        /// </summary>
        [DispId(1204)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_PostCommaDigitsEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo);
        [DispId(1204)]
        void set_PostCommaDigitsEx([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short MuxNo, [MarshalAs(UnmanagedType.I2)] short p4);

        /// <summary>
        /// Takes three 32-bit ints. GetPb3100ExternalSync below returns the same three through ref
        /// parameters in the same order.
        /// </summary>
        [DispId(1205)]
        void SetPb3100ExternalSync([MarshalAs(UnmanagedType.I4)] int ExtInput, [MarshalAs(UnmanagedType.I4)] int Options, [MarshalAs(UnmanagedType.I4)] int ChannelSelect);

        [DispId(1206)]
        void GetPb3100ExternalSync([MarshalAs(UnmanagedType.I4)] ref int ExtInput, [MarshalAs(UnmanagedType.I4)] ref int Options, [MarshalAs(UnmanagedType.I4)] ref int ChannelSelect);

        /// <summary>
        /// The address goes as a BSTR without validation here, and the int result comes straight
        /// from the control.
        /// </summary>
        [DispId(1207)]
        int RegisterDeviceByIp([MarshalAs(UnmanagedType.BStr)] string IpAddress);

        /// <summary>
        /// Length and Data are passed separately, so nothing here checks that Length matches the
        /// size of the VARIANT Data.
        /// </summary>
        [DispId(1208)]
        void SetPb3100Configuration([MarshalAs(UnmanagedType.I4)] int Length, [MarshalAs(UnmanagedType.Struct)] object Data);
    }
}
