/*
 * Native entry points for a trainable classifier. They read and write the training input pin as a
 * raw pointer and run Train on a feature buffer array with a response buffer.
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

class TrainableBasicClassifier
{
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static System.IntPtr ILBasicClassifier_o_TILTrainableBasicClassifier_o_GetProperty_o_TrainingInputPin( IntPtr _Instance );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILTrainableBasicClassifier_o_SetProperty_o_TrainingInputPin( IntPtr _Instance, System.IntPtr _Value );

	/// <summary>
	/// Buffers cross as imported interface types, and the Boolean goes through to the native Train
	/// unchanged.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILTrainableBasicClassifier_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean( IntPtr _Instance, Ixvotix.Imports.ISLRealBufferArray ATraingFeatures, Ixvotix.Imports.ISLRealBuffer AResposes, System.Boolean AUpdate );
}
}
}
