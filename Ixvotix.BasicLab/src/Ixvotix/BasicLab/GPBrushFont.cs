/*
 * Wraps a native font object and exposes its integer Size. The value is held in a private cache
 * while there is no native handle, and reads and writes go to the native getter and setter once
 * there is one. VCL_PopulateStorage copies the native value into a cache, and
 * VCL_PopulateFromStorage writes the cache back and discards it, so the two calls bracket any span
 * without a native object. Constructors decide at creation whether to start caching, and can copy
 * Size from another wrapper.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using Ixvotix.BasicLab;
using GPSimpleBrushFont = Ixvotix.SignalLab.GPSimpleBrushFont;
namespace Ixvotix.BasicLab
{
	[System.ComponentModel.Description( "GDI+ font properties class." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class GPBrushFont : GPSimpleBrushFont
	{
		static GPBrushFont()
		{
			TGlobalMap.RegisterVclName( "TLPGPBrushFont", "Ixvotix.BasicLab.GPBrushFont" );
		}
		/// <summary>
		/// Has no body; calling it only makes the static constructor run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}
		/// <summary>
		/// An existing cache is left untouched, so cached values win over the native one. A new
		/// cache gets Size only when there is a handle to read from.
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
			// Without a handle this does nothing, so the cache survives until a native object
			// exists.
			if( own_handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				___T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
				// The cache must be cleared before assigning, because the setter stores into any
				// existing cache; only with the cache gone does the value reach the native setter.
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
				// An existing cache takes the write even when a handle is present. A cache is
				// created here only when there is no handle, so an early value is kept rather than
				// dropped.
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
				Ixvotix.BasicLab.LocalImports.GPBrushFont.LPGDIPlusProperties_o_TLPGPBrushFont_o_SetProperty_o_Size( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order is an assigned cached value, then the native value, then the default, which
		/// is 0 for Size.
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
				return Ixvotix.BasicLab.LocalImports.GPBrushFont.LPGDIPlusProperties_o_TLPGPBrushFont_o_GetProperty_o_Size( Get_Own_Handle() );
			}
			return _default_value_;
		}
		/// <summary>
		/// Drops cached values without writing them out, so a Size that was never pushed is lost.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// A cache is made only when the container is caching, so children follow their container.
		/// When copying, the other wrapper's cached Size is taken if it was assigned; otherwise its
		/// live Size is read if it has a handle.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPBrushFont other )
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
		public GPBrushFont()
		{
			__VCL_TMP_Storage__ = new ___T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public GPBrushFont( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public GPBrushFont( Vcl.IVclContainer container, System.String property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public GPBrushFont( Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.GPBrushFont other )
			: base( container, property_name, (Ixvotix.SignalLab.GPSimpleBrushFont)other )
		{
			_VCL_InitMembers( container, other );
		}
		public GPBrushFont( Vcl.IVclContainer container, System.IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public GPBrushFont( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.GPBrushFont other )
			: base( container, handle, (Ixvotix.SignalLab.GPSimpleBrushFont)other )
		{
			_VCL_InitMembers( container, other );
		}
		public GPBrushFont( System.IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
