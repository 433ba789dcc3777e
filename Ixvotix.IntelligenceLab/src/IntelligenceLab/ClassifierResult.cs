/*
 * Imports the native getters for a classifier result's Results buffer and its ResultClass, each
 * taking the native instance handle.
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

class ClassifierResult
{
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static ISLRealBuffer ILBasicClassifier_o_TILClassifierResult_o_GetProperty_o_Results( IntPtr _Instance );

	/// <summary>
	/// ResultClass is returned by value as a plain Int32, unlike the buffer that Results returns.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static System.Int32 ILBasicClassifier_o_TILClassifierResult_o_GetProperty_o_ResultClass( IntPtr _Instance );
}
}
}
