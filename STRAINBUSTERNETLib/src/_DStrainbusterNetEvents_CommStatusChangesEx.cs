/*
 * Callback signature giving a 16-bit status and a 32-bit module count, then three values marshaled
 * as COM VARIANTs that handlers receive as plain objects.
 */
using System.Runtime.InteropServices;
using STRAINBUSTERNETLib;
namespace STRAINBUSTERNETLib
{
	[ComVisible(false)]
	public delegate void _DStrainbusterNetEvents_CommStatusChangesExEventHandler([MarshalAs(UnmanagedType.I2)] short Status, [MarshalAs(UnmanagedType.I4)] int nModuleCount, [MarshalAs(UnmanagedType.Struct)] object Ports, [MarshalAs(UnmanagedType.Struct)] object Addresses, [MarshalAs(UnmanagedType.Struct)] object ModuleStatus);
}
