/*
 * Declares two native entry points in VSIntelligenceLabPkg260.bpl that read and write the
 * ClassOutputPin property of a TILBasicClassifier. Both the classifier instance and the pin travel
 * as raw IntPtr handles.
 */
using System;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.SignalLab;
using Ixvotix.BasicLab;
namespace Ixvotix.IntelligenceLab
{
namespace LocalImports
{
using Ixvotix.Imports;

class BasicClassifier
{
	/// <summary>
	/// SetLastError=true lets a caller read Marshal.GetLastWin32Error right after the native call
	/// returns.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static System.IntPtr ILBasicClassifier_o_TILBasicClassifier_o_GetProperty_o_ClassOutputPin( IntPtr _Instance );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILBasicClassifier_o_SetProperty_o_ClassOutputPin( IntPtr _Instance, System.IntPtr _Value );
}
}
}
