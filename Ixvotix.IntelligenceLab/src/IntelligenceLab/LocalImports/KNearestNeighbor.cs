/*
 * Declares the P/Invoke surface of the native TILKNearestNeighbor class in
 * VSIntelligenceLabPkg260.bpl: property getters and setters, Train and Predict overloads, and
 * cache and executor calls, each taking the native instance handle first. Two nested handlers
 * attach managed events to the native OnResult and OnCustomDistance properties. Their base classes
 * create the callback delegate and GCHandle pointer, and these subclasses only name the native set
 * and clear functions.
 */
using System.Runtime.InteropServices;

namespace Ixvotix.IntelligenceLab.LocalImports
{

/// <summary>
/// Holds only static externs. Each export name lists the class, the member and, for overloads, the
/// parameter types, and arguments are marshalled directly.
/// </summary>
internal class KNearestNeighbor
{
	/// <summary>
	/// Processing and Neurons are returned as raw IntPtr values, not wrapped objects.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern System.IntPtr ILKNearestNeighbor_o_TILKNearestNeighbor_o_GetProperty_o_Processing( System.IntPtr _Instance);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_SetProperty_o_Processing( System.IntPtr _Instance, System.IntPtr _Value);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern System.IntPtr ILKNearestNeighbor_o_TILKNearestNeighbor_o_GetProperty_o_Neurons( System.IntPtr _Instance);

	/// <summary>
	/// K crosses the boundary as a 32-bit int in both directions.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern int ILKNearestNeighbor_o_TILKNearestNeighbor_o_GetProperty_o_K( System.IntPtr _Instance);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_SetProperty_o_K( System.IntPtr _Instance, int _Value);

	/// <summary>
	/// The distance function is marshalled as the BasicLab.NormType enum.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern Ixvotix.BasicLab.NormType ILKNearestNeighbor_o_TILKNearestNeighbor_o_GetProperty_o_DistanceFunction( System.IntPtr _Instance);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_SetProperty_o_DistanceFunction( System.IntPtr _Instance, Ixvotix.BasicLab.NormType _Value);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Clear( System.IntPtr _Instance);

	/// <summary>
	/// Batch training takes an array of feature buffers, a responses buffer and an AUpdate flag
	/// passed through unchanged.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean( System.IntPtr _Instance, Ixvotix.Imports.ISLRealBufferArray ATraingFeatures,  Ixvotix.Imports.ISLRealBuffer AResposes, bool AUpdate);

	/// <summary>
	/// Same batch form, with an additional array of feature weights placed before the responses.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean( System.IntPtr _Instance, Ixvotix.Imports.ISLRealBufferArray ATraingFeatures,  Ixvotix.Imports.ISLRealBufferArray AFeatureWeights,  Ixvotix.Imports.ISLRealBuffer AResposes, bool AUpdate);

	/// <summary>
	/// The single-sample overloads pair one feature buffer, real or block, with a category value,
	/// optionally with a weights buffer of the same type.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBuffer_o_Real( System.IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer ATraingFeatures, double ACategory);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLBlockBuffer_o_Real( System.IntPtr _Instance, Ixvotix.Imports.ISLBlockBuffer ATraingFeatures, double ACategory);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBuffer_o_ISLRealBuffer_o_Real( System.IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer ATraingFeatures,  Ixvotix.Imports.ISLRealBuffer AFeatureWeights, double ACategory);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLBlockBuffer_o_ISLBlockBuffer_o_Real( System.IntPtr _Instance, Ixvotix.Imports.ISLBlockBuffer ATraingFeatures,  Ixvotix.Imports.ISLBlockBuffer AFeatureWeights, double ACategory);

	/// <summary>
	/// The Predict overloads take features with optional weights of the same buffer type and return
	/// nothing.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Predict_o_ISLRealBuffer_o_ISLRealBuffer( System.IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer AFeatures,  Ixvotix.Imports.ISLRealBuffer AFeatureWeights);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Predict_o_ISLBlockBuffer( System.IntPtr _Instance, Ixvotix.Imports.ISLBlockBuffer AFeatures);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Predict_o_ISLBlockBuffer_o_ISLBlockBuffer( System.IntPtr _Instance, Ixvotix.Imports.ISLBlockBuffer AFeatures,  Ixvotix.Imports.ISLBlockBuffer AFeatureWeights);

	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_FlushCache( System.IntPtr _Instance);

	/// <summary>
	/// Takes only the instance handle; the export name is used as it stands.
	/// </summary>
	[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
	public static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_PopupateExecutors( System.IntPtr _Instance);



#region EventHandler "OnResult"

	/// <summary>
	/// Connects the nearest-neighbor result handler to the native OnResult property; the IntPtr
	/// returned by the set call is discarded.
	/// </summary>
	internal class __t_VCL_OnResult : _TILKNearestNeighborResultEvent_EventHandler_
	{
		[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		private static extern System.IntPtr ILKNearestNeighbor_o_TILKNearestNeighbor_o_SetProperty_o_OnResult( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

		[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		private static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_ClearProperty_o_OnResult( System.IntPtr _Instance);

		public __t_VCL_OnResult(object aOwner) : base(aOwner) {}

		protected override void RegisterDelegate(System.IntPtr aVCLHandle, _TILKNearestNeighborResultEvent_EventHandler_.CallbackDelegateType  aDelegate, System.IntPtr aInstance)
		{
			ILKNearestNeighbor_o_TILKNearestNeighbor_o_SetProperty_o_OnResult( aVCLHandle, aDelegate, aInstance);
		}

		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			ILKNearestNeighbor_o_TILKNearestNeighbor_o_ClearProperty_o_OnResult( aVCLHandle);
		}
	}
#endregion


#region EventHandler "OnCustomDistance"

	/// <summary>
	/// Connects the custom-distance handler to native OnCustomDistance. Once it is registered, each
	/// native distance request runs _TILCustomDistanceEvent_EventHandler_.Dispatch, and the
	/// handler's Distance is written back through the ref argument.
	/// </summary>
	internal class __t_VCL_OnCustomDistance : _TILCustomDistanceEvent_EventHandler_
	{
		[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		private static extern System.IntPtr ILKNearestNeighbor_o_TILKNearestNeighbor_o_SetProperty_o_OnCustomDistance( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

		[DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		private static extern void ILKNearestNeighbor_o_TILKNearestNeighbor_o_ClearProperty_o_OnCustomDistance( System.IntPtr _Instance);

		public __t_VCL_OnCustomDistance(object aOwner) : base(aOwner) {}

		protected override void RegisterDelegate(System.IntPtr aVCLHandle, _TILCustomDistanceEvent_EventHandler_.CallbackDelegateType  aDelegate, System.IntPtr aInstance)
		{
			ILKNearestNeighbor_o_TILKNearestNeighbor_o_SetProperty_o_OnCustomDistance( aVCLHandle, aDelegate, aInstance);
		}

		/// <summary>
		/// Detaches the callback on the native side only; the managed delegate field is reset
		/// separately by IntClearDelegate.
		/// </summary>
		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			ILKNearestNeighbor_o_TILKNearestNeighbor_o_ClearProperty_o_OnCustomDistance( aVCLHandle);
		}
	}
#endregion

}

}
