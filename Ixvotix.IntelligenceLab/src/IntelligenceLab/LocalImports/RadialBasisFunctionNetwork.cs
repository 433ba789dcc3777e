/*
 * Declares the native entry points behind the radial basis function network component. Each takes
 * the network's instance handle first. They get and set its properties, clear it, train it,
 * predict with it, flush its cache and populate its executors. The two nested classes link managed
 * event handlers to the native OnResult and OnCustomDistance events. Their shared base handler
 * class decides when to register or clear a callback, and each nested class only supplies the
 * native setter and clearer. Buffer arguments are passed as interface references, and NormType
 * goes across as its underlying integer value.
 */
using System.Runtime.InteropServices;

namespace Ixvotix.IntelligenceLab.LocalImports
{
	class RadialBasisFunctionNetwork
	{
		/// <summary>
		/// Background and Processing go across as raw handles in both directions; the managed
		/// caller wraps and unwraps them.
		/// </summary>
		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern System.IntPtr ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_Background(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_Background(System.IntPtr _Instance, System.IntPtr _Value);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern System.IntPtr ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_Processing(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_Processing(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// Only a getter is exported for Neurons, so the neuron collection is read-only through
		/// this layer.
		/// </summary>
		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern System.IntPtr ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_Neurons(System.IntPtr _Instance);

		/// <summary>
		/// The minimum and maximum influence fields have separate getters and setters; no ordering
		/// between the two is enforced here.
		/// </summary>
		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern double ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_MinInfluenceField(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_MinInfluenceField(System.IntPtr _Instance, double _Value);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern double ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_MaxInfluenceField(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_MaxInfluenceField(System.IntPtr _Instance, double _Value);

		/// <summary>
		/// The distance function uses the NormType enum from the BasicLab assembly, passed as its
		/// integer value.
		/// </summary>
		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern Ixvotix.BasicLab.NormType ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_DistanceFunction(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_DistanceFunction(System.IntPtr _Instance, Ixvotix.BasicLab.NormType _Value);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Clear(System.IntPtr _Instance);

		/// <summary>
		/// The single-sample Train overloads take one feature buffer and the category as a double.
		/// The real buffer and block buffer variants differ only in the buffer type.
		/// </summary>
		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBuffer_o_Real(System.IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer ATraingFeatures, double ACategory);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLBlockBuffer_o_Real(System.IntPtr _Instance, Ixvotix.Imports.ISLBlockBuffer ATraingFeatures, double ACategory);

		/// <summary>
		/// These variants add a per-feature weight buffer of the same kind as the feature buffer.
		/// </summary>
		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBuffer_o_ISLRealBuffer_o_Real(System.IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer ATraingFeatures, Ixvotix.Imports.ISLRealBuffer AFeatureWeights, double ACategory);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLBlockBuffer_o_ISLBlockBuffer_o_Real(System.IntPtr _Instance, Ixvotix.Imports.ISLBlockBuffer ATraingFeatures, Ixvotix.Imports.ISLBlockBuffer AFeatureWeights, double ACategory);

		/// <summary>
		/// The batch overloads take an array of feature buffers with a response buffer. AUpdate
		/// uses the default marshalling for bool, which is a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean(System.IntPtr _Instance, Ixvotix.Imports.ISLRealBufferArray ATraingFeatures, Ixvotix.Imports.ISLRealBuffer AResposes, bool AUpdate);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean(System.IntPtr _Instance, Ixvotix.Imports.ISLRealBufferArray ATraingFeatures, Ixvotix.Imports.ISLRealBufferArray AFeatureWeights, Ixvotix.Imports.ISLRealBuffer AResposes, bool AUpdate);

		/// <summary>
		/// The Predict overloads return nothing; the buffers are the only data passed either way.
		/// </summary>
		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Predict_o_ISLRealBuffer_o_ISLRealBuffer(System.IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer AFeatures, Ixvotix.Imports.ISLRealBuffer AFeatureWeights);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Predict_o_ISLBlockBuffer(System.IntPtr _Instance, Ixvotix.Imports.ISLBlockBuffer AFeatures);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Predict_o_ISLBlockBuffer_o_ISLBlockBuffer(System.IntPtr _Instance, Ixvotix.Imports.ISLBlockBuffer AFeatures, Ixvotix.Imports.ISLBlockBuffer AFeatureWeights);

		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_FlushCache(System.IntPtr _Instance);

		/// <summary>
		/// The method name is kept exactly as the native package exports it.
		/// </summary>
		[DllImport("VSIntelligenceLabPkg260.bpl")]
		public static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_PopupateExecutors(System.IntPtr _Instance);

		/// <summary>
		/// Binds the OnResult event: the base handler gives this class the network handle, a
		/// callback delegate and an instance pointer to register, or just the handle to clear.
		/// </summary>
		internal class __t_VCL_OnResult : Ixvotix.IntelligenceLab._TILRadialBasisFunctionResultEvent_EventHandler_
		{
			[DllImport("VSIntelligenceLabPkg260.bpl")]
			static extern System.IntPtr ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_OnResult( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

			[DllImport("VSIntelligenceLabPkg260.bpl")]
			static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_ClearProperty_o_OnResult( System.IntPtr _Instance );

			public __t_VCL_OnResult( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Passes the delegate and instance pointer on to the native setter.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_OnResult( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Detaches the native OnResult callback from the given network handle.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_ClearProperty_o_OnResult( aVCLHandle );
			}

		} // __t_VCL_OnResult
		/// <summary>
		/// Binds the OnCustomDistance event in the same way as OnResult, through its own native
		/// setter and clearer.
		/// </summary>
		internal class __t_VCL_OnCustomDistance : Ixvotix.IntelligenceLab._TILCustomDistanceEvent_EventHandler_
		{
			[DllImport("VSIntelligenceLabPkg260.bpl")]
			static extern System.IntPtr ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_OnCustomDistance( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

			[DllImport("VSIntelligenceLabPkg260.bpl")]
			static extern void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_ClearProperty_o_OnCustomDistance( System.IntPtr _Instance );

			public __t_VCL_OnCustomDistance( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Hands the callback to native code so the network can ask managed code for custom
			/// distances.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_OnCustomDistance( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Detaches the native custom distance callback from the given network handle.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_ClearProperty_o_OnCustomDistance( aVCLHandle );
			}

		} // __t_VCL_OnCustomDistance
	}
}
