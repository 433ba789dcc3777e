/*
 * Declares native entry points that read a knowledge neuron's DistanceFunction, Weights, Values
 * and Category from a native instance handle. The class has no access modifier, so it is internal
 * and only wrapper code in this assembly calls these by class name.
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
using Ixvotix.IntelligenceLab;
namespace Ixvotix.IntelligenceLab
{
namespace LocalImports
{
using Ixvotix.Imports;
class BasicKnowledgeNeuron
{
	/// <summary>
	/// With SetLastError set, callers can read the native error code through
	/// Marshal.GetLastWin32Error right after a call.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static Ixvotix.BasicLab.NormType ILBasicDistanceNeuronClassifier_o_TILBasicKnowledgeNeuron_o_GetProperty_o_DistanceFunction( IntPtr _Instance );

	/// <summary>
	/// Weights and Values return ISLRealBuffer interface objects, not plain arrays.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static Ixvotix.Imports.ISLRealBuffer ILBasicDistanceNeuronClassifier_o_TILBasicKnowledgeNeuron_o_GetProperty_o_Weights( IntPtr _Instance );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static Ixvotix.Imports.ISLRealBuffer ILBasicDistanceNeuronClassifier_o_TILBasicKnowledgeNeuron_o_GetProperty_o_Values( IntPtr _Instance );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static System.Double ILBasicDistanceNeuronClassifier_o_TILBasicKnowledgeNeuron_o_GetProperty_o_Category( IntPtr _Instance );
}
}
}
