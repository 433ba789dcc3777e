/*
 * Wraps the native classifier layer settings as managed properties. BasicClassifierTerminalLayer
 * keeps AutoSize and Size in a temporary storage object while storage exists. When storage is
 * null, reads and writes go to the native instance through its handle. VCL_PopulateStorage copies
 * the live native values into new storage, and VCL_PopulateFromStorage replays the assigned values
 * once a handle exists. The input and output layer subclasses add nothing beyond registering their
 * native class names. NeuronLayers only wraps a handle its container passes in.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

// Written from the callers (NeuralNetwork, SelfOrganizingMap, the neural network demo's designer) and
// from the LocalImports.BasicClassifierTerminalLayer imports.
namespace Ixvotix.IntelligenceLab
{
	[ToolboxItem(false)]
	[Description("Classifier terminal (input or output) layer class.")]
	public class BasicClassifierTerminalLayer : VclProperty
	{
		/// <summary>
		/// Holds one slot per property; IsAssigned tells apart a slot that was set from one that
		/// was not, so unset properties fall through to the native value or the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> AutoSize;
			public VclTmpStorage<int> Size;
		}

		/// <summary>
		/// When non-null, property reads and writes use this object instead of the native instance;
		/// Get_Has_Storage reports exactly this.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static BasicClassifierTerminalLayer()
		{
			// Maps the native class name to this managed type once per type load.
			TGlobalMap.RegisterVclName( "TILBasicClassifierTerminalLayer", "Ixvotix.IntelligenceLab.BasicClassifierTerminalLayer" );
		}

		/// <summary>
		/// Empty on purpose: calling it forces the static constructor, and so the name
		/// registration, to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Storage is created only when absent, so an existing one and its buffered values are
		/// kept. Without a handle the new storage stays empty, and the getters then return the
		/// defaults true and 1.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					TempStorage.AutoSize.Set( AutoSize );
					TempStorage.Size.Set( Size );
				}

				__VCL_TMP_Storage__ = TempStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Replays only when both a live handle and buffered values exist; otherwise storage is
			// left untouched for a later call.
			if( ( Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				// Cleared before the assignments below, because the setters check storage first
				// and would otherwise write the values straight back into it.
				__VCL_TMP_Storage__ = null;
				// Unassigned slots are skipped, so the native instance keeps its own value for
				// them.
				if( TempStorage.AutoSize.IsAssigned() )
					AutoSize = TempStorage.AutoSize.Get();

				if( TempStorage.Size.IsAssigned() )
					Size = TempStorage.Size.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		[DefaultValue(true)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
		[Description("Specifies if the layer size is taken from the data.")]
		public virtual bool AutoSize
		{
			get
			{
				// Read order is buffered value, then the native instance, then the default.
				if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.AutoSize.IsAssigned() )
					return __VCL_TMP_Storage__.AutoSize.Get();

				if( Get_Own_Handle() != IntPtr.Zero )
					return LocalImports.BasicClassifierTerminalLayer.ILBasicClassifier_o_TILBasicClassifierTerminalLayer_o_GetProperty_o_AutoSize( Get_Own_Handle() );

				return true;
			}

			set
			{
				// A write with no handle creates storage on first use. While storage exists,
				// writes land there even if a handle has appeared since.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.AutoSize.Set( value );

				else
					LocalImports.BasicClassifierTerminalLayer.ILBasicClassifier_o_TILBasicClassifierTerminalLayer_o_SetProperty_o_AutoSize( Get_Own_Handle(), value );
			}
		}

		[DefaultValue(1)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
		[Description("Specifies the number of elements in the layer.")]
		public virtual int Size
		{
			get
			{
				if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Size.IsAssigned() )
					return __VCL_TMP_Storage__.Size.Get();

				if( Get_Own_Handle() != IntPtr.Zero )
					return LocalImports.BasicClassifierTerminalLayer.ILBasicClassifier_o_TILBasicClassifierTerminalLayer_o_GetProperty_o_Size( Get_Own_Handle() );

				// Matches the DefaultValue(1) attribute, so the designer treats an unbuffered,
				// handle-less layer as unchanged.
				return 1;
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Size.Set( value );

				else
					LocalImports.BasicClassifierTerminalLayer.ILBasicClassifier_o_TILBasicClassifierTerminalLayer_o_SetProperty_o_Size( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Drops buffered values without replaying them to the native instance.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Creates storage when the container itself holds storage. It then copies from other: only
		/// assigned slots when other has storage, else live values when other has a handle or
		/// reports storage. The copies go through the setters, so they are buffered or sent to the
		/// native instance as this object's state dictates.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, BasicClassifierTerminalLayer other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.AutoSize.IsAssigned() )
						AutoSize = other.__VCL_TMP_Storage__.AutoSize.Get();

					if( other.__VCL_TMP_Storage__.Size.IsAssigned() )
						Size = other.__VCL_TMP_Storage__.Size.Get();
				}

				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					AutoSize = other.AutoSize;
					Size = other.Size;
				}
			}
		}

		public BasicClassifierTerminalLayer() : base()
		{
			// Storage is created first so that any later property writes are buffered. With both
			// arguments null, _VCL_InitMembers adds nothing.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public BasicClassifierTerminalLayer( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicClassifierTerminalLayer( IVclContainer container, string property_name, BasicClassifierTerminalLayer other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
	}

	[ToolboxItem(false)]
	[Description("Neural network input layer class.")]
	public class NeuralNetworkInputLayer : BasicClassifierTerminalLayer
	{
		static NeuralNetworkInputLayer()
		{
			TGlobalMap.RegisterVclName( "TILNeuralNetworkInputLayer", "Ixvotix.IntelligenceLab.NeuralNetworkInputLayer" );
		}

		public new static void ____ForceInit____()
		{
		}

		public NeuralNetworkInputLayer() : base() {}
		public NeuralNetworkInputLayer( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public NeuralNetworkInputLayer( IVclContainer container, string property_name, NeuralNetworkInputLayer other ) : base( container, property_name, other ) {}
	}

	[ToolboxItem(false)]
	[Description("Neural network output layer class.")]
	public class NeuralNetworkOutputLayer : BasicClassifierTerminalLayer
	{
		static NeuralNetworkOutputLayer()
		{
			TGlobalMap.RegisterVclName( "TILNeuralNetworkOutputLayer", "Ixvotix.IntelligenceLab.NeuralNetworkOutputLayer" );
		}

		public new static void ____ForceInit____()
		{
		}

		public NeuralNetworkOutputLayer() : base() {}
		public NeuralNetworkOutputLayer( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public NeuralNetworkOutputLayer( IVclContainer container, string property_name, NeuralNetworkOutputLayer other ) : base( container, property_name, other ) {}
	}

	[ToolboxItem(false)]
	[Description("Neural network neuron layers class.")]
	public class NeuronLayers : VclProperty
	{
		static NeuronLayers()
		{
			TGlobalMap.RegisterVclName( "TILNeuronLayers", "Ixvotix.IntelligenceLab.NeuronLayers" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Takes an existing native handle rather than a property name and adds no managed
		/// properties of its own.
		/// </summary>
		public NeuronLayers( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public NeuronLayers( IVclContainer container, IntPtr handle, NeuronLayers other ) : base( container, handle, other ) {}
	}
}
