/*
 * Declares the native entry points that a managed training component uses to drive a
 * neural-network trainer in the Delphi package VSIntelligenceLabPkg260.bpl. Every call takes the
 * native instance pointer first, then reads or writes one property (two pins, the termination
 * criteria, the network and three flags) or runs a Train overload. Two nested handler classes link
 * the shared event-handler base classes to this trainer's OnProgress and OnError callback slots.
 * The base class decides when to register or clear a callback, and these subclasses only supply
 * the matching native calls.
 */
using Ixvotix.IntelligenceLab;
using System;
using Vcl;
using System.Drawing.Design;
using Ixvotix.BasicLab;
using System.Runtime.InteropServices;
using Ixvotix.Imports;


namespace Ixvotix.IntelligenceLab.LocalImports
{
  /// <summary>
  /// Holds only static externs and nested handler types, so it is never instantiated. Every member
  /// needs a valid native instance handle as its first argument.
  /// </summary>
  internal class NeuralNetworkTrain
  {
    /// <summary>
    /// Pins cross the boundary as raw pointers in both directions. SetLastError makes the runtime
    /// save the Win32 error code after the call, so Marshal.GetLastWin32Error can read it
    /// afterwards.
    /// </summary>
    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr ILNeuralNetwork_o_TILNeuralNetworkTrain_o_GetProperty_o_InputPin( System.IntPtr _Instance );

    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );

    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr ILNeuralNetwork_o_TILNeuralNetworkTrain_o_GetProperty_o_ProgressPin( System.IntPtr _Instance );

    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_ProgressPin( System.IntPtr _Instance, System.IntPtr _Value );

    /// <summary>
    /// The termination criteria object is passed as an opaque pointer, the same way as the pins.
    /// </summary>
    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr ILNeuralNetwork_o_TILNeuralNetworkTrain_o_GetProperty_o_TerminationCriteria( System.IntPtr _Instance );

    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_TerminationCriteria( System.IntPtr _Instance, System.IntPtr _Value );

    /// <summary>
    /// Unlike the pins, the network is passed in both directions as the managed NeuralNetwork type
    /// rather than as an IntPtr.
    /// </summary>
    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern Ixvotix.IntelligenceLab.NeuralNetwork ILNeuralNetwork_o_TILNeuralNetworkTrain_o_GetProperty_o_NeuralNetwork( System.IntPtr _Instance );

    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_NeuralNetwork( System.IntPtr _Instance, Ixvotix.IntelligenceLab.NeuralNetwork _Value );

    /// <summary>
    /// These flag accessors use Boolean with default P/Invoke marshaling, which treats it as a
    /// 4-byte Win32 BOOL.
    /// </summary>
    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern Boolean ILNeuralNetwork_o_TILNeuralNetworkTrain_o_GetProperty_o_NormalizeTrainingWeights( System.IntPtr _Instance );

    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_NormalizeTrainingWeights( System.IntPtr _Instance, Boolean _Value );

    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern Boolean ILNeuralNetwork_o_TILNeuralNetworkTrain_o_GetProperty_o_ScaleInputs( System.IntPtr _Instance );

    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_ScaleInputs( System.IntPtr _Instance, Boolean _Value );

    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern Boolean ILNeuralNetwork_o_TILNeuralNetworkTrain_o_GetProperty_o_ScaleOutputs( System.IntPtr _Instance );

    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_ScaleOutputs( System.IntPtr _Instance, Boolean _Value );

    /// <summary>
    /// Routes the progress callback. The inherited handler passes in the native handle, its
    /// callback delegate and an instance pointer, and this class forwards them to the native
    /// OnProgress setter or clearer.
    /// </summary>
    internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TLPProgressEvent_EventHandler_
    {
      /// <summary>
      /// Native code keeps a function pointer made from the delegate, so the delegate must stay
      /// reachable for as long as it is registered.
      /// </summary>
      [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
      private static extern IntPtr ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_OnProgress(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

      [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
      private static extern void ILNeuralNetwork_o_TILNeuralNetworkTrain_o_ClearProperty_o_OnProgress(IntPtr _Instance);

      protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TLPProgressEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
      {
        ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_OnProgress(aVCLHandle, aDelegate, aInstance);
      }

      protected override void ClearDelegate( IntPtr aVCLHandle )
      {
        ILNeuralNetwork_o_TILNeuralNetworkTrain_o_ClearProperty_o_OnProgress(aVCLHandle);
      }

      /// <summary>
      /// The owner is passed to the base handler unchanged, and no native call happens during
      /// construction.
      /// </summary>
      public __t_VCL_OnProgress(object aOwner) : base(aOwner) 
      { 
      }
    }

    /// <summary>
    /// Same pattern as the progress handler, but it uses the error-event delegate type and the
    /// native OnError slot.
    /// </summary>
    internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
    {
      [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
      private static extern IntPtr ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_OnError(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

      [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
      private static extern void ILNeuralNetwork_o_TILNeuralNetworkTrain_o_ClearProperty_o_OnError(IntPtr _Instance);

      protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
      {
        ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_OnError(aVCLHandle, aDelegate, aInstance);
      }

      protected override void ClearDelegate( IntPtr aVCLHandle )
      {
        ILNeuralNetwork_o_TILNeuralNetworkTrain_o_ClearProperty_o_OnError(aVCLHandle);
      }

      public __t_VCL_OnError(object aOwner) : base(aOwner) 
      { 
      }
    }

    /// <summary>
    /// Runs training on a features buffer array and a responses buffer array, and returns the
    /// native int result unchanged.
    /// </summary>
    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern int ILNeuralNetwork_o_TILNeuralNetworkTrain_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray( System.IntPtr _Instance, Ixvotix.Imports.ISLRealBufferArray ATraingFeatures, Ixvotix.Imports.ISLRealBufferArray AResposes );

    /// <summary>
    /// Same as the two-array overload, plus a third buffer of weights.
    /// </summary>
    [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
    public static extern int ILNeuralNetwork_o_TILNeuralNetworkTrain_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray_o_ISLRealBuffer( System.IntPtr _Instance, Ixvotix.Imports.ISLRealBufferArray ATraingFeatures, Ixvotix.Imports.ISLRealBufferArray AResposes, Ixvotix.Imports.ISLRealBuffer AWeights );
  }
}
