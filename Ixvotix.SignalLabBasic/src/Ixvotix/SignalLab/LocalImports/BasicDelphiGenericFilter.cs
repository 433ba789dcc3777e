/*
 * Declares the native export that sends a block buffer, passed as the imported ISLBlockBuffer
 * interface, out of a generic block-data filter named by its instance handle.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab.LocalImports
{
	internal class BasicDelphiGenericFilter
	{
		#region Basic SendData
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericFilter_o_TSLBasicDelphiGenericFilter_o_Method_o_SendData_o_ISLBlockBuffer( IntPtr _Instance, Ixvotix.Imports.ISLBlockBuffer AOutBuffer );
		#endregion Basic SendData
	}
}
