/*
 * Callback signature for a trip-status change with four 16-bit integers, an active flag, and a
 * CURRENCY-marshaled decimal timestamp.
 */
using System.Runtime.InteropServices;
namespace STRAINBUSTERNETLib
{
	[ComVisible(false)]
	public delegate void _DStrainbusterNetEvents_NewTripStatusEventHandler([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.I2)] short TripNumber, bool TripActive, [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp);
}
