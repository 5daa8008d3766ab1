/*
 * Callback signature for one logged value, where the millisecond timestamp arrives as COM
 * CURRENCY, a scaled 64-bit integer, converted to decimal.
 */
using System.Runtime.InteropServices;
namespace STRAINBUSTERNETLib
{
	[ComVisible(false)]
	public delegate void _DStrainbusterNetEvents_NewLogValueEventHandler([MarshalAs(UnmanagedType.I2)] short Port, [MarshalAs(UnmanagedType.I2)] short Address, [MarshalAs(UnmanagedType.I2)] short Channel, [MarshalAs(UnmanagedType.R4)] float Value, [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, byte Quality);
}
