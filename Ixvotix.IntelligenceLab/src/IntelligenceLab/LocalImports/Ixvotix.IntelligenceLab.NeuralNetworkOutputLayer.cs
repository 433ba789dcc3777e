/*
 * Declares the native entry points for an output layer: a NeuronType getter and setter, plus
 * nested handler classes for the OnAxonFunction, OnAxonDerivative and OnRange events. Each handler
 * class supplies just the two native calls its base needs: RegisterDelegate hands the native
 * setter a callback and an instance pointer, and ClearDelegate detaches the callback. Dispatching
 * into managed code is left to the base classes. For OnRange the base is
 * _TILAxonRangeNotify_EventHandler_, whose callback may rewrite the minimum and maximum.
 */
namespace Ixvotix.IntelligenceLab.LocalImports
{
    using System;
    using System.Runtime.InteropServices;

    internal class NeuralNetworkOutputLayer
    {

        /// <summary>
        /// NeuronType crosses the boundary as the enum's underlying integer, so its values must
        /// match the native declaration.
        /// </summary>
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static NeuronType ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_GetProperty_o_NeuronType(IntPtr _Instance);
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static void ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_SetProperty_o_NeuronType(IntPtr _Instance, NeuronType _Value);


        internal class __t_VCL_OnAxonFunction : _TILAxonFunctionNotify_EventHandler_
        {
    
            [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
            extern private static IntPtr ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_SetProperty_o_OnAxonFunction(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
            
            [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
            extern private static void ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_ClearProperty_o_OnAxonFunction(IntPtr _Instance);

            public __t_VCL_OnAxonFunction ( Object aOwner ) : base ( aOwner ) {}

            /// <summary>
            /// The pointer returned by the native setter is discarded.
            /// </summary>
            protected override void RegisterDelegate ( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance ) { ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_SetProperty_o_OnAxonFunction( aVCLHandle, aDelegate, aInstance ); }
            protected override void ClearDelegate( IntPtr aVCLHandle ) {ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_ClearProperty_o_OnAxonFunction( aVCLHandle ); }
        }

        internal class __t_VCL_OnAxonDerivative : _TILAxonDerivativeNotify_EventHandler_
        {
    
            [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
            extern private static IntPtr ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_SetProperty_o_OnAxonDerivative(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
            
            [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
            extern private static void ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_ClearProperty_o_OnAxonDerivative(IntPtr _Instance);

            public __t_VCL_OnAxonDerivative ( Object aOwner ) : base ( aOwner ) {}

            protected override void RegisterDelegate ( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance ) { ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_SetProperty_o_OnAxonDerivative( aVCLHandle, aDelegate, aInstance ); }
            protected override void ClearDelegate( IntPtr aVCLHandle ) {ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_ClearProperty_o_OnAxonDerivative( aVCLHandle ); }
        }

        /// <summary>
        /// Native range requests reach StaticDispatch in the range base class, and any values the
        /// managed callback sets in MinValue and MaxValue are written back to native code.
        /// </summary>
        internal class __t_VCL_OnRange : _TILAxonRangeNotify_EventHandler_
        {
    
            [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
            extern private static IntPtr ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_SetProperty_o_OnRange(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
            
            [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
            extern private static void ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_ClearProperty_o_OnRange(IntPtr _Instance);

            public __t_VCL_OnRange ( Object aOwner ) : base ( aOwner ) {}

            /// <summary>
            /// aInstance is the handler's GCHandle pointer from AddReffInt, which StaticDispatch
            /// later casts back to this handler.
            /// </summary>
            protected override void RegisterDelegate ( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance ) { ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_SetProperty_o_OnRange( aVCLHandle, aDelegate, aInstance ); }
            protected override void ClearDelegate( IntPtr aVCLHandle ) {ILNeuralNetwork_o_TILNeuralNetworkOutputLayer_o_ClearProperty_o_OnRange( aVCLHandle ); }
        }
    }
}
