/*
 * Batch callback signature with a 32-bit value count followed by six values, from ports through
 * qualities, each marshaled as a COM VARIANT, so handlers get untyped objects to cast.
 */
using System.Runtime.InteropServices;
using STRAINBUSTERNETLib;
namespace STRAINBUSTERNETLib
{
	[ComVisible(false)]
	public delegate void _DStrainbusterNetEvents_NewLogValuesEventHandler([MarshalAs(UnmanagedType.I4)] int nValues, [MarshalAs(UnmanagedType.Struct)] object Ports, [MarshalAs(UnmanagedType.Struct)] object Addresses, [MarshalAs(UnmanagedType.Struct)] object Channels, [MarshalAs(UnmanagedType.Struct)] object Values, [MarshalAs(UnmanagedType.Struct)] object msecTimeStamps, [MarshalAs(UnmanagedType.Struct)] object Qualities);
}
