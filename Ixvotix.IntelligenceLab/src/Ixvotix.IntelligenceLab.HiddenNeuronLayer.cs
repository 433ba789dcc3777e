/*
 * Exposes a native hidden neuron layer as a collection item with two properties and two events.
 * CountNeurons and NeuronType are read and written through the native entry points when the item
 * has a handle and no temporary storage; otherwise they live in a private storage object that
 * VCL_PopulateFromStorage later pushes to the native object. The events merge managed delegates in
 * VclEventStorage fields, whose handler objects, built from the LocalImports subclasses, register
 * or clear the native callback as subscriptions and handles change. GetEnumsData and SetEnumsData
 * carry NeuronType in the first slot ahead of the base class's enum values.
 */
using Vcl;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace IntelligenceLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native entry points for this layer; every import takes the native instance handle first.
		/// </summary>
		internal class HiddenNeuronLayer
		{
			[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILHiddenNeuronLayer_o_GetProperty_o_CountNeurons", SetLastError=true)]
			public static extern int ILNeuralNetwork_o_TILHiddenNeuronLayer_o_GetProperty_o_CountNeurons(IntPtr _Instance);

			[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_CountNeurons", SetLastError=true)]
			public static extern void ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_CountNeurons(IntPtr _Instance, int _Value);

			[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILHiddenNeuronLayer_o_GetProperty_o_NeuronType", SetLastError=true)]
			public static extern Ixvotix.IntelligenceLab.NeuronType ILNeuralNetwork_o_TILHiddenNeuronLayer_o_GetProperty_o_NeuronType(IntPtr _Instance);

			[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_NeuronType", SetLastError=true)]
			public static extern void ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_NeuronType(IntPtr _Instance, Ixvotix.IntelligenceLab.NeuronType _Value);

			/// <summary>
			/// Binds the generic axon-function adapter to this layer's native set and clear calls
			/// for OnAxonFunction.
			/// </summary>
			internal class __t_VCL_OnAxonFunction : _TILAxonFunctionNotify_EventHandler_
			{
				[DllImport( "VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_OnAxonFunction", SetLastError=true )]
				private static extern IntPtr ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_OnAxonFunction( IntPtr _Instance, _TILAxonFunctionNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

				[DllImport( "VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILHiddenNeuronLayer_o_ClearProperty_o_OnAxonFunction", SetLastError=true )]
				private static extern void ILNeuralNetwork_o_TILHiddenNeuronLayer_o_ClearProperty_o_OnAxonFunction( IntPtr _Instance );

				public __t_VCL_OnAxonFunction( object aOwner ) : base( aOwner )
				{
				}

				protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_OnAxonFunction( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( System.IntPtr aVCLHandle )
				{
					ILNeuralNetwork_o_TILHiddenNeuronLayer_o_ClearProperty_o_OnAxonFunction( aVCLHandle );
				}
			}

			internal class __t_VCL_OnAxonDerivative : _TILAxonDerivativeNotify_EventHandler_
			{
				[DllImport( "VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_OnAxonDerivative", SetLastError=true )]
				private static extern IntPtr ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_OnAxonDerivative( IntPtr _Instance, _TILAxonDerivativeNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

				[DllImport( "VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILHiddenNeuronLayer_o_ClearProperty_o_OnAxonDerivative", SetLastError=true )]
				private static extern void ILNeuralNetwork_o_TILHiddenNeuronLayer_o_ClearProperty_o_OnAxonDerivative( IntPtr _Instance );

				public __t_VCL_OnAxonDerivative( object aOwner ) : base( aOwner )
				{
				}

				protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_OnAxonDerivative( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( System.IntPtr aVCLHandle )
				{
					ILNeuralNetwork_o_TILHiddenNeuronLayer_o_ClearProperty_o_OnAxonDerivative( aVCLHandle );
				}
			}

		}
	}
}
}
#region STRUCTS
#endregion STRUCTS

namespace Ixvotix
{
namespace IntelligenceLab
{
	[ToolboxItem(false)]
	[Description("Neural network hidden neuron layer collection item.")]
	public class HiddenNeuronLayer : global::Vcl.VclCollectionItem
	{
		/// <summary>
		/// While non-null, property writes land here instead of in the native object;
		/// Get_Has_Storage reports exactly this.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static HiddenNeuronLayer()
		{
			// Records the native class name against this managed type name in the global map.
			Vcl.TGlobalMap.RegisterVclName("TILHiddenNeuronLayer", "Ixvotix.IntelligenceLab.HiddenNeuronLayer");
		}

		/// <summary>
		/// Empty on purpose: calling any static member first runs the static constructor, and with
		/// it the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );		
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing storage is left untouched; a new one is filled from the native object
			// only when a handle exists, otherwise it stays empty and the getters fall back to
			// defaults.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ vcl_tmp_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					vcl_tmp_storage.CountNeurons.Set(CountNeurons);
					vcl_tmp_storage.NeuronType.Set(NeuronType);
				}
				__VCL_TMP_Storage__ = vcl_tmp_storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ vcl_tmp_storage = __VCL_TMP_Storage__;
					// Storage is cleared before the assignments below so the setters, seeing a
					// handle and no storage, write to the native object instead of back into the
					// storage being emptied.
					__VCL_TMP_Storage__ = null;
					if( vcl_tmp_storage.CountNeurons.IsAssigned() )
						CountNeurons = vcl_tmp_storage.CountNeurons.Get();

					if( vcl_tmp_storage.NeuronType.IsAssigned() )
						NeuronType = vcl_tmp_storage.NeuronType.Get();

				}
				// Each handler gets the current handle and combined delegate, so subscriptions
				// made while there was no handle can be matched up with the new native object.
				__m_VCL_OnAxonFunction.Dispatch.CheckReff( handle, __m_VCL_OnAxonFunction.Value );
				__m_VCL_OnAxonDerivative.Dispatch.CheckReff( handle, __m_VCL_OnAxonDerivative.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		Vcl.VclEventStorage<Ixvotix.IntelligenceLab.AxonFunctionNotify, Ixvotix.IntelligenceLab.LocalImports.HiddenNeuronLayer.__t_VCL_OnAxonFunction> __m_VCL_OnAxonFunction;
		[Description("Occurs when the value of the axon has to be calculated.")]
		public event Ixvotix.IntelligenceLab.AxonFunctionNotify AxonFunction
		{
			add
			{
				// The delegate list is updated first so AddReff is given the combined list that
				// includes the new subscriber.
				__m_VCL_OnAxonFunction.Value += value;
				__m_VCL_OnAxonFunction.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnAxonFunction.Value );
			}
			remove
			{
				// Removal happens first so RemoveReff sees only the delegates that remain.
				__m_VCL_OnAxonFunction.Value -= value;
				__m_VCL_OnAxonFunction.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnAxonFunction.Value );
			}
		}

		Vcl.VclEventStorage<Ixvotix.IntelligenceLab.AxonDerivativeNotify, Ixvotix.IntelligenceLab.LocalImports.HiddenNeuronLayer.__t_VCL_OnAxonDerivative> __m_VCL_OnAxonDerivative;
		[Description("Occurs when the value of the axon derivative has to be calculated.")]
		public event Ixvotix.IntelligenceLab.AxonDerivativeNotify AxonDerivative
		{
			add
			{
				__m_VCL_OnAxonDerivative.Value += value;
				__m_VCL_OnAxonDerivative.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnAxonDerivative.Value );
			}
			remove
			{
				__m_VCL_OnAxonDerivative.Value -= value;
				__m_VCL_OnAxonDerivative.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnAxonDerivative.Value );
			}
		}

		[DefaultValue(5)]
		[Browsable(true)]
		[Description("Specifies the number of neurons in the layer.")]
		[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual int CountNeurons
		{
			get
			{
				return __VCL_Getter_CountNeurons(5);
			}

			set
			{
				// With no handle, storage is created on demand, so the value below is always
				// buffered in that case.
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				}
				// Storage wins even when a handle exists, so values written before
				// VCL_PopulateFromStorage runs are buffered, not sent natively; only with a handle
				// and no storage does the native setter run.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.CountNeurons.Set( value );
					return;
				}
				LocalImports.HiddenNeuronLayer.ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_CountNeurons( Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Lookup order is an assigned storage value, then the native object, then the default; for
		/// example a fresh item with empty storage and no handle returns 5, and after CountNeurons
		/// = 10 it returns 10.
		/// </summary>
		protected int __VCL_Getter_CountNeurons(int _default_value_)
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.CountNeurons.IsAssigned() ))
				return __VCL_TMP_Storage__.CountNeurons.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.HiddenNeuronLayer.ILNeuralNetwork_o_TILHiddenNeuronLayer_o_GetProperty_o_CountNeurons( Get_Own_Handle() );

			return _default_value_;
		}

		[DefaultValue(NeuronType.Sigmoid)]
		[Description("Specifies the type of neurons contained in the layer.")]
		[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		public virtual Ixvotix.IntelligenceLab.NeuronType NeuronType
		{
			get
			{
				// Same storage, native, default order as CountNeurons, with Sigmoid as the
				// fallback.
				return __VCL_Getter_NeuronType(Ixvotix.IntelligenceLab.NeuronType.Sigmoid);
			}

			set
			{
				// Same routing as the CountNeurons setter: buffered without a handle or while
				// storage exists, otherwise native.
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.NeuronType.Set( value );
					return;
				}
				LocalImports.HiddenNeuronLayer.ILNeuralNetwork_o_TILHiddenNeuronLayer_o_SetProperty_o_NeuronType( Get_Own_Handle(), value);
			}
		}
		protected Ixvotix.IntelligenceLab.NeuronType __VCL_Getter_NeuronType(Ixvotix.IntelligenceLab.NeuronType _default_value_)
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.NeuronType.IsAssigned() ))
				return __VCL_TMP_Storage__.NeuronType.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.HiddenNeuronLayer.ILNeuralNetwork_o_TILHiddenNeuronLayer_o_GetProperty_o_NeuronType( Get_Own_Handle() );

			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[global::System.ComponentModel.Browsable(false)]
		[DefaultValue((string)null)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				// Writes go through the base helper rather than being stored here.
				base.__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Builds NeuronType's integer first, then the base values; for example base {2, 3} with
		/// NeuronType 1 gives {1, 2, 3}.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] baseEnums = base.GetEnumsData();
			int countBase = 1;
			if( baseEnums != null )
				countBase += baseEnums.Length;
			int[] ret = new int[ countBase ];
			bool isDefault = true;

			ret[ 0 ] = (int)NeuronType;
			if( ret[ 0 ] != 0 )
				isDefault = false;

			// Null is returned only when the base has no values and NeuronType's integer is 0;
			// when the base has values, the array is returned even if that integer is 0.
			if( baseEnums == null )
			{
				if( isDefault )
					return null;
			}
			else
			{
				for( int i = 0; i < baseEnums.Length; i++ )
					ret[ i + 1 ] = baseEnums[ i ];
			}
			return ret;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// An index past the end leaves NeuronType and the base values unchanged.
			if( start_index >= enums.Length )
				return;

			NeuronType = (NeuronType)enums[ start_index ];
			// Passing start_index + 1 mirrors GetEnumsData's layout, where this class's slot comes
			// before the base values.
			base.SetEnumsData( enums, start_index + 1 );
		}

		public override void VCL_DestroyIntStorage()
		{
			// After this, getters and setters go to the native object or the defaults.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( global::Vcl.IVclContainer container, HiddenNeuronLayer other )
		{
			// Both handlers are created before any property copying, so the event fields are ready
			// whatever branch runs below.
			__m_VCL_OnAxonFunction.Dispatch = new global::Ixvotix.IntelligenceLab.LocalImports.HiddenNeuronLayer.__t_VCL_OnAxonFunction( this );
			__m_VCL_OnAxonDerivative.Dispatch = new global::Ixvotix.IntelligenceLab.LocalImports.HiddenNeuronLayer.__t_VCL_OnAxonDerivative( this );
			if( container != null )
			{
				// An item created in a container that buffers its values buffers its own too, so
				// its setters write to storage.
				if(container.Get_Has_Storage())
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			}

			if( other != null )
			{
				// From a buffering source only assigned values are copied, so unassigned ones keep
				// this item's defaults.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.CountNeurons.IsAssigned() )
						CountNeurons = other.__VCL_TMP_Storage__.CountNeurons.Get();

					if( other.__VCL_TMP_Storage__.NeuronType.IsAssigned() )
						NeuronType = other.__VCL_TMP_Storage__.NeuronType.Get();
				}
				else
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ))
					{
						CountNeurons = other.CountNeurons;
						NeuronType = other.NeuronType;
					}
			}
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Int32> CountNeurons;
			public Vcl.VclTmpStorage<Ixvotix.IntelligenceLab.NeuronType> NeuronType;
		}

		public HiddenNeuronLayer() : base()
		{
			// Created before _VCL_InitMembers so that, with no container or handle, every property
			// write is buffered.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}

		public HiddenNeuronLayer( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public HiddenNeuronLayer( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public HiddenNeuronLayer( Vcl.IVclContainer container, string property_name, HiddenNeuronLayer other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public HiddenNeuronLayer( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public HiddenNeuronLayer( Vcl.IVclContainer container, IntPtr handle, HiddenNeuronLayer other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public HiddenNeuronLayer( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Each handler is cleared against the current handle, disposed and set to null, so a
		/// second call skips it.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			IntPtr handle = Get_Own_Handle();

			if( __m_VCL_OnAxonFunction.Dispatch != null )
			{
				__m_VCL_OnAxonFunction.Dispatch.ClearReff( handle );
				__m_VCL_OnAxonFunction.Dispatch.Dispose();
				__m_VCL_OnAxonFunction.Dispatch = null;
			}

			if( __m_VCL_OnAxonDerivative.Dispatch != null )
			{
				__m_VCL_OnAxonDerivative.Dispatch.ClearReff( handle );
				__m_VCL_OnAxonDerivative.Dispatch.Dispose();
				__m_VCL_OnAxonDerivative.Dispatch = null;
			}
		}

		~HiddenNeuronLayer()
		{
			// Passing false makes __INT_Disposed skip VCL_Int_ReleaseDelegates, so handler objects
			// are released only on explicit disposal.
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();
			base.__INT_Disposed( disposing );
		}

		public override void VCLUpdate()
		{
			base.VCLUpdate();

			// After the base update, both event fields get fresh handler objects with no
			// registered delegate yet.
			__m_VCL_OnAxonFunction.Dispatch = new global::Ixvotix.IntelligenceLab.LocalImports.HiddenNeuronLayer.__t_VCL_OnAxonFunction( this );
			__m_VCL_OnAxonDerivative.Dispatch = new global::Ixvotix.IntelligenceLab.LocalImports.HiddenNeuronLayer.__t_VCL_OnAxonDerivative( this );
		}
	}
}
}
