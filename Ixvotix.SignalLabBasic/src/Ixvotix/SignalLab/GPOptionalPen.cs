/*
 * Exposes a native pen's on/off flag as a designer property on top of GPPen. While there is no
 * native handle, or while local storage exists, Enabled is read from and written to a private
 * storage object. VCL_PopulateStorage fills that storage from the native object.
 * VCL_PopulateFromStorage drops the storage and passes the assigned value to the native setter.
 * All constructors finish in _VCL_InitMembers, which sets up storage and copies Enabled from
 * another instance.
 */
using System;
using System.ComponentModel;
using Vcl;


using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("Optional GDI+ pen properties class.")]
	public class GPOptionalPen : GPPen
	{
		/// <summary>
		/// Runs once per type before first use, registering the native class name against this
		/// type's full name in Vcl.TGlobalMap.
		/// </summary>
		static GPOptionalPen() 
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPOptionalPen", "Ixvotix.SignalLab.GPOptionalPen" );
		}

		/// <summary>
		/// The body is empty, so calling it only makes the static constructor above run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
	
		// VCL Init
		#region VCL

		class __T_VCL_TMP_STORAGE__	// VCL Temp Storage for any kind of non published members
		{
			public Vcl.VclTmpStorage<bool> Enabled;
		};

		/// <summary>
		/// Null means Enabled goes to and comes from the native object; non-null means it is
		/// buffered here, and the setter keeps writing here even after a handle appears.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Existing storage is left as it is, so repeated calls keep earlier buffered values; the
		/// live value is captured only when a handle exists.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Stor = new __T_VCL_TMP_STORAGE__();
				// Save existing Properties to Storage if Handle Created
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					Stor.Enabled.Set( Enabled );
				}

				__VCL_TMP_Storage__ = Stor;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr InstHandle = Get_Own_Handle();
			if( InstHandle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Stor = __VCL_TMP_Storage__;
					// Storage must be detached before assigning, because the Enabled setter writes
					// to storage whenever it is non-null; with this order the value reaches the
					// native setter. Entries never assigned leave the native value untouched.
					__VCL_TMP_Storage__ = null;

					// Restore Properties from Storage that is not cleared automatically
					if( Stor.Enabled.IsAssigned() ) Enabled = Stor.Enabled.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}
		#endregion

		[Description("Enables or disables the pen.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ) )]
		public virtual bool Enabled
		{
			get
			{
				return this.__VCL_Getter_Enabled(false);
			}

			set
			{
				#region VCL_SETTER 
				// Without a handle the value can only be kept locally, so storage is created on
				// first write; for example, setting Enabled = true on an unattached pen buffers
				// true, and Get_Has_Storage then returns true.
				if( this.Get_Own_Handle() == System.IntPtr.Zero )
					if( this.__VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Enabled.Set( value );
				else LocalImports.GPOptionalPen.LPGDIPlusProperties_o_TLPGPOptionalPen_o_SetProperty_o_Enabled(this.Get_Own_Handle(),value );
				#endregion
			}
		}

		/// <summary>
		/// Storage takes priority over the native object, and the default is returned only when
		/// there is neither storage nor a handle.
		/// </summary>
		protected bool __VCL_Getter_Enabled(bool _default_value_)
		{
				if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Enabled.Get(); 
				if( this.Get_Own_Handle() != System.IntPtr.Zero ) return LocalImports.GPOptionalPen.LPGDIPlusProperties_o_TLPGPOptionalPen_o_GetProperty_o_Enabled(this.Get_Own_Handle());
				return _default_value_;
		}
		#region "VCL Destroy"


		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorge();
		}
		#endregion

		#region VCL Constructors
		/// <summary>
		/// A container that has storage gives this pen storage too. When copying, assigned entries
		/// of the other's storage are taken; otherwise its Enabled getter is read if it has a
		/// handle or reports storage.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, GPOptionalPen other )
		{
			// Optimize with a flag to speed up Access 
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


			if( other != null ) 
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) this.Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}
				else
					if( other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero) ) 
				{
					Enabled = other.Enabled;
				}
		}
		
		
        /// <summary>
        /// Constructor
        /// </summary>
        public GPOptionalPen() : base()
		{
            // Created before _VCL_InitMembers, so values set on a pen made with no container or
            // handle are buffered.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null,  null );
		}

        public GPOptionalPen(IVclContainer container) : base(container)
		{
			_VCL_InitMembers( container,  null );
		}

        public GPOptionalPen(IVclContainer container, string property_name ) : base(container, property_name )
		{
			_VCL_InitMembers( container,  null );
		}

		
        public GPOptionalPen(IVclContainer container, string property_name, GPOptionalPen other ) : base(container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		// NoRec
        public GPOptionalPen(IVclContainer container, System.IntPtr handle ) : base(container, handle)
		{
			_VCL_InitMembers( container,  null );
		}

		// NoRec
        public GPOptionalPen(IVclContainer container, System.IntPtr handle, GPOptionalPen other ) : base(container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

        public GPOptionalPen(System.IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}
		#endregion
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	class GPOptionalPen
	{
	
		#region Imports
		/// <summary>
		/// bool is marshalled by default as a four-byte Win32 BOOL, and SetLastError lets callers
		/// read the native error through Marshal.GetLastWin32Error.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPOptionalPen_o_GetProperty_o_Enabled"	,SetLastError=true)]extern public static bool	LPGDIPlusProperties_o_TLPGPOptionalPen_o_GetProperty_o_Enabled(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPOptionalPen_o_SetProperty_o_Enabled"	,SetLastError=true)]extern public static void	LPGDIPlusProperties_o_TLPGPOptionalPen_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);
		#endregion
	}
}
