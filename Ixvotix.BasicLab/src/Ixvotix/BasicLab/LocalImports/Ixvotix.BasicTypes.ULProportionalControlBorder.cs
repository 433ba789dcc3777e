/*
 * Adds a Proportional flag to ControlBorder, following the same buffer-then-native pattern as
 * Shape. While no native handle exists, writes go into this class's own buffer, kept apart from
 * ControlBorder's. Reads check that buffer, then the native object, then the default true.
 * VCL_PopulateStorage and VCL_PopulateFromStorage handle this level's flag and then call
 * ControlBorder's versions, so each level moves only its own values.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.BasicLab.LocalImports
{
	class ProportionalControlBorder
	{
		/// <summary>
		/// The flag crosses as a bool, which default interop marshaling treats as a 4-byte Win32
		/// BOOL.
		/// </summary>
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern bool ULBasicTypes_o_TULProportionalControlBorder_o_GetProperty_o_Proportional(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern void ULBasicTypes_o_TULProportionalControlBorder_o_SetProperty_o_Proportional(IntPtr _Instance, bool _Value);
	}
}
namespace Ixvotix.BasicLab
{
	[ToolboxItem(false)]
	[Description("Optionally proportional control border properties class.")]
	public class ProportionalControlBorder : ControlBorder
	{
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Proportional;
		}

		static ProportionalControlBorder()
		{
			TGlobalMap . RegisterVclName ( "TULProportionalControlBorder", "Ixvotix.BasicLab.ProportionalControlBorder" );
		}

        public static new void ____ForceInit____()
        {
        }
		/// <summary>
		/// Being private, this is a separate field: ControlBorder keeps its own buffer of the same
		/// name for Shape.
		/// </summary>
		private Ixvotix.BasicLab.ProportionalControlBorder.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Answers only for the Proportional buffer, and ControlBorder code that calls
		/// Get_Has_Storage on this object gets this answer.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ! ( __VCL_TMP_Storage__ == null );
		}
		/// <summary>
		/// A new buffer is filled from the native flag only when a handle exists. Without one it
		/// starts empty, and reads fall back to true.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if ( __VCL_TMP_Storage__ == null )
			{
				Ixvotix.BasicLab.ProportionalControlBorder.__T_VCL_TMP_STORAGE__ _T_TMP_ = new Ixvotix.BasicLab.ProportionalControlBorder.__T_VCL_TMP_STORAGE__();
				if ( Get_Own_Handle( ) != IntPtr.Zero ) 
				{
					_T_TMP_.Proportional.Set( this.Proportional );
				}
				__VCL_TMP_Storage__ = _T_TMP_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _T_LOCAL_HANDLE_ = Get_Own_Handle( );
			if ( _T_LOCAL_HANDLE_ != IntPtr.Zero )
			{
				if ( __VCL_TMP_Storage__ != null )
				{
					Ixvotix.BasicLab.ProportionalControlBorder.__T_VCL_TMP_STORAGE__ _T_TEMP_ = __VCL_TMP_Storage__;
					// Cleared first so the Proportional setter sends the value to the native
					// object instead of buffering it again.
					__VCL_TMP_Storage__ = null;
					if ( _T_TEMP_.Proportional.IsAssigned() )
					{
						Proportional = _T_TEMP_.Proportional.Get();
					}
				}
			}
			base.VCL_PopulateFromStorage( );
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(true)]
		[Description("Specifies if the border is proportional.")]
		public virtual bool Proportional
		{
			// For example, a value of false set before the handle exists is buffered and read back
			// as false. Once VCL_PopulateFromStorage runs with a handle, false is written to the
			// native object.
			get
			{
				return (bool)(__VCL_Getter_Proportional ( true ));
			}

			set
			{
				// The first write without a handle starts a buffer, as with Shape.
				if ( ( this . Get_Own_Handle ( ) == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new Ixvotix.BasicLab.ProportionalControlBorder.__T_VCL_TMP_STORAGE__();
				}
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Proportional.Set ( value );
					return;
				}
				Ixvotix.BasicLab.LocalImports.ProportionalControlBorder.ULBasicTypes_o_TULProportionalControlBorder_o_SetProperty_o_Proportional ( this.Get_Own_Handle ( ), value );
			}

		}
		/// <summary>
		/// An assigned buffered value wins over the native one, and the default is used only when
		/// there is neither.
		/// </summary>
		protected bool __VCL_Getter_Proportional(bool _default_value_)
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Proportional.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.Proportional.Get();
			}
			if ( this . Get_Own_Handle ( ) != IntPtr.Zero ) 
			{
				return Ixvotix.BasicLab.LocalImports.ProportionalControlBorder.ULBasicTypes_o_TULProportionalControlBorder_o_GetProperty_o_Proportional ( this.Get_Own_Handle ( ) );
			}
			return _default_value_;
		}

		/// <summary>
		/// Clears only this level's buffer; the base then clears its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base . VCL_DestroyIntStorage ( );
		}

		/// <summary>
		/// Runs after ControlBorder's constructor, so Shape and CornerRadius are already set up.
		/// Other's Proportional is copied from other's buffer when assigned there. Otherwise, when
		/// other has no buffer, Get_Has_Storage here reports that same buffer, so only a live
		/// handle leads to copying; failing both, the flag stays unset.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.ProportionalControlBorder other )
		{
			if ( ( container != null ) && ( container . Get_Has_Storage ( ) ) )
			{
				__VCL_TMP_Storage__ = new Ixvotix.BasicLab.ProportionalControlBorder.__T_VCL_TMP_STORAGE__();
			}
			if ( other != null )
			{
				if ( other . __VCL_TMP_Storage__ != null )
				{
					if ( other.__VCL_TMP_Storage__.Proportional.IsAssigned())
					{
						Proportional = other.__VCL_TMP_Storage__.Proportional.Get();
						return;
					}
				}
				else
				if ( ( other . Get_Has_Storage ( ) ) || ( other . Get_Own_Handle ( ) != IntPtr.Zero ) )
				{
					Proportional = other.Proportional;
				}
				
			}
		}
		/// <summary>
		/// The base constructor has already run; creating this buffer too means Proportional writes
		/// are held until a native object exists.
		/// </summary>
		public ProportionalControlBorder()
		{
			__VCL_TMP_Storage__ = new Ixvotix.BasicLab.ProportionalControlBorder.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers ( null, null );
		}

		public ProportionalControlBorder(Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers ( container, null );
		}

		public ProportionalControlBorder(Vcl.IVclContainer container, System.String property_name) : base( container, property_name )
		{
			_VCL_InitMembers ( container, null );
		}

		public ProportionalControlBorder(Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.ProportionalControlBorder other) : base( container, property_name, (Ixvotix.BasicLab.ControlBorder)(other) )
		{
			_VCL_InitMembers ( container, other );
		}

		public ProportionalControlBorder(Vcl.IVclContainer container, System.IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers ( container, null );
		}

		public ProportionalControlBorder(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.ProportionalControlBorder other) : base( container, handle, (Ixvotix.BasicLab.ControlBorder)(other) )
		{
			_VCL_InitMembers ( container, other );
		}

		public ProportionalControlBorder(System.IntPtr handle) : base( handle )
		{
			_VCL_InitMembers ( null, null );
		}

	}
}
