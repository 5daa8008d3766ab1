/*
 * Declares the managed side of two COM components so C# code can call them. Each interface is
 * marked ComImport with a GUID, so the runtime routes calls to a COM object instead of to managed
 * code. Callers create a component through the NetworkShare or VChannels interface, whose CoClass
 * attribute makes `new` build the matching ...Class type. That class's extern members have no
 * body, and the runtime forwards each call to the object. Strings cross as BSTRs, object values as
 * VARIANTs, decimals as OLE CURRENCY, and System.Array arguments as arrays passed by reference in
 * both directions.
 */
namespace DATASHARERLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// INetworkShare Interface
    /// </summary>
    [ComImport()]
    [Guid("800FBAE3-E4A7-11D5-B5EE-00A024338AF6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INetworkShare {
        
        /// <summary>
        /// Late-bound callers find this member through dispatch id 1, while the FDual flag lets
        /// early-bound callers use the vtable instead. Both arguments are input only. The string is
        /// marshaled as a BSTR, and nothing on the managed side ties nLength to its length.
        /// </summary>
        [DispId(1)]
        void Message([In()] int nLength, [In()] [MarshalAs(UnmanagedType.BStr)] string byData);
    }
    
    /// <summary>
    /// IVChannels Interface
    /// </summary>
    [ComImport()]
    [Guid("D0CD94A7-D0EB-49B2-89DA-68489817B53C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVChannels {
        
        /// <summary>
        /// The 32-bit result comes straight from the COM object, with no conversion on the managed
        /// side.
        /// </summary>
        [DispId(1)]
        int GetSourceMask();
        
        /// <summary>
        /// ChannelID is in/out: the caller's value is sent, and whatever the component writes back
        /// replaces it. C# callers may leave out the trailing arguments. The compiler then supplies
        /// an empty Name and Units, a single backtick for Description and 9999 for
        /// PreferredExponent. LowerLimit and UpperLimit are optional but have no
        /// DefaultParameterValue here.
        /// </summary>
        [DispId(2)]
        void SetChannel([In()] [Out()] ref int ChannelID, [Optional()] [DefaultParameterValue("")] [In()] [MarshalAs(UnmanagedType.BStr)] string Name, [Optional()] [DefaultParameterValue("`")] [In()] [MarshalAs(UnmanagedType.BStr)] string Description, [Optional()] [DefaultParameterValue("")] [In()] [MarshalAs(UnmanagedType.BStr)] string Units, [Optional()] [DefaultParameterValue(((short)(9999)))] [In()] short PreferredExponent, [Optional()] [In()] double LowerLimit, [Optional()] [In()] double UpperLimit);
        
        /// <summary>
        /// msecInterval crosses as OLE CURRENCY, a 64-bit integer scaled by 10,000. Digits past the
        /// fourth decimal place are lost, and values beyond about ±922 trillion cannot be
        /// represented.
        /// </summary>
        [DispId(3)]
        short SetChannelFormula([In()] int ChannelID, [In()] [MarshalAs(UnmanagedType.BStr)] string Formula, [In()] [MarshalAs(UnmanagedType.Currency)] decimal msecInterval);
        
        /// <summary>
        /// The five arrays are passed by reference, so the component may rewrite or replace them
        /// and the caller sees the result. TripCount is sent separately, and the managed side does
        /// not check it against the array lengths.
        /// </summary>
        [DispId(4)]
        void SetChannelTrips([In()] int ChannelID, [In()] short TripCount, [In()] [Out()] ref System.Array TripTypes, [In()] [Out()] ref System.Array TripNames, [In()] [Out()] ref System.Array TripLevels, [In()] [Out()] ref System.Array TripHysteresis, [In()] [Out()] ref System.Array TripTimeout);
        
        /// <summary>
        /// ChannelIDs is in/out, so the array the caller passes may come back altered or replaced.
        /// nChannels is sent alongside it as a plain input.
        /// </summary>
        [DispId(5)]
        int GetChannelIDs([In()] int nChannels, [In()] [Out()] ref System.Array ChannelIDs);
        
        /// <summary>
        /// Every argument after ChannelID is in/out. The three strings cross as BSTRs and, like the
        /// numeric values, are overwritten with what the component writes back. Writeable is a
        /// short rather than a bool.
        /// </summary>
        [DispId(6)]
        bool GetChannelInformation([In()] int ChannelID, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Description, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Units, [In()] [Out()] ref short PreferredExponent, [In()] [Out()] ref double LowerLimit, [In()] [Out()] ref double UpperLimit, [In()] [Out()] ref short Writeable);
        
        /// <summary>
        /// Formula and msecInterval are both in/out. msecInterval uses OLE CURRENCY, with the same
        /// four-decimal limit as SetChannelFormula.
        /// </summary>
        [DispId(7)]
        bool GetChannelFormula([In()] int ChannelID, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Formula, [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal msecInterval);
        
        /// <summary>
        /// Results come back through the in/out Formula, errCode, errStart and errSize rather than
        /// through a return value. Simplify and ChannelName are input only.
        /// </summary>
        [DispId(8)]
        void CheckFormula([In()] bool Simplify, [In()] [MarshalAs(UnmanagedType.BStr)] string ChannelName, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Formula, [In()] [Out()] ref short errCode, [In()] [Out()] ref short errStart, [In()] [Out()] ref short errSize);
        
        /// <summary>
        /// Takes the same parameter list as SetChannelTrips, but returns a bool and reads values
        /// back through the five by-reference arrays.
        /// </summary>
        [DispId(9)]
        bool GetChannelTrips([In()] int ChannelID, [In()] short TripCount, [In()] [Out()] ref System.Array TripTypes, [In()] [Out()] ref System.Array TripNames, [In()] [Out()] ref System.Array TripLevels, [In()] [Out()] ref System.Array TripHysteresis, [In()] [Out()] ref System.Array TripTimeout);
        
        /// <summary>
        /// Only the id is sent, and nothing comes back.
        /// </summary>
        [DispId(10)]
        void RemoveChannel([In()] int ChannelID);
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, so the caller receives
        /// whatever type that VARIANT holds, boxed as an object.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperties();
        
        /// <summary>
        /// PropertyData is turned into a VARIANT from the runtime type of the object passed in.
        /// This is the same form that GetProperties returns.
        /// </summary>
        [DispId(12)]
        void SetProperties([In()] [MarshalAs(UnmanagedType.Struct)] object PropertyData);
        
        /// <summary>
        /// Value, msecTimeStamp and Quality are all in/out. The timestamp is carried as OLE
        /// CURRENCY, so it keeps at most four decimal places.
        /// </summary>
        [DispId(13)]
        void GetChannelVTQ([In()] int ChannelID, [In()] [Out()] ref double Value, [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal msecTimeStamp, [In()] [Out()] ref byte Quality);
        
        /// <summary>
        /// The character is passed as a 16-bit short rather than a char, so callers cast it, for
        /// example (short)'.'.
        /// </summary>
        [DispId(14)]
        void SetDecimalPoint([In()] short DecimalPointChar);
        
        /// <summary>
        /// Both arguments are input only, and the outcome comes back as a bool.
        /// </summary>
        [DispId(15)]
        bool SetOutput([In()] int ChannelID, [In()] double Value);
        
        [DispId(16)]
        bool IsRosetteChannel([In()] int ChannelID);
        
        /// <summary>
        /// Every argument after ChannelID is in/out, so the two arrays and all nine scalars may be
        /// overwritten by the component. The int return comes separately.
        /// </summary>
        [DispId(17)]
        int FindMatchingRosette([In()] int ChannelID, [In()] [Out()] ref System.Array RosetteOutTypes, [In()] [Out()] ref System.Array RosetteOutNames, [In()] [Out()] ref short RosetteType, [In()] [Out()] ref double PoissonSpec, [In()] [Out()] ref double PoissonRef, [In()] [Out()] ref double Kt, [In()] [Out()] ref double EModulus, [In()] [Out()] ref int SgaId, [In()] [Out()] ref int SgbId, [In()] [Out()] ref int SgcId);
        
        /// <summary>
        /// As with SetDecimalPoint, the character travels as a short, for example (short)';'.
        /// </summary>
        [DispId(18)]
        void SetListSeparator([In()] short ListSeparatorChar);
        
        /// <summary>
        /// ChannelIDs and ChannelNames are two separate by-reference arrays, each of which may come
        /// back rewritten. nChannels is input only.
        /// </summary>
        [DispId(19)]
        int GetPossibleRosetteInputs([In()] int nChannels, [In()] [Out()] ref System.Array ChannelIDs, [In()] [Out()] ref System.Array ChannelNames);
        
        /// <summary>
        /// OutputNames and OutputDescs are the only in/out arguments. The rosette type, the four
        /// doubles and the three ids are input only.
        /// </summary>
        [DispId(20)]
        void SetRosette([In()] short nType, [In()] double PoissonSpec, [In()] double PoissonRef, [In()] double Kt, [In()] double EModulus, [In()] int SGA_ID, [In()] int SGB_ID, [In()] int SGC_ID, [In()] [Out()] ref System.Array OutputNames, [In()] [Out()] ref System.Array OutputDescs);
        
        /// <summary>
        /// Takes GetChannelTrips's parameter list and return type but has dispatch id 1009, so
        /// late-bound callers reach it as a separate member. IDispatch calls resolve through these
        /// ids, so they must stay as declared.
        /// </summary>
        [DispId(1009)]
        bool GetChannelTripsDN([In()] int ChannelID, [In()] short TripCount, [In()] [Out()] ref System.Array TripTypes, [In()] [Out()] ref System.Array TripNames, [In()] [Out()] ref System.Array TripLevels, [In()] [Out()] ref System.Array TripHysteresis, [In()] [Out()] ref System.Array TripTimeout);
    }
    
    /// <summary>
    /// __MIDL_IDataShare_0001
    /// </summary>
    public enum __MIDL_IDataShare_0001 {
        
            /// <summary>
            /// dstyReal64 (0)
            /// </summary>
            dstyReal64 = 0,
        
            /// <summary>
            /// dstyReal32 (1)
            /// </summary>
            dstyReal32 = 1,
        
            /// <summary>
            /// dstyInteger64 (2)
            /// </summary>
            dstyInteger64 = 2,
        
            /// <summary>
            /// dstyInteger32 (3)
            /// </summary>
            dstyInteger32 = 3,
        
            /// <summary>
            /// dstyInteger16 (4)
            /// </summary>
            dstyInteger16 = 4,
        
            /// <summary>
            /// dstyBoolean (5)
            /// </summary>
            dstyBoolean = 5,
        
            /// <summary>
            /// dstyUInteger8 (6)
            /// </summary>
            dstyUInteger8 = 6,
    }
    
    /// <summary>
    /// __MIDL_IDataShare_0002
    /// </summary>
    public enum __MIDL_IDataShare_0002 {
        
            /// <summary>
            /// dsarNoReduction (0)
            /// </summary>
            dsarNoReduction = 0,
        
            /// <summary>
            /// dsarKeep1OutOfNValues (1)
            /// </summary>
            dsarKeep1OutOfNValues = 1,
        
            /// <summary>
            /// dsarAverageOverNValues (2)
            /// </summary>
            dsarAverageOverNValues = 2,
        
            /// <summary>
            /// dsarKeep1PerXSeconds (3)
            /// </summary>
            dsarKeep1PerXSeconds = 3,
        
            /// <summary>
            /// dsarAverageOverXSeconds (4)
            /// </summary>
            dsarAverageOverXSeconds = 4,
        
            /// <summary>
            /// dsarKeepAfterChange (5)
            /// </summary>
            dsarKeepAfterChange = 5,
        
            /// <summary>
            /// dstyKeepAfterChangeTime (6)
            /// </summary>
            dstyKeepAfterChangeTime = 6,
    }
    
    /// <summary>
    /// __MIDL_IDataShare_0004
    /// </summary>
    public enum __MIDL_IDataShare_0004 {
        
            /// <summary>
            /// dsrtDisabled (0)
            /// </summary>
            dsrtDisabled = 0,
        
            /// <summary>
            /// dsrtNeverActive (1)
            /// </summary>
            dsrtNeverActive = 1,
        
            /// <summary>
            /// dsrtAlwaysActive (2)
            /// </summary>
            dsrtAlwaysActive = 2,
        
            /// <summary>
            /// dsrtAnyTrip (3)
            /// </summary>
            dsrtAnyTrip = 3,
        
            /// <summary>
            /// dsrtAllTrips (4)
            /// </summary>
            dsrtAllTrips = 4,
        
            /// <summary>
            /// dsrtPeriodic (5)
            /// </summary>
            dsrtPeriodic = 5,
        
            /// <summary>
            /// dsrtManual (6)
            /// </summary>
            dsrtManual = 6,
    }
    
    /// <summary>
    /// __MIDL_IDataShare_0005
    /// </summary>
    public enum __MIDL_IDataShare_0005 {
        
            /// <summary>
            /// dsalNone (0)
            /// </summary>
            dsalNone = 0,
        
            /// <summary>
            /// dsalFileIO (1)
            /// </summary>
            dsalFileIO = 1,
    }
    
    /// <summary>
    /// NetworkShare Class
    /// </summary>
    [ComImport()]
    [Guid("800FBAE4-E4A7-11D5-B5EE-00A024338AF6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkShareClass : INetworkShare, NetworkShare {
        
        /// <summary>
        /// The member has no managed body: because the class is ComImport, the runtime forwards the
        /// call to the COM object. It implicitly implements INetworkShare.Message, so its signature
        /// and DispId must match that member exactly.
        /// </summary>
        [DispId(1)]
        public virtual extern void Message([In()] int nLength, [In()] [MarshalAs(UnmanagedType.BStr)] string byData);
    }
    
    /// <summary>
    /// VChannels Class
    /// </summary>
    [ComImport()]
    [Guid("A8DF8C5F-9D51-42C6-9E68-FF5F625393C3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VChannelsClass : IVChannels, VChannels {
        
        /// <summary>
        /// Each member of this class is extern and forwarded to the COM object. Each one repeats
        /// the signature and DispId of the IVChannels member it implements, so any change must be
        /// made in both places.
        /// </summary>
        [DispId(1)]
        public virtual extern int GetSourceMask();
        
        /// <summary>
        /// The optional-parameter defaults are repeated here. This way, callers holding a
        /// VChannelsClass reference get the same values for omitted arguments as callers going
        /// through IVChannels.
        /// </summary>
        [DispId(2)]
        public virtual extern void SetChannel([In()] [Out()] ref int ChannelID, [Optional()] [DefaultParameterValue("")] [In()] [MarshalAs(UnmanagedType.BStr)] string Name, [Optional()] [DefaultParameterValue("`")] [In()] [MarshalAs(UnmanagedType.BStr)] string Description, [Optional()] [DefaultParameterValue("")] [In()] [MarshalAs(UnmanagedType.BStr)] string Units, [Optional()] [DefaultParameterValue(((short)(9999)))] [In()] short PreferredExponent, [Optional()] [In()] double LowerLimit, [Optional()] [In()] double UpperLimit);
        
        /// <summary>
        /// msecInterval is marshaled as OLE CURRENCY here too, with the same four-decimal limit.
        /// </summary>
        [DispId(3)]
        public virtual extern short SetChannelFormula([In()] int ChannelID, [In()] [MarshalAs(UnmanagedType.BStr)] string Formula, [In()] [MarshalAs(UnmanagedType.Currency)] decimal msecInterval);
        
        [DispId(4)]
        public virtual extern void SetChannelTrips([In()] int ChannelID, [In()] short TripCount, [In()] [Out()] ref System.Array TripTypes, [In()] [Out()] ref System.Array TripNames, [In()] [Out()] ref System.Array TripLevels, [In()] [Out()] ref System.Array TripHysteresis, [In()] [Out()] ref System.Array TripTimeout);
        
        [DispId(5)]
        public virtual extern int GetChannelIDs([In()] int nChannels, [In()] [Out()] ref System.Array ChannelIDs);
        
        /// <summary>
        /// In/out marshaling matches the interface member, so the strings and numbers passed in are
        /// replaced by the component's values.
        /// </summary>
        [DispId(6)]
        public virtual extern bool GetChannelInformation([In()] int ChannelID, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Description, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Units, [In()] [Out()] ref short PreferredExponent, [In()] [Out()] ref double LowerLimit, [In()] [Out()] ref double UpperLimit, [In()] [Out()] ref short Writeable);
        
        [DispId(7)]
        public virtual extern bool GetChannelFormula([In()] int ChannelID, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Formula, [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal msecInterval);
        
        [DispId(8)]
        public virtual extern void CheckFormula([In()] bool Simplify, [In()] [MarshalAs(UnmanagedType.BStr)] string ChannelName, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Formula, [In()] [Out()] ref short errCode, [In()] [Out()] ref short errStart, [In()] [Out()] ref short errSize);
        
        [DispId(9)]
        public virtual extern bool GetChannelTrips([In()] int ChannelID, [In()] short TripCount, [In()] [Out()] ref System.Array TripTypes, [In()] [Out()] ref System.Array TripNames, [In()] [Out()] ref System.Array TripLevels, [In()] [Out()] ref System.Array TripHysteresis, [In()] [Out()] ref System.Array TripTimeout);
        
        [DispId(10)]
        public virtual extern void RemoveChannel([In()] int ChannelID);
        
        /// <summary>
        /// As on the interface, the result is returned as a VARIANT unpacked into an object.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperties();
        
        [DispId(12)]
        public virtual extern void SetProperties([In()] [MarshalAs(UnmanagedType.Struct)] object PropertyData);
        
        /// <summary>
        /// The timestamp again crosses as CURRENCY, keeping at most four decimal places.
        /// </summary>
        [DispId(13)]
        public virtual extern void GetChannelVTQ([In()] int ChannelID, [In()] [Out()] ref double Value, [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal msecTimeStamp, [In()] [Out()] ref byte Quality);
        
        [DispId(14)]
        public virtual extern void SetDecimalPoint([In()] short DecimalPointChar);
        
        [DispId(15)]
        public virtual extern bool SetOutput([In()] int ChannelID, [In()] double Value);
        
        [DispId(16)]
        public virtual extern bool IsRosetteChannel([In()] int ChannelID);
        
        [DispId(17)]
        public virtual extern int FindMatchingRosette([In()] int ChannelID, [In()] [Out()] ref System.Array RosetteOutTypes, [In()] [Out()] ref System.Array RosetteOutNames, [In()] [Out()] ref short RosetteType, [In()] [Out()] ref double PoissonSpec, [In()] [Out()] ref double PoissonRef, [In()] [Out()] ref double Kt, [In()] [Out()] ref double EModulus, [In()] [Out()] ref int SgaId, [In()] [Out()] ref int SgbId, [In()] [Out()] ref int SgcId);
        
        [DispId(18)]
        public virtual extern void SetListSeparator([In()] short ListSeparatorChar);
        
        [DispId(19)]
        public virtual extern int GetPossibleRosetteInputs([In()] int nChannels, [In()] [Out()] ref System.Array ChannelIDs, [In()] [Out()] ref System.Array ChannelNames);
        
        [DispId(20)]
        public virtual extern void SetRosette([In()] short nType, [In()] double PoissonSpec, [In()] double PoissonRef, [In()] double Kt, [In()] double EModulus, [In()] int SGA_ID, [In()] int SGB_ID, [In()] int SGC_ID, [In()] [Out()] ref System.Array OutputNames, [In()] [Out()] ref System.Array OutputDescs);
        
        /// <summary>
        /// Mirrors IVChannels.GetChannelTripsDN, including dispatch id 1009.
        /// </summary>
        [DispId(1009)]
        public virtual extern bool GetChannelTripsDN([In()] int ChannelID, [In()] short TripCount, [In()] [Out()] ref System.Array TripTypes, [In()] [Out()] ref System.Array TripNames, [In()] [Out()] ref System.Array TripLevels, [In()] [Out()] ref System.Array TripHysteresis, [In()] [Out()] ref System.Array TripTimeout);
    }
    
    /// <summary>
    /// Carries the same GUID as INetworkShare and names NetworkShareClass as its CoClass. This lets
    /// C# compile `new NetworkShare()` into the creation of a NetworkShareClass, typed as this
    /// interface.
    /// </summary>
    [ComImport()]
    [Guid("800FBAE3-E4A7-11D5-B5EE-00A024338AF6")]
    [CoClass(typeof(NetworkShareClass))]
    public interface NetworkShare : INetworkShare {
    }
    
    /// <summary>
    /// Shares IVChannels's GUID and names VChannelsClass as its CoClass, so `new VChannels()`
    /// creates a VChannelsClass and returns it typed as this interface.
    /// </summary>
    [ComImport()]
    [Guid("D0CD94A7-D0EB-49B2-89DA-68489817B53C")]
    [CoClass(typeof(VChannelsClass))]
    public interface VChannels : IVChannels {
    }
}
