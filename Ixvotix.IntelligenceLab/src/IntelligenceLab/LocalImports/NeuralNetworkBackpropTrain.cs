/*
 * Native entry points that read and write the Weights property of a backprop trainer, given its
 * instance handle.
 */
using Ixvotix.IntelligenceLab;
using System;
using Vcl;
using System.Drawing.Design;


namespace Ixvotix.IntelligenceLab.LocalImports
{
  internal class NeuralNetworkBackpropTrain
  {
    /// <summary>
    /// The property value crosses the boundary as a raw pointer in both directions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr ILNeuralNetwork_o_TILNeuralNetworkBackpropTrain_o_GetProperty_o_Weights( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern void ILNeuralNetwork_o_TILNeuralNetworkBackpropTrain_o_SetProperty_o_Weights( System.IntPtr _Instance, System.IntPtr _Value );
  }
}
