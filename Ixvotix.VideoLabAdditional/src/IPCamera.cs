/*
 * Wraps a native IP camera component from a native package library and exposes its Timeout,
 * ReconnectTimeout and URL properties and its Error and Warning events to .NET. The nested
 * LocalImports.IPCamera class holds the P/Invoke entry points, and the public IPCamera class calls
 * them when it owns a native handle. While there is no handle, property writes go into a temporary
 * storage object. VCL_PopulateFromStorage later replays those values onto the native instance and
 * re-attaches the event callbacks, and VCL_PopulateStorage takes a snapshot of live values in the
 * other direction. Getters read storage first, then the native instance, then a fixed default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Holds the raw native entry points for the component, and each one takes the native
		/// instance handle as its first argument.
		/// </summary>
		internal class IPCamera
		{
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLIPCamera_o_TVLIPCamera_o_GetProperty_o_Timeout", SetLastError = true)]
			public static extern UInt32 VLIPCamera_o_TVLIPCamera_o_GetProperty_o_Timeout(IntPtr _Instance);
		
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLIPCamera_o_TVLIPCamera_o_SetProperty_o_Timeout", SetLastError = true)]
			public static extern void VLIPCamera_o_TVLIPCamera_o_SetProperty_o_Timeout(IntPtr _Instance, UInt32 _Value);
		
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLIPCamera_o_TVLIPCamera_o_GetProperty_o_ReconnectTimeout", SetLastError = true)]
			public static extern UInt32 VLIPCamera_o_TVLIPCamera_o_GetProperty_o_ReconnectTimeout(IntPtr _Instance);
		
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLIPCamera_o_TVLIPCamera_o_SetProperty_o_ReconnectTimeout", SetLastError = true)]
			public static extern void VLIPCamera_o_TVLIPCamera_o_SetProperty_o_ReconnectTimeout(IntPtr _Instance, UInt32 _Value);

			/// <summary>
			/// Returns a native string pointer rather than a managed string, and __VCL_Getter_URL
			/// converts it with VCL_GetStringFromInstance_Release.
			/// </summary>
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLIPCamera_o_TVLIPCamera_o_GetProperty_o_URL", SetLastError = true)]
			public static extern IntPtr VLIPCamera_o_TVLIPCamera_o_GetProperty_o_URL(IntPtr _Instance);
		
			/// <summary>
			/// The managed string is marshalled as a null-terminated UTF-16 pointer (LPWStr).
			/// </summary>
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLIPCamera_o_TVLIPCamera_o_SetProperty_o_URL", SetLastError = true)]
			public static extern void VLIPCamera_o_TVLIPCamera_o_SetProperty_o_URL(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)]string _Value);
			
			/// <summary>
			/// Binds the base error-event handler to this component's native OnError slot, and the
			/// base class decides when RegisterDelegate and ClearDelegate run.
			/// </summary>
			internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
			{
				[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLIPCamera_o_TVLIPCamera_o_SetProperty_o_OnError", SetLastError = true)]
				private static extern IntPtr VLIPCamera_o_TVLIPCamera_o_SetProperty_o_OnError(IntPtr _Instance, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

				[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLIPCamera_o_TVLIPCamera_o_ClearProperty_o_OnError", SetLastError = true)]
				private static extern void VLIPCamera_o_TVLIPCamera_o_ClearProperty_o_OnError(IntPtr _Instance);

				public __t_VCL_OnError( object aOwner ) : base( aOwner )
				{
				}

				protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					// Passes the callback delegate and an instance pointer to the native side and
					// discards the returned pointer.
					VLIPCamera_o_TVLIPCamera_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( IntPtr aVCLHandle )
				{
					VLIPCamera_o_TVLIPCamera_o_ClearProperty_o_OnError( aVCLHandle );
				}
			}

			/// <summary>
			/// Works the same way as __t_VCL_OnError but is bound to the native OnWarning slot.
			/// </summary>
			internal class __t_VCL_OnWarning : Ixvotix.BasicLab._TSLWarningEvent_EventHandler_
			{
				[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLIPCamera_o_TVLIPCamera_o_SetProperty_o_OnWarning", SetLastError = true)]
				private static extern IntPtr VLIPCamera_o_TVLIPCamera_o_SetProperty_o_OnWarning(IntPtr _Instance, Ixvotix.BasicLab._TSLWarningEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

				[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLIPCamera_o_TVLIPCamera_o_ClearProperty_o_OnWarning", SetLastError = true)]
				private static extern void VLIPCamera_o_TVLIPCamera_o_ClearProperty_o_OnWarning(IntPtr _Instance);

				public __t_VCL_OnWarning( object aOwner ) : base( aOwner )
				{
				}

				protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLWarningEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					VLIPCamera_o_TVLIPCamera_o_SetProperty_o_OnWarning( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( IntPtr aVCLHandle )
				{
					VLIPCamera_o_TVLIPCamera_o_ClearProperty_o_OnWarning( aVCLHandle );
				}
			}
		}
	}

	[ToolboxItem(true)]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[ToolboxBitmap(typeof( global::LPResFinder ), @"Ixvotix.VideoLabAdditional.IPCamera.bmp")]
	[Description( "Captures video from generic IP Camera." )]
	[Designer("Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
	public class IPCamera : CommonGen
	{
		/// <summary>
		/// Maps the native class name "TVLIPCamera" to this managed type name in the global map,
		/// and it runs once before the type is first used.
		/// </summary>
		static IPCamera()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLIPCamera", "Ixvotix.VideoLab.IPCamera");
		}
		/// <summary>
		/// Has an empty body, so calling it only forces the static constructor above to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Keeps pending property values while no native handle exists, and each field records
		/// whether it was assigned so that unassigned ones are skipped on replay.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<uint> Timeout;
			public Vcl.VclTmpStorage<uint> ReconnectTimeout;
			public Vcl.VclTmpStorage<string> URL;
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Creates storage only when none exists, and existing storage is left untouched; with no
		/// handle the new storage stays empty.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ aRes = new __T_VCL_TMP_STORAGE__();
				IntPtr HandleValue = Get_Own_Handle();
				if( HandleValue != System.IntPtr.Zero )
				{
					// Storage is still null at this point, so each property read here comes from
					// the native instance.
					aRes.Timeout.Set( Timeout );
					aRes.ReconnectTimeout.Set( ReconnectTimeout );
					aRes.URL.Set( URL );
				}
				__VCL_TMP_Storage__ = aRes;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Does nothing to storage without a handle, so pending values survive until a later call
		/// finds a handle.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr HandleValue = Get_Own_Handle();
			if( HandleValue != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ aRes = __VCL_TMP_Storage__;
					// Storage is cleared before the setters run so that each setter writes to the
					// native instance instead of back into storage.
					__VCL_TMP_Storage__ = null;
					if( aRes.Timeout.IsAssigned() )
						Timeout = aRes.Timeout.Get() ;
					if( aRes.ReconnectTimeout.IsAssigned() )
						ReconnectTimeout = aRes.ReconnectTimeout.Get() ;
					if( aRes.URL.IsAssigned() )
						URL = aRes.URL.Get() ;
				}
				// Registers the managed handler lists with the current handle, so handlers added
				// before the handle existed are attached.
				__m_VCL_OnError.Dispatch.CheckReff( HandleValue, __m_VCL_OnError.Value );
				__m_VCL_OnWarning.Dispatch.CheckReff( HandleValue, __m_VCL_OnWarning.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		/// <summary>
		/// Null means property access goes straight to the native instance when a handle exists.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		///<Summary>Occurs on IP Camera capture error.</Summary>
		[Description( "Occurs on IP Camera capture error." )]
		public event Ixvotix.BasicLab.ErrorEvent Error
		{
			// Combines the handler into the multicast value first, then passes the combined
			// delegate and the current handle, which may be zero, to the dispatcher.
			add
			{
				__m_VCL_OnError.Value += value;
				__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}

			remove
			{
				// After the last handler is removed the value becomes null, and RemoveReff
				// receives that null.
				__m_VCL_OnError.Value -= value;
				__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
		}
		Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, Ixvotix.VideoLab.LocalImports.IPCamera.__t_VCL_OnError> __m_VCL_OnError;

		///<Summary>Occurs on IP Camera capture warning.</Summary>
		[Description( "Occurs on IP Camera capture warning." )]
		public event Ixvotix.BasicLab.WarningEvent Warning
		{
			add
			{
				__m_VCL_OnWarning.Value += value;
				__m_VCL_OnWarning.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
			}

			remove
			{
				__m_VCL_OnWarning.Value -= value;
				__m_VCL_OnWarning.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
			}
		}
		Vcl.VclEventStorage<Ixvotix.BasicLab.WarningEvent, Ixvotix.VideoLab.LocalImports.IPCamera.__t_VCL_OnWarning> __m_VCL_OnWarning;

		///<Summary>The connection timeout.</Summary>
		[DefaultValue( 10000 )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "The connection timeout." )]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	    [Browsable( true )]
		public virtual uint Timeout
		{
			// Returns 10000 when neither storage nor a native handle supplies a value, which
			// matches the DefaultValue attribute.
			get { return __VCL_Getter_Timeout( 10000 ); }
			set 
			{ 
				// With no handle, the first write creates storage and the value waits for
				// VCL_PopulateFromStorage. Once storage exists, writes go there even if a handle
				// has appeared, until storage is cleared.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Timeout.Set( value );
					return;
				}
				Ixvotix.VideoLab.LocalImports.IPCamera.VLIPCamera_o_TVLIPCamera_o_SetProperty_o_Timeout( Get_Own_Handle(), value ); 
			}
		}
		/// <summary>
		/// Looks up an assigned storage value first, then the native instance, then the caller's
		/// default. For example, a component with no handle and no writes returns 10000.
		/// </summary>
		protected uint __VCL_Getter_Timeout( uint _default_value_ ) 
		{ 
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Timeout.IsAssigned() )
				return __VCL_TMP_Storage__.Timeout.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.IPCamera.VLIPCamera_o_TVLIPCamera_o_GetProperty_o_Timeout( Get_Own_Handle() ); 
			return _default_value_;
		}

		///<Summary>The re-connection timeout.</Summary>
		[DefaultValue( 30000 )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "The re-connection timeout." )]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	    [Browsable( true )]
		public virtual uint ReconnectTimeout
		{
			// Falls back to 30000, which matches the DefaultValue attribute.
			get { return __VCL_Getter_ReconnectTimeout( 30000 ); }
			set 
			{ 
				// Follows the same deferred-write rule as Timeout.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ReconnectTimeout.Set( value );
					return;
				}
				Ixvotix.VideoLab.LocalImports.IPCamera.VLIPCamera_o_TVLIPCamera_o_SetProperty_o_ReconnectTimeout( Get_Own_Handle(), value ); 
			}
		}
		protected uint __VCL_Getter_ReconnectTimeout( uint _default_value_ ) 
		{ 
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ReconnectTimeout.IsAssigned() )
				return __VCL_TMP_Storage__.ReconnectTimeout.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.IPCamera.VLIPCamera_o_TVLIPCamera_o_GetProperty_o_ReconnectTimeout( Get_Own_Handle() ); 
			return _default_value_;
		}

		///<Summary>Specifies the IP Camera URL.</Summary>
		[DefaultValue( "" )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Specifies the IP Camera URL." )]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	    [Browsable( true )]
		public virtual string URL
		{
			// Returns the empty string when nothing is stored and there is no handle.
			get { return __VCL_Getter_URL( "" ); }
			set 
			{ 
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.URL.Set( value );
					return;
				}
				// Is reached only with a non-zero handle, because a zero handle always leads into
				// the storage branch above.
				Ixvotix.VideoLab.LocalImports.IPCamera.VLIPCamera_o_TVLIPCamera_o_SetProperty_o_URL( Get_Own_Handle(), value ); 
			}
		}
		protected string __VCL_Getter_URL( string _default_value_ ) 
		{ 
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.URL.IsAssigned() )
				return __VCL_TMP_Storage__.URL.Get();
			// The native string pointer is turned into a managed string by
			// VCL_GetStringFromInstance_Release.
			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.VideoLab.LocalImports.IPCamera.VLIPCamera_o_TVLIPCamera_o_GetProperty_o_URL( Get_Own_Handle() ) ); 
			return _default_value_;
		}

		/// <summary>
		/// Discards pending values without applying them, then lets the base class clear its own
		/// storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Acts only when m_InUpdate is zero. It initializes the native instance through
		/// _VCL_InitializeDefaults and, unless called from an add-range operation, drops any
		/// pending storage.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		/// <summary>
		/// Passes from_default true to the base and opens the native instance right away.
		/// </summary>
		public IPCamera() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
	
		/// <summary>
		/// Raises m_InUpdate around initialization, so OpenVcl gets false as its third argument
		/// unless m_FromDesignMode is set.
		/// </summary>
		public IPCamera( IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public IPCamera( IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public IPCamera( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// Raises m_InLayerUpdate rather than m_InUpdate, so the third argument to OpenVcl depends
		/// on whether m_InUpdate is already zero.
		/// </summary>
		public IPCamera( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Does no initialization itself and opens no native instance.
		/// </summary>
		protected IPCamera( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
    
		/// <summary>
		/// Is called by _VCL_InitializeDefaults only for its side effect, and the returned pointer
		/// is ignored there.
		/// </summary>
		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VideoLabAdditional.Package.Get_Package();
		}

		/// <summary>
		/// Opens the native "TVLIPCamera" instance unless Opened is true, then runs base
		/// initialization with Opened set to true. It then creates fresh event dispatchers bound to
		/// this component.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( !Opened )
				OpenVcl( "TVLIPCamera", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			// Replaces the dispatchers on every call, so handlers registered later go through
			// these new instances.
			__m_VCL_OnError.Dispatch = new LocalImports.IPCamera.__t_VCL_OnError( this );
			__m_VCL_OnWarning.Dispatch = new LocalImports.IPCamera.__t_VCL_OnWarning( this );
		}

		/// <summary>
		/// Detaches the native callbacks for both events using the current handle, disposes each
		/// dispatcher and sets it to null, so a second call does nothing.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr HandleValue = Get_Own_Handle();
			if( __m_VCL_OnError.Dispatch != null )
			{
				__m_VCL_OnError.Dispatch.ClearReff( HandleValue );
				__m_VCL_OnError.Dispatch.Dispose();
				__m_VCL_OnError.Dispatch = null;
			}
			if( __m_VCL_OnWarning.Dispatch != null )
			{
				__m_VCL_OnWarning.Dispatch.ClearReff( HandleValue );
				__m_VCL_OnWarning.Dispatch.Dispose();
				__m_VCL_OnWarning.Dispatch = null;
			}
		}
		
		/// <summary>
		/// Releases this class's event dispatchers before the base class releases its own.
		/// </summary>
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		/// <summary>
		/// Passes false, so __INT_Disposed skips releasing the dispatchers on the finalizer path.
		/// </summary>
		~IPCamera()
		{
			Dispose( false );
		}

		/// <summary>
		/// Releases the dispatchers only on explicit disposal, and in both cases base disposal runs
		/// afterwards.
		/// </summary>
		protected override void __INT_Disposed( bool disposing ) 
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();
			base.__INT_Disposed( disposing);
		}
	}
}
