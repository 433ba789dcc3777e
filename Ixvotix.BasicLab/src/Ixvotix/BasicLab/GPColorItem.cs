/*
 * Wraps a native color collection item with one Color property, kept in a private cache until a
 * native handle exists and then read and written through native calls. Writes pack the color into
 * a 32-bit unsigned integer. Reads turn the native 32-bit value back into a Color through
 * Vcl.Imports.GetFromAlphaColorVCL. VCL_PopulateStorage and VCL_PopulateFromStorage move the value
 * into and out of the cache around spans without a native object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using Ixvotix.BasicLab;
namespace Ixvotix.BasicLab
{
	[System.ComponentModel.Description( "ARGB Color collection item class." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class GPColorItem : Vcl.VclCollectionItem
	{
		static GPColorItem()
		{
			TGlobalMap.RegisterVclName( "TLPGPColorItem", "Ixvotix.BasicLab.GPColorItem" );
		}
		public static new void ____ForceInit____()
		{
		}
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}
		public override void VCL_PopulateStorage( System.Boolean InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				___T_VCL_TMP_STORAGE__ tmp_storage = new ___T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
						// Reads the live color through the getter, which at this point has no
						// cache to consult and so goes to the native object.
						tmp_storage.Color.Set( Color );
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
				// The cache is dropped before the assignment because the setter would otherwise
				// just store the value back into it.
				__VCL_TMP_Storage__ = null;
				if( tmp_storage.Color.IsAssigned() )
				{
					Color = tmp_storage.Color.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		private class ___T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage< System.Drawing.Color > Color;
		}
		[System.ComponentModel.Description("Specifies the color of the collection item.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Color Color
		{
			get
			{
				// Color.FromArgb with three components gives alpha 255, so an unset item reads as
				// opaque black.
				return __VCL_Getter_Color( System.Drawing.Color.FromArgb( 0, 0, 0 ) );
			}
			set
			{
				// Any existing cache takes the write. A cache is created when there is neither a
				// cache nor a handle, so early values are not lost.
				if( Get_Own_Handle() == System.IntPtr.Zero
					&& __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new ___T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
					return;
				}
				// Packs alpha, red, green and blue from the high byte down. For A=255, R=16, G=32,
				// B=48 the sum is 0xFF000000 + 0x100000 + 0x2000 + 0x30 = 0xFF102030.
				Ixvotix.BasicLab.LocalImports.GPColorItem.LPGDIPlusProperties_o_TLPGPColorItem_o_SetProperty_o_Color( Get_Own_Handle(), (uint)( value.B ) + ( ( (uint)( value.G ) ) << 8 ) + ( ( (uint)( value.R ) ) << 16 ) + ( ( (uint)( value.A ) ) << 24 ) );
			}
		}
		/// <summary>
		/// Returns an assigned cached color first, then the converted native value, then the given
		/// default.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ = default(System.Drawing.Color) )
		{
			if( __VCL_TMP_Storage__ != null
				&& __VCL_TMP_Storage__.Color.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Color.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.BasicLab.LocalImports.GPColorItem.LPGDIPlusProperties_o_TLPGPColorItem_o_GetProperty_o_Color( Get_Own_Handle() ) );
			}
			return _default_value_;
		}
		public override void VCL_DestroyIntStorage()
		{
			// Discards cached values without sending them to the native item.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// A cache is started only when the container has one. When copying, the other item's
		/// cached Color is used if it was assigned, otherwise its live Color if it has a handle.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPColorItem other )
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
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
					{
						Color = other.__VCL_TMP_Storage__.Color.Get();
					}
				}
				else if( other.Get_Has_Storage()
					|| ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					Color = other.Color;
				}
			}
		}
		private ___T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public GPColorItem()
		{
			__VCL_TMP_Storage__ = new ___T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public GPColorItem( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public GPColorItem( Vcl.IVclContainer container, System.String property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public GPColorItem( Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.GPColorItem other )
			: base( container, property_name, (Vcl.VclCollectionItem)other )
		{
			_VCL_InitMembers( container, other );
		}
		public GPColorItem( Vcl.IVclContainer container, System.IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public GPColorItem( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.GPColorItem other )
			: base( container, handle, (Vcl.VclCollectionItem)other )
		{
			_VCL_InitMembers( container, other );
		}
		public GPColorItem( System.IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
