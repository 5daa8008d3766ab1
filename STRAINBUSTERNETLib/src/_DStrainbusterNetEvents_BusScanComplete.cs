/*
 * Parameterless callback signature, so handlers receive no data about the scan.
 */
namespace STRAINBUSTERNETLib
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _DStrainbusterNetEvents_BusScanCompleteEventHandler();
}
