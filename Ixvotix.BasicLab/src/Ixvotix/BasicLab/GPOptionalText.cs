/*
 * Wraps a native optional-text setting that owns a GPFont child and a Boolean Enabled flag.
 * Enabled is cached while no native handle exists and passed to the native object once one does.
 * The Font child is created in every constructor with this object as its container, so at
 * construction it caches when this object does, and it is disposed along with its owner.
 * VCL_DestroyIntStorage clears both this object's cache and the font's.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using Ixvotix.BasicLab;
namespace Ixvotix.BasicLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Optional GDI+ text properties class." )]
	public class GPOptionalText : Vcl.VclProperty
	{
		static GPOptionalText()
		{
			TGlobalMap.RegisterVclName( "TLPGPOptionalText", "Ixvotix.BasicLab.GPOptionalText" );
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
				// Only with a handle is there a live Enabled to copy; otherwise the new cache
				// leaves Enabled unassigned and the getter falls back to true.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
						tmp_storage.Enabled.Set( Enabled );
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
				// Detaching the cache first lets the Enabled assignment reach the native setter
				// instead of being stored again.
				__VCL_TMP_Storage__ = null;
				if( tmp_storage.Enabled.IsAssigned() )
				{
					Enabled = tmp_storage.Enabled.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		private class ___T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage< System.Boolean > Enabled;
		}
		/// <summary>
		/// Owned child; the Font setter replaces and disposes it, and __INT_Disposed releases it.
		/// </summary>
		private Ixvotix.BasicLab.GPFont __m_VCL_Font;
		[System.ComponentModel.Description("Specifies the font of the text.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable( true )]
		public virtual Ixvotix.BasicLab.GPFont Font
		{
			get
			{
				// Returns the live child, so changes made through it apply to this object's font
				// directly.
				return __m_VCL_Font;
			}
			set
			{
				// The new font copies the given one with this object as its container, then both
				// the old child and the given object are disposed. Callers must therefore pass a
				// non-null font and not use it after assigning.
				System.IDisposable temp = __m_VCL_Font; 
				this.Remove_VCL_Child( __m_VCL_Font );
				__m_VCL_Font = new Ixvotix.BasicLab.GPFont( (Vcl.IVclContainer)(this), "Font", value );
				VclProperty.DisposeElement< System.IDisposable >( ref temp );
				value.Dispose(); // Must Dispose after using it to create the copy
			}
		}
		[System.ComponentModel.Description("Enables or disables the text.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( true )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Boolean Enabled
		{
			get
			{
				// The fallback of true matches DefaultValue(true), so an unset flag reads as
				// enabled.
				return __VCL_Getter_Enabled( true );
			}
			set
			{
				// Writes land in the cache whenever one exists. Without a cache or a handle, one
				// is created so the value is kept.
				if( Get_Own_Handle() == System.IntPtr.Zero
					&& __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new ___T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}
				Ixvotix.BasicLab.LocalImports.GPOptionalText.LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}
		protected System.Boolean __VCL_Getter_Enabled( System.Boolean _default_value_ = default(System.Boolean) )
		{
			if( __VCL_TMP_Storage__ != null
				&& __VCL_TMP_Storage__.Enabled.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Enabled.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.BasicLab.LocalImports.GPOptionalText.LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Enabled( Get_Own_Handle() );
			}
			return _default_value_;
		}
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			// The font child's cache is cleared too, so neither object keeps values that were
			// never pushed.
			__m_VCL_Font.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// The cache must be created before the Font child, because the child's constructor checks
		/// this container for a cache when deciding whether to start its own. A copy duplicates the
		/// other object's Font and takes Enabled from its cache or, when it has a handle, from its
		/// live value.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPOptionalText other )
		{
			if( container != null
				&& container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new ___T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				__m_VCL_Font = (Ixvotix.BasicLab.GPFont)new Ixvotix.BasicLab.GPFont( (Vcl.IVclContainer)(this), "Font", other.Font );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					{
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
					}
				}
				else if( other.Get_Has_Storage()
					|| ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					Enabled = other.Enabled;
				}
			}
			else
			{
				__m_VCL_Font = (Ixvotix.BasicLab.GPFont)new Ixvotix.BasicLab.GPFont( (Vcl.IVclContainer)(this), "Font" );
			}
		}
		private ___T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public GPOptionalText()
		{
			__VCL_TMP_Storage__ = new ___T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public GPOptionalText( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public GPOptionalText( Vcl.IVclContainer container, System.String property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public GPOptionalText( Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.GPOptionalText other )
			: base( container, property_name, (Vcl.VclProperty)other )
		{
			_VCL_InitMembers( container, other );
		}
		public GPOptionalText( Vcl.IVclContainer container, System.IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public GPOptionalText( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.GPOptionalText other )
			: base( container, handle, (Vcl.VclProperty)other )
		{
			_VCL_InitMembers( container, other );
		}
		public GPOptionalText( System.IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// The finalizer takes the non-disposing path of Dispose.
		/// </summary>
		~GPOptionalText()
		{
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// The font child is released before the base class runs its own disposal.
			VclProperty.DisposeElement< Ixvotix.BasicLab.GPFont >( ref __m_VCL_Font );
			base.__INT_Disposed( disposing );
		}
	}
}
