/*
 * Exposes the integer Size of a native font object, storing writes in a private cache until a
 * native handle exists and reading and writing through the native imports afterward. A caching
 * span starts with VCL_PopulateStorage, which copies the live value into a fresh cache. It ends
 * with VCL_PopulateFromStorage, which writes cached values back and frees the cache.
 * GPOptionalText builds one of these as its Font child, passing itself as the container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using Ixvotix.BasicLab;
using GPSimpleFont = Ixvotix.SignalLab.GPSimpleFont;
namespace Ixvotix.BasicLab
{
	[System.ComponentModel.Description( "GDI+ font properties class." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class GPFont : GPSimpleFont
	{
		static GPFont()
		{
			TGlobalMap.RegisterVclName( "TLPGPFont", "Ixvotix.BasicLab.GPFont" );
		}
		/// <summary>
		/// Empty; a call only guarantees that the static registration has run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}
		/// <summary>
		/// Leaves an existing cache alone. When it creates one, it reads the native Size into it
		/// only if a handle is present.
		/// </summary>
		public override void VCL_PopulateStorage( System.Boolean InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				___T_VCL_TMP_STORAGE__ tmp_storage = new ___T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
						tmp_storage.Size.Set( Size );
				}
				this.__VCL_TMP_Storage__ = tmp_storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr own_handle = Get_Own_Handle();
			if( own_handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				___T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
				// Setting the field to null before assigning is required, since the setter would
				// otherwise just store the value back into the cache.
				__VCL_TMP_Storage__ = null;
				if( tmp_storage.Size.IsAssigned() )
				{
					Size = tmp_storage.Size.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		private class ___T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage< System.Int32 > Size;
		}
		[System.ComponentModel.Description("Specifies the size of the font.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Int32 Size
		{
			get
			{
				return __VCL_Getter_Size();
			}
			set
			{
				// While a cache exists it always takes the write, handle or not. With neither a
				// cache nor a handle, one is created so the value survives until the native object
				// appears.
				if( Get_Own_Handle() == System.IntPtr.Zero
					&& __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new ___T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Size.Set( value );
					return;
				}
				Ixvotix.BasicLab.LocalImports.GPFont.LPGDIPlusProperties_o_TLPGPFont_o_SetProperty_o_Size( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Returns the cached Size if one was assigned, else the native value, else the default of
		/// 0. For example, a new parameterless instance with nothing set returns 0.
		/// </summary>
		protected System.Int32 __VCL_Getter_Size( System.Int32 _default_value_ = default(System.Int32) )
		{
			if( __VCL_TMP_Storage__ != null
				&& __VCL_TMP_Storage__.Size.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Size.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.BasicLab.LocalImports.GPFont.LPGDIPlusProperties_o_TLPGPFont_o_GetProperty_o_Size( Get_Own_Handle() );
			}
			return _default_value_;
		}
		/// <summary>
		/// Discards the cache without pushing it to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Starts a cache only if the container has one. A copy takes the other wrapper's cached
		/// Size when it was assigned, or its live Size when it has a handle, and otherwise leaves
		/// Size unassigned.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPFont other )
		{
			if( container != null
				&& container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new ___T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Size.IsAssigned() )
					{
						Size = other.__VCL_TMP_Storage__.Size.Get();
					}
				}
				else if( other.Get_Has_Storage()
					|| ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					Size = other.Size;
				}
			}
		}
		private ___T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public GPFont()
		{
			__VCL_TMP_Storage__ = new ___T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public GPFont( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public GPFont( Vcl.IVclContainer container, System.String property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public GPFont( Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.GPFont other )
			: base( container, property_name, (Ixvotix.SignalLab.GPSimpleFont)other )
		{
			_VCL_InitMembers( container, other );
		}
		public GPFont( Vcl.IVclContainer container, System.IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public GPFont( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.GPFont other )
			: base( container, handle, (Ixvotix.SignalLab.GPSimpleFont)other )
		{
			_VCL_InitMembers( container, other );
		}
		public GPFont( System.IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
