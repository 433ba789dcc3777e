/*
 * Wraps a native linear gauge that shows a real value between a minimum and a maximum. Value, Min
 * and Max live either in the native instance or, while no native handle exists or a snapshot is
 * pending, in a private temporary storage object. Getters and setters choose the path on each
 * call: storage first, then the native handle, then a fixed default. VCL_PopulateStorage snapshots
 * native values into that storage, and VCL_PopulateFromStorage replays them once a handle exists,
 * clearing the storage first. An OpenWire input pin is created during initialization, registered
 * and unregistered with the base pins, and released on disposal.
 */
using System;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using Ixvotix.BasicLab;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
    [Description( "Abstract base class for linear gauge components." )]
	public class ExternalLinearGauge : BasicLinearGauge
	{
		/// <summary>
		/// Calling this empty method forces the static constructor to run, since C# runs it before
		/// any static member is used, so the VCL name mapping is registered on demand.
		/// </summary>
		static public new void ____ForceInit____() { }
		static ExternalLinearGauge()
		{
			// Maps the native class name to this .NET type in the global name map.
			Vcl.TGlobalMap.RegisterVclName( "TILExternalLinearGauge", "Ixvotix.InstrumentLab.ExternalLinearGauge" );
		}

		protected override int GetIntColorType()
		{
			return( 2 );
		}

		public override bool Get_Has_Storage()
		{
			// True while a snapshot exists, whether a setter created it before a handle existed or
			// VCL_PopulateStorage did.
			return( __VCL_TMP_Storage__ != null );
		}

 		public override void VCL_PopulateStorage( bool InvalidateHandle )
 		{
 			if( __VCL_TMP_Storage__ == null )
 			{
 				__T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();
				// Without a handle nothing is read, and the empty storage makes later setter calls
				// write into it; with a handle the current native Value, Min and Max are captured.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					LStorage.Value.Set( this.Value );
					LStorage.Min.Set( this.Min );
					LStorage.Max.Set( this.Max );
				}
 
 				__VCL_TMP_Storage__ = LStorage;
 			}
 			// Each class level keeps its own private storage, so the base call snapshots the base
 			// class's properties separately.
 			base.VCL_PopulateStorage( InvalidateHandle );
 		}

 		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = this.Get_Own_Handle();
 			if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
 			{
 				__T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
 				// Storage is detached before the assignments below because, with a handle present
 				// and storage null, each setter writes straight to the native instance instead of
 				// back into storage.
 				__VCL_TMP_Storage__ = null;
				// Only slots that were actually set are replayed; unassigned ones leave the native
				// instance's current values alone.
				if( LStorage.Value.IsAssigned() )
					this.Value = LStorage.Value.Get();

				if( LStorage.Min.IsAssigned() )
					this.Min = LStorage.Min.Get();

				if( LStorage.Max.IsAssigned() )
					this.Max = LStorage.Max.Get();
			}
 			base.VCL_PopulateFromStorage();
 		}

		/// <summary>
		/// Per-property slots for held values; IsAssigned tells a stored value apart from an
		/// untouched slot.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> Value;
			public VclTmpStorage<double> Min;
			public VclTmpStorage<double> Max;
		}

		private OpenWire.Proxy.SinkPin	__m_VCL_InputPin;
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The real or ranged real input pin of the component.")]
		[Category("OpenWire")]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			set
			{
				// The new pin is built from the assigned value and registered before the previous
				// one is disposed, so the field already refers to the new pin when the old one is
				// released.
				OpenWire.Proxy.SinkPin LOldInstance = InputPin;
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref LOldInstance );
			}
			get{ return( __m_VCL_InputPin ); }
		}

		private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__ = null;
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the value of the component.")]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[DefaultValue(0.0)]
		public virtual double Value
		{
			set
			{
				// Without a handle the first setter call creates storage; once storage exists,
				// even with a handle, writes stay in storage until VCL_PopulateFromStorage replays
				// them.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Value.Set( value );
				else
					Ixvotix.InstrumentLab.LocalImports.ExternalLinearGauge.ILLinearGauge_o_TILExternalLinearGauge_o_SetProperty_o_Value( this.Get_Own_Handle(), value );
			}
			get{ return( __VCL_Getter_Value( 0 ) ); }
		}
		/// <summary>
		/// Lookup order is an assigned storage slot, then the native instance, then the caller's
		/// default. For example, setting Min before a handle exists creates storage, yet Value
		/// still reads 0 because its slot is unassigned and there is no handle.
		/// </summary>
		protected double __VCL_Getter_Value( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Value.IsAssigned() ) )
				return( __VCL_TMP_Storage__.Value.Get() );
			else if( Get_Own_Handle() != IntPtr.Zero )
				return( Ixvotix.InstrumentLab.LocalImports.ExternalLinearGauge.ILLinearGauge_o_TILExternalLinearGauge_o_GetProperty_o_Value( this.Get_Own_Handle() ) ); 

			return( _default_value_ );
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the minimal value the component can hold.")]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[DefaultValue(0.0)]
		public virtual double Min
		{
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Min.Set( value );
				else
					Ixvotix.InstrumentLab.LocalImports.ExternalLinearGauge.ILLinearGauge_o_TILExternalLinearGauge_o_SetProperty_o_Min( this.Get_Own_Handle(), value );
			}
			get{ return( __VCL_Getter_Min( 0 ) ); }
		}
		protected double __VCL_Getter_Min( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Min.IsAssigned() ) )
				return( __VCL_TMP_Storage__.Min.Get() );
			else if( Get_Own_Handle() != IntPtr.Zero )
				return( Ixvotix.InstrumentLab.LocalImports.ExternalLinearGauge.ILLinearGauge_o_TILExternalLinearGauge_o_GetProperty_o_Min( this.Get_Own_Handle() ) ); 

			return( _default_value_ );
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the maximal value the component can hold.")]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[DefaultValue(100.0)]
		public virtual double Max
		{
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Max.Set( value );
				else
					Ixvotix.InstrumentLab.LocalImports.ExternalLinearGauge.ILLinearGauge_o_TILExternalLinearGauge_o_SetProperty_o_Max( this.Get_Own_Handle(), value );
			}
			// The default of 100 matches the DefaultValue attribute, so an unset Max reads 100
			// before a handle exists.
			get{ return( __VCL_Getter_Max( 100 ) ); }
		}
		protected double __VCL_Getter_Max( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Max.IsAssigned() ) )
				return( __VCL_TMP_Storage__.Max.Get() );
			else if( Get_Own_Handle() != IntPtr.Zero )
				return( Ixvotix.InstrumentLab.LocalImports.ExternalLinearGauge.ILLinearGauge_o_TILExternalLinearGauge_o_GetProperty_o_Max( this.Get_Own_Handle() ) ); 

			return( _default_value_ );
		}

 		public override void _VCL_RegisterPins()
 		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
 		}

 		public override void _VCL_UnRegisterPins()
 		{
			// Mirrors _VCL_RegisterPins, removing this class's pin before the base removes its
			// own.
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
 		}

		#region Control Messages
		public override void VCL_DestroyIntStorage()
		{
			// Drops any pending snapshot without replaying it, so held values are discarded.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		#region Contructor, Destructor, Initializer
		public ExternalLinearGauge() : base( null, null, true )
		{
			this._VCL_InitializeDefaults( false, false );
		}

		public ExternalLinearGauge( IComponent root ) : base( null, root, false )
		{
			// m_InUpdate is raised only for the duration of initialization, so calls made during
			// it can tell that a constructor is running.
			++m_InUpdate;
			this._VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public ExternalLinearGauge( IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public ExternalLinearGauge( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		public ExternalLinearGauge( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This overload raises m_InLayerUpdate instead of m_InUpdate around initialization.
			++m_InLayerUpdate;
			this._VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Performs no initialization. A derived class's own _VCL_InitializeDefaults chains back
		/// into this class, so the chain runs only once.
		/// </summary>
		protected ExternalLinearGauge( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		/// <summary>
		/// Hides rather than overrides the base method. It passes true for Opened to the base, then
		/// replaces any existing input pin with a freshly registered one.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		~ExternalLinearGauge()
		{
			// The finalizer passes false so that disposal knows it was not started from user code.
			this.Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The pin is removed from OpenWire first and then released through DisposeElement,
			// before the base tears down its own state.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
		#endregion
		#endregion
	}
}
