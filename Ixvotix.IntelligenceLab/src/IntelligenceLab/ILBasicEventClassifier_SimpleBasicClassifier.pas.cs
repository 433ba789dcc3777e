/*
 * Declares three native methods on a TILSimpleBasicClassifier: Clear, SaveToFile and LoadFromFile.
 * Each one takes the classifier's handle, and the two file methods also take a file name.
 */
using System;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.SignalLab;
namespace Ixvotix.IntelligenceLab
{
namespace LocalImports
{
using Ixvotix.Imports;

class SimpleBasicClassifier
{
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILSimpleBasicClassifier_o_Method_o_Clear( IntPtr _Instance );

	/// <summary>
	/// LPWStr marshals the managed file name as a null-terminated UTF-16 string pointer, so the
	/// native side receives wide characters.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILSimpleBasicClassifier_o_Method_o_SaveToFile_o_String( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string AFileName );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILSimpleBasicClassifier_o_Method_o_LoadFromFile_o_String( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string AFileName );
}
}
}
