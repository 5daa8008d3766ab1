/*
 * Declares the managed face of a COM control. Ca2cfClass has no managed code: its methods are
 * extern and forwarded by the runtime to the COM object by dispatch ID. Its events go through
 * _DCa2cfEvents_Event to _DCa2cfEvents_EventProvider. That provider creates one
 * _DCa2cfEvents_SinkHelper per subscription and advises it on the control's connection point. When
 * the control raises an event, COM calls the helper method of the same name, which forwards the
 * arguments to the one delegate that helper holds. The enums list the numeric codes for languages,
 * ranges, units and trip timings.
 */
namespace CA2CFLib
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Representation on a coclass 'Ca2cfClass' which supports the default interface 'Ca2cf'
	///  and event interface '_DCa2cfEvents'
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("CA2CFLib._DCa2cfEvents\0\0")]
	[Guid("b4f0d4eb-50e2-11d4-8af7-00a024338abc")]
	public class Ca2cfClass : _DCa2cf, Ca2cf, _DCa2cfEvents_Event {
		
		/// <summary>
		/// The extern, InternalCall declarations have no body; the runtime routes each call to the
		/// COM object. The DispId here must equal the one on the same method in _DCa2cf (37 here,
		/// 0x25 there), or the call reaches a different member.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern void Calibrate();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern void AutoBalance();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern void MeasureSensor();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern void StoreSettingsinFLash();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		public virtual extern void LoadSettingsFromFlash();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern void LoadDefaultSettings();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		public virtual extern void ViewProperties();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(44)]
		public virtual extern void GetInfoFromDevice();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(45)]
		public virtual extern void SetLocalParam();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		public virtual extern void SendAllParam();
		
		/// <summary>
		/// The caption is marshalled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1008)]
		public virtual extern void ViewPropertiesAsync([In, MarshalAs(UnmanagedType.BStr)] string Caption);
		
		/// <summary>
		/// The control's answer comes back as a plain bool; no managed code sits between the call
		/// and that value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1009)]
		public virtual extern bool PropertiesAsyncComplete();
		
		/// <summary>
		/// The last three arguments are short, so callers must keep them within -32768 to 32767
		/// before the call compiles; the first two are int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1010)]
		public virtual extern void SelectChannel(int CommType, int CommNumber, short DeviceNumber, short SlotNumber, short ChannelNumber);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		
		/// <summary>
		/// These extern events have no managed add or remove. The ComEventInterface attribute on
		/// _DCa2cfEvents_Event makes the runtime send each add and remove to
		/// _DCa2cfEvents_EventProvider. Every add advises its own sink on the control.
		/// </summary>
		public virtual extern event _DCa2cfEvents_NewMessValueEventHandler NewMessValue;
		
		public virtual extern event _DCa2cfEvents_UnitOfValueChangedEventHandler UnitOfValueChanged;
		
		public virtual extern event _DCa2cfEvents_MaximumValueChangedEventHandler MaximumValueChanged;
		
		public virtual extern event _DCa2cfEvents_RBalanceChangedEventHandler RBalanceChanged;
		
		public virtual extern event _DCa2cfEvents_CBalanceChangedEventHandler CBalanceChanged;
		
		public virtual extern event _DCa2cfEvents_NewPeakValueEventHandler NewPeakValue;
		
		public virtual extern event _DCa2cfEvents_NewTripStatusEventHandler NewTripStatus;
		
		public virtual extern event _DCa2cfEvents_NewChannelNameEventHandler NewChannelName;
		
		public virtual extern event _DCa2cfEvents_GetInfoFromDeviceCompleteEventHandler GetInfoFromDeviceComplete;
	}
	
	/// <summary>
	/// Router class _DCa2cfEvents implements helper support for firing events on _DCa2cfEvents_Event
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DCa2cfEvents_SinkHelper : _DCa2cfEvents {
		
		/// <summary>
		/// The provider sets exactly one of these delegate fields per helper, matching the event it
		/// was subscribed for. The other fields stay null, so this helper ignores calls for those
		/// events.
		/// </summary>
		public _DCa2cfEvents_NewMessValueEventHandler m_NewMessValueDelegate;
		
		public _DCa2cfEvents_UnitOfValueChangedEventHandler m_UnitOfValueChangedDelegate;
		
		public _DCa2cfEvents_MaximumValueChangedEventHandler m_MaximumValueChangedDelegate;
		
		public _DCa2cfEvents_RBalanceChangedEventHandler m_RBalanceChangedDelegate;
		
		public _DCa2cfEvents_CBalanceChangedEventHandler m_CBalanceChangedDelegate;
		
		public _DCa2cfEvents_NewPeakValueEventHandler m_NewPeakValueDelegate;
		
		public _DCa2cfEvents_NewTripStatusEventHandler m_NewTripStatusDelegate;
		
		public _DCa2cfEvents_NewChannelNameEventHandler m_NewChannelNameDelegate;
		
		public _DCa2cfEvents_GetInfoFromDeviceCompleteEventHandler m_GetInfoFromDeviceCompleteDelegate;

		
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise. The provider passes it back to Unadvise to
		/// detach this helper; it stays 0 until Advise returns.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// COM calls this for the event with dispatch ID 1. If this helper was not created for
		/// NewMessValue, its delegate is null and the call does nothing.
		/// </summary>
		public void NewMessValue(float a)
		{
			if (m_NewMessValueDelegate != null)
			    {
			m_NewMessValueDelegate(a);
			return;
			}
		}
		public void UnitOfValueChanged(string a)
		{
			if (m_UnitOfValueChangedDelegate != null)
			    {
			m_UnitOfValueChangedDelegate(a);
			return;
			}
		}
		public void MaximumValueChanged(float a)
		{
			if (m_MaximumValueChangedDelegate != null)
			    {
			m_MaximumValueChangedDelegate(a);
			return;
			}
		}
		public void RBalanceChanged(float a)
		{
			if (m_RBalanceChangedDelegate != null)
			    {
			m_RBalanceChangedDelegate(a);
			return;
			}
		}
		public void CBalanceChanged(float a)
		{
			if (m_CBalanceChangedDelegate != null)
			    {
			m_CBalanceChangedDelegate(a);
			return;
			}
		}
		/// <summary>
		/// Arguments are passed through in the same order, so a maps to lowvalue and b to highvalue
		/// in the delegate.
		/// </summary>
		public void NewPeakValue(float a, float b)
		{
			if (m_NewPeakValueDelegate != null)
			    {
			m_NewPeakValueDelegate(a, b);
			return;
			}
		}
		public void NewTripStatus(short a)
		{
			if (m_NewTripStatusDelegate != null)
			    {
			m_NewTripStatusDelegate(a);
			return;
			}
		}
		public void NewChannelName(string a)
		{
			if (m_NewChannelNameDelegate != null)
			    {
			m_NewChannelNameDelegate(a);
			return;
			}
		}
		/// <summary>
		/// This event carries no arguments; the helper only signals it to the stored delegate, if
		/// any.
		/// </summary>
		public void GetInfoFromDeviceComplete()
		{
			if (m_GetInfoFromDeviceCompleteDelegate != null)
			    {
			m_GetInfoFromDeviceCompleteDelegate();
			return;
			}
		}
		/// <summary>
		/// Internal, so only this assembly's provider creates helpers. The explicit nulls and zero
		/// match the field defaults.
		/// </summary>
		internal _DCa2cfEvents_SinkHelper() 
		{
			m_dwCookie = 0;
			m_NewMessValueDelegate = null;
			m_UnitOfValueChangedDelegate = null;
			m_MaximumValueChangedDelegate = null;
			m_RBalanceChangedDelegate = null;
			m_CBalanceChangedDelegate = null;
			m_NewPeakValueDelegate = null;
			m_NewTripStatusDelegate = null;
			m_NewChannelNameDelegate = null;
			m_GetInfoFromDeviceCompleteDelegate = null;
		}
	}
	
	/// <summary>
	/// The values are not contiguous (0, 7, 9, 19), so they cannot serve as array indexes; cast
	/// only these four values to the enum.
	/// </summary>
	public enum ELanguage {
		cflnDefault = 0,
		cflnGerman = 7,
		cflnEnglish = 9,
		cflnDutch = 19,
	}
	
	/// <summary>
	/// Three contiguous codes from 0 to 2.
	/// </summary>
	public enum ERangeOf {
		cfroSignalVV = 0,
		cfroSensor = 1,
		cfroStrain = 2,
	}
	
	/// <summary>
	/// 23 contiguous codes from 0 to 22. A new unit added at the end would take 23.
	/// </summary>
	public enum ESensorUnit {
		cfsuPercent = 0,
		cfsuBar = 1,
		cfsuCelsius = 2,
		cfsuGrams = 3,
		cfsuGramsPerSquaredMillimeter = 4,
		cfsuGravity = 5,
		cfsuHertz = 6,
		cfsuInch = 7,
		cfsuKelvin = 8,
		cfsuLbs = 9,
		cfsuMeter = 10,
		cfsuMeterPerMeter = 11,
		cfsuMeterPerSec = 12,
		cfsuMeterPerSquaredSec = 13,
		cfsuNewton = 14,
		cfsuNewtonMeter = 15,
		cfsuNewtonPerSquaredMillimeter = 16,
		cfsuPascal = 17,
		cfsuPpm = 18,
		cfsuPsi = 19,
		cfsuTons = 20,
		cfsuVolts = 21,
		cfsuVoltsPerVolt = 22,
	}
	
	/// <summary>
	/// The values are positions in a list, not durations. For example, cfta1Second is 4 and
	/// cfta1Minute is 10, so turning a value into a time span needs a lookup per member; 0 means no
	/// time is set.
	/// </summary>
	public enum ETripActivationTime {
		cftaNotSet = 0,
		cfta100Msec = 1,
		cfta200Msec = 2,
		cfta500Msec = 3,
		cfta1Second = 4,
		cfta2Seconds = 5,
		cfta5Seconds = 6,
		cfta10Seconds = 7,
		cfta20Seconds = 8,
		cfta30Seconds = 9,
		cfta1Minute = 10,
		cfta2Minutes = 11,
		cfta5Minutes = 12,
		cfta10Minutes = 13,
		cfta20Minutes = 14,
		cfta30Minutes = 15,
		cfta1Hour = 16,
	}
	
	/// <summary>
	/// Four contiguous codes from 0 to 3, with 0 as the default choice.
	/// </summary>
	public enum EValueUnit {
		cfvuDefault = 0,
		cfvuOutputVolts = 1,
		cfvuInputVoltsPerVolt = 2,
		cfvuPhysicalUnits = 3,
	}
}
