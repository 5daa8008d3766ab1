/*
 * Callback signature passing a single status code as a 16-bit integer.
 */
using System.Runtime.InteropServices;
namespace STRAINBUSTERNETLib
{
	[ComVisible(false)]
	public delegate void _DStrainbusterNetEvents_CommStatusChangesEventHandler([MarshalAs(UnmanagedType.I2)] short Status);
}
