/*
 * Callback signature reporting only whether the balance operation succeeded.
 */
using System.Runtime.InteropServices;
namespace STRAINBUSTERNETLib
{
	[ComVisible(false)]
	public delegate void _DStrainbusterNetEvents_BalanceCompleteEventHandler(bool Success);
}
