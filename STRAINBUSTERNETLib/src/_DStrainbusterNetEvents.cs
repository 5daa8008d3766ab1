/*
 * Declares the event side of a COM control. _DStrainbusterNetEvents lists, by DispId, the calls
 * the control makes to a subscriber, and _DStrainbusterNetEvents_Event turns each one into a .NET
 * event whose subscriptions go to _DStrainbusterNetEvents_EventProvider. StrainbusterNet combines
 * _DStrainbusterNet with these events and names StrainbusterNetClass as its CoClass, so new
 * StrainbusterNet() creates that class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace STRAINBUSTERNETLib
{
	/// <summary>
	/// DispIds fall in two ranges, 1 to 4 and 1001 to 1010. Each must match what the control sends,
	/// or the call reaches the wrong handler or none.
	/// </summary>
	[Guid("75D210D4-8272-11D5-B562-00A024338AF6")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DStrainbusterNetEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CommStatusChanges([In] short Status);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BusScanComplete();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void NewMeasValues();

		/// <summary>
		/// Port, Address and Channel come as three shorts on this event, NewLogValue and
		/// NewTripStatus. Every parameter is marked [In], so nothing flows back to the control.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BalanceChanged([In] short Port, [In] short Address, [In] short Channel, [In] float Value);

		/// <summary>
		/// msecTimeStamp arrives as a decimal from an OLE CURRENCY, a 64-bit integer scaled by
		/// 10,000, so a stamp of 1500.25 travels as 15002500. Quality is one unsigned byte, from 0
		/// to 255.
		/// </summary>
		[DispId(1001)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void NewLogValue([In] short Port, [In] short Address, [In] short Channel, [In] float Value, [In][MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, [In] byte Quality);

		/// <summary>
		/// An int is followed by six VARIANTs that reach .NET as object. Nothing here ties them
		/// together, so a handler must cast each one itself.
		/// </summary>
		[DispId(1002)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void NewLogValues([In] int nValues, [In][MarshalAs(UnmanagedType.Struct)] object Ports, [In][MarshalAs(UnmanagedType.Struct)] object Addresses, [In][MarshalAs(UnmanagedType.Struct)] object Channels, [In][MarshalAs(UnmanagedType.Struct)] object Values, [In][MarshalAs(UnmanagedType.Struct)] object msecTimeStamps, [In][MarshalAs(UnmanagedType.Struct)] object Qualities);

		[DispId(1003)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void NewTripStatus([In] short Port, [In] short Address, [In] short Channel, [In] short TripNumber, [In] bool TripActive, [In][MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp);

		[DispId(1004)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void NewDatashareAddressRange([In] int nFirstID, [In] int nLastID);

		[DispId(1005)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BusLoad([In] float Percentage);

		[DispId(1006)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BusOverload();

		/// <summary>
		/// This event puts all its data in one VARIANT, where NewLogValues spreads it over six.
		/// </summary>
		[DispId(1007)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void NewLogValuesDN([In][MarshalAs(UnmanagedType.Struct)] object ValueData);

		/// <summary>
		/// Adds a module count and three VARIANTs to the short status that CommStatusChanges
		/// carries alone.
		/// </summary>
		[DispId(1008)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CommStatusChangesEx([In] short Status, [In] int nModuleCount, [In][MarshalAs(UnmanagedType.Struct)] object Ports, [In][MarshalAs(UnmanagedType.Struct)] object Addresses, [In][MarshalAs(UnmanagedType.Struct)] object ModuleStatus);

		/// <summary>
		/// This BalanceComplete takes a bool, unlike the one in PB6000Lib. The two belong to
		/// different interfaces and delegate types, so one handler method cannot serve both.
		/// </summary>
		[DispId(1009)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BalanceComplete([In] bool Success);

		[DispId(1010)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MeasurementComplete([In] bool Success);
	}

	[ComImport]
	[Guid("75D210D3-8272-11D5-B562-00A024338AF6")]
	[CoClass(typeof(StrainbusterNetClass))]
	public interface StrainbusterNet : _DStrainbusterNet, _DStrainbusterNetEvents_Event
	{
	}

	/// <summary>
	/// The ComEventInterface attribute makes the runtime send every add and remove on these events
	/// to _DStrainbusterNetEvents_EventProvider. Each event shares its name with the
	/// _DStrainbusterNetEvents method it stands for.
	/// </summary>
	[ComEventInterface(typeof(_DStrainbusterNetEvents), typeof(_DStrainbusterNetEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DStrainbusterNetEvents_Event
	{
		event _DStrainbusterNetEvents_CommStatusChangesEventHandler CommStatusChanges;

		event _DStrainbusterNetEvents_BusScanCompleteEventHandler BusScanComplete;

		event _DStrainbusterNetEvents_NewMeasValuesEventHandler NewMeasValues;

		event _DStrainbusterNetEvents_BalanceChangedEventHandler BalanceChanged;

		event _DStrainbusterNetEvents_NewLogValueEventHandler NewLogValue;

		event _DStrainbusterNetEvents_NewLogValuesEventHandler NewLogValues;

		event _DStrainbusterNetEvents_NewTripStatusEventHandler NewTripStatus;

		event _DStrainbusterNetEvents_NewDatashareAddressRangeEventHandler NewDatashareAddressRange;

		event _DStrainbusterNetEvents_BusLoadEventHandler BusLoad;

		event _DStrainbusterNetEvents_BusOverloadEventHandler BusOverload;

		event _DStrainbusterNetEvents_NewLogValuesDNEventHandler NewLogValuesDN;

		event _DStrainbusterNetEvents_CommStatusChangesExEventHandler CommStatusChangesEx;

		event _DStrainbusterNetEvents_BalanceCompleteEventHandler BalanceComplete;

		event _DStrainbusterNetEvents_MeasurementCompleteEventHandler MeasurementComplete;
	}
}
