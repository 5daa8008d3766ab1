/*
 * Callback signature whose single payload arrives as a VARIANT-marshaled object.
 */
using System.Runtime.InteropServices;
using STRAINBUSTERNETLib;
namespace STRAINBUSTERNETLib
{
	[ComVisible(false)]
	public delegate void _DStrainbusterNetEvents_NewLogValuesDNEventHandler([MarshalAs(UnmanagedType.Struct)] object ValueData);
}
