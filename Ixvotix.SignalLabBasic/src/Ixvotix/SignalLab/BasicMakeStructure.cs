/*
 * Exposes a native structure-building component with an OpenWire output pin, a multi-sink clock
 * input pin, an OnlyModified flag and a Pump method that calls straight into native code. While no
 * native handle exists, OnlyModified is kept in a temporary storage object; otherwise it is
 * written to the native object. The getter prefers an assigned stored value, then the native
 * value, then the default true. VCL_PopulateStorage snapshots the native value into storage, and
 * VCL_PopulateFromStorage writes it back once a handle exists. Pins are created and registered in
 * _VCL_InitializeDefaults and disposed in __INT_Disposed on both explicit dispose and
 * finalization.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;

using Vcl;

using OpenWire;
using OpenWire.Proxy;

using Ixvotix.BasicLab;


namespace Ixvotix.SignalLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native entry points for the component's pins, its OnlyModified flag and its Pump method.
		/// </summary>
		class BasicMakeStructure
		{
			[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicMakeStructure_o_GetProperty_o_OutputPin", SetLastError = true )]
			public static extern IntPtr SLStructure_o_TSLBasicMakeStructure_o_GetProperty_o_OutputPin( IntPtr _Instance);

			[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicMakeStructure_o_SetProperty_o_OutputPin", SetLastError = true )]
			public static extern void SLStructure_o_TSLBasicMakeStructure_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value);

			[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicMakeStructure_o_GetProperty_o_ClockInputPin", SetLastError = true )]
			public static extern IntPtr SLStructure_o_TSLBasicMakeStructure_o_GetProperty_o_ClockInputPin( IntPtr _Instance);

			[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicMakeStructure_o_SetProperty_o_ClockInputPin", SetLastError = true )]
			public static extern void SLStructure_o_TSLBasicMakeStructure_o_SetProperty_o_ClockInputPin( IntPtr _Instance, IntPtr _Value);

			[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicMakeStructure_o_GetProperty_o_OnlyModified", SetLastError = true )]
			public static extern bool SLStructure_o_TSLBasicMakeStructure_o_GetProperty_o_OnlyModified( IntPtr _Instance);

			[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicMakeStructure_o_SetProperty_o_OnlyModified", SetLastError = true )]
			public static extern void SLStructure_o_TSLBasicMakeStructure_o_SetProperty_o_OnlyModified( IntPtr _Instance, bool _Value);

			[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicMakeStructure_o_Method_o_Pump", SetLastError = true )]
			public static extern void SLStructure_o_TSLBasicMakeStructure_o_Method_o_Pump( IntPtr _Instance);

		}
	}

	[ToolboxItem( false )]
	public class BasicMakeStructure : VclComponent
	{
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		[Category( "OpenWire" )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		virtual public OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }

			// The previous pin is disposed through VclProperty.DisposeElement only after the
			// replacement has been registered and stored.
			set
			{
				OpenWire.Proxy.SourcePin prev = OutputPin;

				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				Pin.OWPinRegister( __m_VCL_OutputPin );
				VclProperty.DisposeElement( ref prev );
			}
		}

		OpenWire.Proxy.MultiSinkPin __m_VCL_ClockInputPin;
		[Category( "OpenWire" )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		virtual public OpenWire.Proxy.MultiSinkPin ClockInputPin
		{
			get { return __m_VCL_ClockInputPin; }

			// Same replace-then-dispose order as OutputPin, using a multi-sink pin built from
			// value.
			set
			{
				OpenWire.Proxy.MultiSinkPin prev = ClockInputPin;

				__m_VCL_ClockInputPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockInputPin", value );
				Pin.OWPinRegister( __m_VCL_ClockInputPin );
				VclProperty.DisposeElement( ref prev );
			}
		}

		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue( true )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		virtual public bool OnlyModified 
		{
			get
			{ 
				return __VCL_Getter_OnlyModified( true ); 
			}

			// With no handle, storage is created on the first write so the value is kept until
			// VCL_PopulateFromStorage. Once storage exists, every write goes there even if a
			// handle has since appeared. A write reaches native code only when there is a handle
			// and no storage.
			set
			{
				IntPtr own_handle = Get_Own_Handle();
				if( own_handle == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.OnlyModified.Set( value );
				else
					LocalImports.BasicMakeStructure.SLStructure_o_TSLBasicMakeStructure_o_SetProperty_o_OnlyModified( own_handle, value );
			}
		}

		/// <summary>
		/// Example: with no handle, setting false creates storage holding false, and this returns
		/// false; if nothing was ever set and there is no handle, it returns _default_value_, which
		/// the property passes as true.
		/// </summary>
		protected bool __VCL_Getter_OnlyModified( bool _default_value_ )
		{ 
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.OnlyModified.IsAssigned() )
				return __VCL_TMP_Storage__.OnlyModified.Get();

			IntPtr own_handle = Get_Own_Handle();
			if( own_handle != IntPtr.Zero )
				return LocalImports.BasicMakeStructure.SLStructure_o_TSLBasicMakeStructure_o_GetProperty_o_OnlyModified( own_handle ); 

			return _default_value_;
		}

		/// <summary>
		/// Calls the native Pump method on this component's own handle.
		/// </summary>
		public void Pump()
		{
			IntPtr own_handle = Get_Own_Handle();
			LocalImports.BasicMakeStructure.SLStructure_o_TSLBasicMakeStructure_o_Method_o_Pump( own_handle );
		}
		/// <summary>
		/// Holds property values while no native handle is available; each field records whether it
		/// was assigned.
		/// </summary>
		class __T_VCL_TMP_STORAGE__ 
		{
			public VclTmpStorage<bool> OnlyModified;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// True whenever the storage object exists, even if no value in it was assigned.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Storage is built only if none exists yet; with a handle, the current native OnlyModified
		/// is copied in before the base class runs with InvalidateHandle.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var initial_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					initial_storage.OnlyModified.Set( OnlyModified );
				}

				__VCL_TMP_Storage__ = initial_storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// The field is cleared before the property is assigned, so the OnlyModified setter, seeing
		/// a handle and no storage, writes to native code instead of putting the value back into
		/// storage. Values never assigned are left as the native object has them.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( own_handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ prev_tmp_storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( prev_tmp_storage.OnlyModified.IsAssigned() ) { OnlyModified = prev_tmp_storage.OnlyModified.Get(); }

			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Registers both of this class's pins before the base class registers its own;
		/// unregistering keeps the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_OutputPin );
			Pin.OWPinRegister( __m_VCL_ClockInputPin );

			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_OutputPin );
			Pin.OWPinDeleted( __m_VCL_ClockInputPin );

			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Drops stored values without copying them to native code.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Passes true as from_default to the base and initializes with FormInitSection false.
		/// </summary>
		public BasicMakeStructure() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// m_InUpdate is raised around initialization and restored afterwards; FormInitSection is
		/// true only when a root is given.
		/// </summary>
		public BasicMakeStructure( System.ComponentModel.IComponent root ) : base ( null, root, false  )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public BasicMakeStructure( System.ComponentModel.IContainer container ) : base ( container, null, false  )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public BasicMakeStructure( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// FormInitSection is passed on as root != null, with m_InLayerUpdate raised around the
		/// call.
		/// </summary>
		public BasicMakeStructure( System.ComponentModel.IComponent root, bool FormInitSection ) : base ( null, root, false  )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Only forwards to the base; this constructor itself creates no pins.
		/// </summary>
		protected BasicMakeStructure( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base ( container, root, from_default  )
		{
		}

		/// <summary>
		/// The base runs first with true for Opened. Each pin field is then disposed if set and
		/// replaced by a newly registered pin, so a repeated call leaves one pin per field.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );

			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			Pin.OWPinRegister( __m_VCL_OutputPin );

			VclProperty.DisposeElement( ref __m_VCL_ClockInputPin );
			__m_VCL_ClockInputPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockInputPin" );
			Pin.OWPinRegister( __m_VCL_ClockInputPin );
		}

		~BasicMakeStructure()
		{
			Dispose( false );
		}

		/// <summary>
		/// Runs for both explicit dispose and finalization; each pin is disposed through OpenWire
		/// and then through VclProperty, before the base class disposes.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Pin.OWPinDispose( __m_VCL_OutputPin );
			Pin.OWPinDispose( __m_VCL_ClockInputPin );
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			VclProperty.DisposeElement( ref __m_VCL_ClockInputPin );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Has no body; calling it makes the runtime run the static constructor first, which
		/// registers the name mapping.
		/// </summary>
		static public void ____ForceInit____ ()
		{
		}
		/// <summary>
		/// Maps the native class name to this .NET type name in the global map, once per
		/// application domain.
		/// </summary>
		static BasicMakeStructure()
		{
			TGlobalMap.RegisterVclName( "TSLBasicMakeStructure", "Ixvotix.SignalLab.BasicMakeStructure" );

		}

	}
}
