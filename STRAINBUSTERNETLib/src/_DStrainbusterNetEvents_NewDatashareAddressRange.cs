/*
 * Callback signature passing the first and last IDs of a range as 32-bit integers.
 */
using System.Runtime.InteropServices;
namespace STRAINBUSTERNETLib
{
	[ComVisible(false)]
	public delegate void _DStrainbusterNetEvents_NewDatashareAddressRangeEventHandler([MarshalAs(UnmanagedType.I4)] int nFirstID, [MarshalAs(UnmanagedType.I4)] int nLastID);
}
