/*
 * Callback signature passing one bus-load percentage as a 32-bit float.
 */
using System.Runtime.InteropServices;
namespace STRAINBUSTERNETLib
{
	[ComVisible(false)]
	public delegate void _DStrainbusterNetEvents_BusLoadEventHandler([MarshalAs(UnmanagedType.R4)] float Percentage);
}
