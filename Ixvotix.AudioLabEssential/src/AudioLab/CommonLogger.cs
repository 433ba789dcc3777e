/*
 * Wraps a native logger object, reached through its handle, and exposes a FileName property, an
 * OpenWire input sink pin and a Close call. Until a native handle exists, FileName writes go into
 * a private temporary storage object. VCL_PopulateFromStorage later copies an assigned value onto
 * the live instance and drops the storage, and VCL_PopulateStorage captures the current value back
 * into storage. Reads check storage first, then the native instance, then the caller's default.
 * The input pin is created in _VCL_InitializeDefaults, registered and unregistered with OpenWire
 * by the pin hooks, and disposed in __INT_Disposed.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	[ToolboxItem( false )]
	[Description("Basic abstract class for non DirectShow audio loggers.")]
	public class CommonLogger : Ixvotix.BasicLab.BasicThreadedEnableFilter // %TYPE:TALCommonLogger%
	{
		#region VCL Generated Code
		
		static CommonLogger()
		{
			// Runs once when the type is first used and records that the native type name maps to
			// this managed type.
			Vcl.TGlobalMap.RegisterVclName( "TALCommonLogger", "Ixvotix.AudioLab.CommonLogger" );
		}
		
		public static new void ____ForceInit____()
		{
		}
		
		private  OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		/// <summary>
		/// Holds FileName values while no native handle exists; null means values go straight to
		/// the native instance.
		/// </summary>
		private  __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage() { return ( ( __VCL_TMP_Storage__ != null ) ); }
		/// <summary>
		/// Builds storage only if none exists yet. FileName is copied in only when a handle exists,
		/// so with no handle the slot stays unassigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				 __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					TempStorage.FileName.Set( FileName );
				}
				__VCL_TMP_Storage__ = TempStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Instance = Get_Own_Handle();
			if( Instance != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
					 // The storage is detached before FileName is assigned. The setter then sees
					 // null storage and forwards the value to the native instance instead of
					 // writing it back into storage.
					 __VCL_TMP_Storage__ = null;
					if( TempStorage.FileName.IsAssigned() ) FileName = TempStorage.FileName.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		
		[Browsable(true)]
		[Category( @"OpenWire" )]
		[Description(@"The Audio Input Pin of the Logger.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual OpenWire.Proxy.SinkPin InputPin {  
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// The old pin is captured first and disposed only after the new pin wrapping the
				// value has been registered.
				OpenWire.Proxy.SinkPin Old = InputPin;
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				
				VclProperty.DisposeElement<OpenWire.Proxy.SinkPin> ( ref Old );
				
			}
		}
		
		private  class __T_VCL_TMP_STORAGE__
		{
			public  VclTmpStorage<string> FileName;
		}
		
		[Description("Name of the file to be Recorded.")]
		[DefaultValue("")]
		[Editor(@"Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable(true)]
		public virtual string FileName
		{
			get
			{
				return __VCL_Getter_FileName("");
			}
			set
			{
				// With no handle, the first write creates storage lazily. With a handle and no
				// storage, the value goes to the native setter. If storage is still pending while
				// a handle exists, the value stays in storage.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.FileName.Set( value );
				else
					LocalImports.CommonLogger.ALCommonLogger_o_TALCommonLogger_o_SetProperty_o_FileName( Get_Own_Handle(), value );
			}
		}
		protected string __VCL_Getter_FileName(string _default_value_)
		{
			// An assigned stored value wins over the native value, so a name set before the handle
			// existed reads back unchanged.
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.FileName.IsAssigned() ) )
				return __VCL_TMP_Storage__.FileName.Get();
			IntPtr Instance = Get_Own_Handle();
			if( Instance != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.CommonLogger.ALCommonLogger_o_TALCommonLogger_o_GetProperty_o_FileName( Instance ) );
			return _default_value_;
		}
		
		public virtual void Close()
		{
			// The current handle is passed as it stands, with no check for zero.
			LocalImports.CommonLogger.ALCommonLogger_o_TALCommonLogger_o_Method_o_Close( Get_Own_Handle() );
		}
		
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
		
		public override void VCL_DestroyIntStorage()
		{
			 __VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorage();
		}
		
		#region Constructors
		
		public CommonLogger() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		
		public CommonLogger( IComponent root ) :
			 base( null, root, false )
		{
			// Defaults are applied with the update counter raised by one and restored afterward.
			// The IComponent-plus-bool constructor raises m_InLayerUpdate instead.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		
		public CommonLogger( IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
		
		public CommonLogger( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		
		public CommonLogger( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}
		
		protected CommonLogger( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The base always receives Opened as true, whatever this method was given.
			base._VCL_InitializeDefaults( FormInitSection, true );
			
			// Any pin from an earlier initialization is disposed before a fresh one is created and
			// registered, so repeated initialization leaves one live pin.
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin> ( ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			
		}
		~CommonLogger()
		{
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// OpenWire releases the pin first, then the managed wrapper is disposed, and only then
			// does base teardown run.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin> ( ref __m_VCL_InputPin);
			base.__INT_Disposed( disposing );
		}
		#endregion
	
	
		
		#endregion
	}
}
