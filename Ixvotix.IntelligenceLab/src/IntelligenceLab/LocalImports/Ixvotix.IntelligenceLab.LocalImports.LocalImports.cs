/*
 * Declares native entry points in the package library for reading and writing five double-valued
 * delta-weight settings and the RProp trainer's Weights sub-object, and wraps the trainer as a
 * designer component. During initialization the component opens its native object by the class
 * name, lets the base class finish its defaults, and then binds a fresh Weights wrapper to the
 * native "Weights" property. The m_InUpdate counter makes MakeVCLInstance return early while it is
 * nonzero and feeds one of the flags passed to OpenVcl. Disposal releases the Weights wrapper
 * before the base class disposes its own state.
 */
using Vcl;
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;


namespace Ixvotix.IntelligenceLab.LocalImports
{
	/// <summary>
	/// Each entry point takes the native instance pointer: getters return the current double and
	/// setters write one. SetLastError lets a Win32 error code be read after the call.
	/// </summary>
	internal class NeuralNetworkTrainingDeltaWeights
	{
		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Initial", SetLastError=true)]
		public static extern /* TMP 15 */ System.Double /* double */  ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Initial(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Initial", SetLastError=true)]
		public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Initial(System.IntPtr _Instance, /* TMP 15 */ System.Double /* double */ _Value);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Plus", SetLastError=true)]
		public static extern /* TMP 15 */ System.Double /* double */  ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Plus(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Plus", SetLastError=true)]
		public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Plus(System.IntPtr _Instance, /* TMP 15 */ System.Double /* double */ _Value);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Minus", SetLastError=true)]
		public static extern /* TMP 15 */ System.Double /* double */  ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Minus(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Minus", SetLastError=true)]
		public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Minus(System.IntPtr _Instance, /* TMP 15 */ System.Double /* double */ _Value);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Min", SetLastError=true)]
		public static extern /* TMP 15 */ System.Double /* double */  ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Min(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Min", SetLastError=true)]
		public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Min(System.IntPtr _Instance, /* TMP 15 */ System.Double /* double */ _Value);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Max", SetLastError=true)]
		public static extern /* TMP 15 */ System.Double /* double */  ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Max(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Max", SetLastError=true)]
		public static extern void ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Max(System.IntPtr _Instance, /* TMP 15 */ System.Double /* double */ _Value);

	}
}

namespace Ixvotix.IntelligenceLab
{
	/// <summary>
	/// Trains neural networks using RProp algorithm.
	/// </summary>
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[ToolboxItem(true)]
	[Designer("Ixvotix.Design.IntelligenceLab.LocalComponentDesigner, Ixvotix.IntelligenceLab.Design")]
	[Description("Trains neural networks using RProp algorithm.")]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.IntelligenceLab.NeuralNetworkRPropTrain.bmp")]
	public class NeuralNetworkRPropTrain : NeuralNetworkTrain
	{
		/// <summary>
		/// Wrapper for the native Weights sub-object. It is replaced rather than changed each time
		/// defaults are initialized or the property is set, and it is disposed in __INT_Disposed.
		/// </summary>
		NeuralNetworkTrainingDeltaWeights __m_VCL_Weights;
		/// <summary>
		/// Specifies the training weights.
		/// </summary>
		[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the training weights.")]
		public virtual Ixvotix.IntelligenceLab.NeuralNetworkTrainingDeltaWeights Weights
		{
			get { return __m_VCL_Weights; }
			set
			{
				// The previous wrapper is held here so it is disposed only after it has been
				// detached from this component's children and its replacement exists.
				System.IDisposable OldElement = __m_VCL_Weights;
				this.Remove_VCL_Child( this.__m_VCL_Weights );
				__m_VCL_Weights = new Ixvotix.IntelligenceLab.NeuralNetworkTrainingDeltaWeights( this, "Weights", value );
				Vcl.VclProperty.DisposeElement( ref OldElement );
				// The assigned object is disposed once the new wrapper has been built from it, so
				// a caller must not use it after assigning it to Weights.
				value.Dispose();
			}
		}

		/// <summary>
		/// Clears the Weights wrapper's temporary storage before the base class clears its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Weights.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// While the update counter is above zero, the native object is not re-created.
			if( m_InUpdate != 0 )
				return;
			
			_VCL_InitializeDefaults( false, false );
			// When not called from AddRange, the temporary storage is dropped after defaults are
			// re-initialized. When called from AddRange, it is kept.
			if( FromAddRange == false )
				VCL_DestroyIntStorage();
		}

		static NeuralNetworkRPropTrain()
		{
			// Maps the native class name to this .NET type name in the global registry.
			Vcl.TGlobalMap.RegisterVclName( "TILNeuralNetworkRPropTrain", "Ixvotix.IntelligenceLab.NeuralNetworkRPropTrain" );
		}

		/// <summary>
		/// Calling this empty static method forces the static constructor above to run, which
		/// registers the name.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Unlike the other public constructors, this one passes true as the base from_default
		/// flag.
		/// </summary>
		public NeuralNetworkRPropTrain() : base( null, null, true )
		{
			this._VCL_InitializeDefaults( false, false );
		}

		public NeuralNetworkRPropTrain( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// With m_InUpdate at 1, the third flag given to OpenVcl equals m_FromDesignMode alone
			// instead of being true. A non-null root makes FormInitSection true.
			++this.m_InUpdate;
			this._VCL_InitializeDefaults( root != null, false );
			--this.m_InUpdate;
		}

		public NeuralNetworkRPropTrain( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++this.m_InUpdate;
			this._VCL_InitializeDefaults( container != null, false );
			--this.m_InUpdate;
		}

		public NeuralNetworkRPropTrain( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		public NeuralNetworkRPropTrain( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++this.m_InLayerUpdate;
			this._VCL_InitializeDefaults( root != null, false );
			--this.m_InLayerUpdate;
		}

		/// <summary>
		/// Forwards to the base only; no defaults are initialized and no Weights wrapper is created
		/// here.
		/// </summary>
		protected NeuralNetworkRPropTrain( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private static System.IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			NeuralNetworkRPropTrain._LoadVCLLibrary_();
			// When Opened is true, the native object already exists, so only the base defaults and
			// the Weights wrapper are refreshed.
			if( Opened == false )
				this.OpenVcl( "TILNeuralNetworkRPropTrain", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );

			// Passes Opened as true because the native object is open by this point.
			base._VCL_InitializeDefaults( FormInitSection, true );
			System.IDisposable OldElement = __m_VCL_Weights;
			this.Remove_VCL_Child( this.__m_VCL_Weights );
			// The new wrapper is bound to this component through the property name "Weights"
			// instead of being built from another object.
			__m_VCL_Weights = new Ixvotix.IntelligenceLab.NeuralNetworkTrainingDeltaWeights( this, "Weights" );
			Vcl.VclProperty.DisposeElement( ref OldElement );
		}

		/// <summary>
		/// The finalizer disposes with disposing set to false.
		/// </summary>
		~NeuralNetworkRPropTrain()
		{
			this.Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Weights );
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.IntelligenceLab.LocalImports
{
	/// <summary>
	/// Entry points that read and write the trainer's Weights sub-object as a raw native pointer.
	/// </summary>
	internal class NeuralNetworkRPropTrain
	{
		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkRPropTrain_o_GetProperty_o_Weights", SetLastError=true)]
		public static extern /* TMP 19 */ System.IntPtr /* class Ixvotix::IntelligenceLab::TILNeuralNetworkTrainingDeltaWeights* */  ILNeuralNetwork_o_TILNeuralNetworkRPropTrain_o_GetProperty_o_Weights(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkRPropTrain_o_SetProperty_o_Weights", SetLastError=true)]
		public static extern void ILNeuralNetwork_o_TILNeuralNetworkRPropTrain_o_SetProperty_o_Weights(System.IntPtr _Instance, /* TMP 19 */ System.IntPtr /* class Ixvotix::IntelligenceLab::TILNeuralNetworkTrainingDeltaWeights* */ _Value);

	}
}
