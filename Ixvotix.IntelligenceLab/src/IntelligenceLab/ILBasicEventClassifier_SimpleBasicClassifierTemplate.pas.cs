/*
 * Declares the native accessors of a TILSimpleBasicClassifierTemplate for InputPin, Threading and
 * SynchronizeType, along with its Predict method. The pin and threading objects cross the boundary
 * as IntPtr handles. The synchronization mode crosses as a managed enum value. Predict sends a
 * feature buffer to the native classifier.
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

class SimpleBasicClassifierTemplate
{
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static System.IntPtr ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_GetProperty_o_InputPin( IntPtr _Instance );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_SetProperty_o_InputPin( IntPtr _Instance, System.IntPtr _Value );
	/// <summary>
	/// Threading is passed as an opaque handle, just like InputPin, rather than as a structured
	/// value.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static System.IntPtr ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_GetProperty_o_Threading( IntPtr _Instance );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_SetProperty_o_Threading( IntPtr _Instance, System.IntPtr _Value );
	/// <summary>
	/// The enum is marshalled by its underlying integer value, so SynchronizeType's members have to
	/// match the native enumeration's ordinal values.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static Ixvotix.BasicLab.SynchronizeType ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_GetProperty_o_SynchronizeType( IntPtr _Instance );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_SetProperty_o_SynchronizeType( IntPtr _Instance, Ixvotix.BasicLab.SynchronizeType _Value );

	/// <summary>
	/// With no MarshalAs attribute, an interface parameter is marshalled as a COM interface
	/// pointer, so the native code receives the ISLRealBuffer interface itself rather than a copy
	/// of the data.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_Method_o_Predict_o_ISLRealBuffer( IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer AFeatures );
}
}
}
