/*
 * Wraps a native min/max instrument as a designer-visible component with Value, Min, Max and one
 * OpenWire input pin. While there is no native handle, or while temporary storage exists, property
 * setters write into a private storage object instead of calling native code. Getters prefer an
 * assigned stored value, then the native property, then a fixed default. VCL_PopulateStorage
 * copies native values into that storage, and VCL_PopulateFromStorage replays them once a handle
 * exists, so values outlast periods without a native object. The input pin is created in
 * _VCL_InitializeDefaults, registered and unregistered through the pin hooks, and disposed in
 * __INT_Disposed.
 */
using System;
using OpenWire;
using OpenWire.Proxy;

using Ixvotix.InstrumentLab.LocalImports;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[global::System.ComponentModel.ToolboxItem( false )]
	[global::System.ComponentModel.Description( "Base class for Min/Max instrument components." )]
	public class MinMaxInstrument :
		BasicMinMaxInstrument
	{
		/// <summary>
		/// Backing field for InputPin. It is replaced by a new SinkPin in the setter and in
		/// _VCL_InitializeDefaults, and it is released in __INT_Disposed.
		/// </summary>
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		/// <summary>
		/// Reports whether values are currently buffered in temporary storage rather than held only
		/// by the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( System.Boolean InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				// With a handle, the current native values are copied in, and those reads go to
				// native code because __VCL_TMP_Storage__ is still null at this point. Without a
				// handle, nothing is assigned, so getters fall back to their defaults.
				__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					tmp.Value.Set( Value );
					tmp.Min.Set( Min );
					tmp.Max.Set( Max );
				}
				__VCL_TMP_Storage__ = tmp;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero && ( __VCL_TMP_Storage__ != null ))
			{
				// Storage is detached before replaying. Otherwise each setter would see non-null
				// storage and write back into it instead of reaching the native object.
				__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				// Only slots that were actually assigned are replayed, and unassigned properties
				// keep whatever the native object already holds.
				if( tmp.Value.IsAssigned() )
					Value = tmp.Value.Get();
				if( tmp.Min.IsAssigned() )
					Min = tmp.Min.Get();
				if( tmp.Max.IsAssigned() )
					Max = tmp.Max.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Category( "OpenWire" )]
		[global::System.ComponentModel.Description( "The real or ranged real input pin of the component." )]
		[global::System.ComponentModel.Browsable( true )]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// The old pin is read first and disposed only after the new one is registered, so
				// the replacement pin is registered before the old one is released.
				OpenWire.Proxy.SinkPin __local_var_previous = InputPin;
				
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				
				VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __local_var_previous );
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
		[global::System.ComponentModel.DefaultValue( 0.0 )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( "Specifies the value of the component." )]
		public virtual System.Double Value
		{
			get
			{
				return((System.Double)( __VCL_Getter_Value(0) ));
			}
			set
			{
				// Without a handle, the first assignment creates the storage. Once storage exists,
				// even with a handle, the value stays there until VCL_PopulateFromStorage runs.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				LocalImports.MinMaxInstrument.ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order is the assigned stored value, then the native property if a handle exists,
		/// then _default_value_. For example, with no handle and nothing stored, Value returns 0.
		/// </summary>
		protected System.Double __VCL_Getter_Value(System.Double _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Value.IsAssigned() )
					return __VCL_TMP_Storage__.Value.Get();
			return Get_Own_Handle() != IntPtr.Zero ? LocalImports.MinMaxInstrument.ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_Value(Get_Own_Handle()) : _default_value_;
		}
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
		[global::System.ComponentModel.DefaultValue( 0.0 )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( "Specifies the minimal value the component can hold." )]
		public virtual System.Double Min
		{
			get
			{
				return((System.Double)( __VCL_Getter_Min(0) ));
			}
			set
			{
				// Uses the same storage-first routing as the Value setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Min.Set( value );
					return;
				}
				LocalImports.MinMaxInstrument.ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_Min( Get_Own_Handle(), value );
			}
		}
		protected System.Double __VCL_Getter_Min(System.Double _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Min.IsAssigned() )
					return __VCL_TMP_Storage__.Min.Get();
			return Get_Own_Handle() != IntPtr.Zero ? LocalImports.MinMaxInstrument.ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_Min(Get_Own_Handle()) : _default_value_;
		}
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
		[global::System.ComponentModel.DefaultValue( 100.0 )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( "Specifies the maximal value the component can hold." )]
		public virtual System.Double Max
		{
			get
			{
				// The fallback of 100 matches the DefaultValue attribute, so an unset Max reads
				// 100 while an unset Min or Value reads 0.
				return((System.Double)( __VCL_Getter_Max(100) ));
			}
			set
			{
				// Uses the same storage-first routing as the Value setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Max.Set( value );
					return;
				}
				LocalImports.MinMaxInstrument.ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_Max( Get_Own_Handle(), value );
			}
		}
		protected System.Double __VCL_Getter_Max(System.Double _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Max.IsAssigned() )
					return __VCL_TMP_Storage__.Max.Get();
			return Get_Own_Handle() != IntPtr.Zero ? LocalImports.MinMaxInstrument.ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_Max(Get_Own_Handle()) : _default_value_;
		}
		/// <summary>
		/// Registers this class's pin before delegating, in the same order as _VCL_UnRegisterPins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Drops pending values without applying them to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		public MinMaxInstrument() : 
				base()
		{
			_VCL_InitializeDefaults( false, false );
		}
		public MinMaxInstrument( global::System.ComponentModel.IComponent root ) : 
				base( root )
		{
			// Defaults are applied between an increment and a decrement of m_InUpdate, so the
			// counter is unchanged once the constructor returns.
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate--;
		}
		public MinMaxInstrument( global::System.ComponentModel.IContainer container ) : 
				base( container )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( container != null ), false );
			m_InUpdate--;
		}
		public MinMaxInstrument( bool FormInitSection ) : 
				base()
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		/// <summary>
		/// Passes true to the base and brackets initialization with m_InLayerUpdate instead of
		/// m_InUpdate. FormInitSection is not forwarded, and root != null is used in its place.
		/// </summary>
		public MinMaxInstrument( global::System.ComponentModel.IComponent root, bool FormInitSection ) : 
				base( root, true )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate--;
			
		}
		/// <summary>
		/// Skips _VCL_InitializeDefaults, so no input pin is created by this constructor.
		/// </summary>
		protected MinMaxInstrument( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) :
			base( container, root, from_default )
		{}
		/// <summary>
		/// Base defaults are set first with Opened passed as true, whatever this method receives.
		/// Any existing pin is then disposed, and a fresh SinkPin named InputPin is created and
		/// registered.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}
		/// <summary>
		/// The finalizer takes the non-disposing path through Dispose.
		/// </summary>
		~MinMaxInstrument()
		{
			Dispose( false );
		}
		/// <summary>
		/// Releases the pin through OpenWire, then disposes the field, then lets the base class
		/// clean up.
		/// </summary>
		protected override void __INT_Disposed(System.Boolean disposing)
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// Maps the native class name TILMinMaxInstrument to this .NET type in Vcl.TGlobalMap when
		/// the type is first used.
		/// </summary>
		static MinMaxInstrument()
		{
			Vcl.TGlobalMap.RegisterVclName("TILMinMaxInstrument", "Ixvotix.InstrumentLab.MinMaxInstrument");
		}
		
		/// <summary>
		/// Calling this empty method makes the static constructor run, along with its name
		/// registration, if it has not run yet.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Holds one pending slot per property, and IsAssigned tells a written slot from one that
		/// was never set.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Double> Value;
			public Vcl.VclTmpStorage<System.Double> Min;
			public Vcl.VclTmpStorage<System.Double> Max;
		}
		#pragma warning disable
		/// <summary>
		/// Null while values live only in the native object. When it is non-null, the setters are
		/// buffering.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
}
