/*
 * Wraps optional label settings: a child VclFont object named "Font" and a Visible flag. The font
 * is built in every constructor, replaced by copying on assignment and released on disposal.
 * Visible is held in managed storage while no native handle exists and is read from or written to
 * the native object once one does. VCL_PopulateStorage and VCL_PopulateFromStorage move Visible
 * between storage and the native object when the handle changes. VCL_DestroyIntStorage clears both
 * this storage and the font's.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

#endregion

namespace Ixvotix.BasicLab
{
	[ToolboxItem( false )]
	[Description( "Optional Label properties class." )]
	public class BasicOptionalLabel : VclProperty
	{
		/// <summary>
		/// Set on every constructor path by _VCL_InitMembers, so it is non-null once construction
		/// finishes.
		/// </summary>
		private VclFont __m_VCL_Font;

		static BasicOptionalLabel()
		{
			TGlobalMap.RegisterVclName( "TSLBasicOptionalLabel", "Ixvotix.BasicLab.BasicOptionalLabel" );
		}

		public static void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable( true )]
		[Description( "Specifies the Font of the label." )]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual VclFont Font
		{
			get
			{
				return __m_VCL_Font;
			}
			set
			{
				// The previous font is detached and kept until the new child, copied from value
				// under the name Font, exists. Then both the old font and the passed-in object are
				// disposed, so the caller must not reuse value.
				IDisposable old_font = __m_VCL_Font;
				Remove_VCL_Child( __m_VCL_Font );
				__m_VCL_Font = new VclFont( this, "Font", value );
				DisposeElement( ref old_font );
				value.Dispose();
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue( true )]
		[Browsable( true )]
		[Description( "Specifies the visibility of the label." )]
		public virtual bool Visible
		{
			get
			{
				return __VCL_Getter_Visible( true );
			}

			set
			{
				// With no handle and no storage, storage is created so the flag is not lost.
				// Whenever storage exists, it takes the write instead of the native object.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Visible.Set( value );
				else
					LocalImports.BasicOptionalLabel.LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Visible( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Returns the stored value first if it is assigned, then the native value when a handle
		/// exists, else the default. Example: a label built with the parameterless constructor and
		/// never set returns true.
		/// </summary>
		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Visible.IsAssigned() )
				return __VCL_TMP_Storage__.Visible.Get();
			
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.BasicOptionalLabel.LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Visible( Get_Own_Handle() );
			
			return _default_value_;
		}
		
		/// <summary>
		/// Clears this level's storage, then the font's, then the base's. None of the pending
		/// values are written to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			
			__m_VCL_Font.VCL_DestroyIntStorage();
			
			base.VCL_DestroyIntStorage();
		}
		
		private void _VCL_InitMembers( IVclContainer container, BasicOptionalLabel other )
		{
			// Storage mirrors the container: it is created only when the container keeps storage.
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( other != null )
			{
				// The font is always copied from the source. Visible is copied only if the source
				// has an assigned stored value, or, when the source has no storage at this level,
				// if it has a live handle or storage at another level.
				__m_VCL_Font = new VclFont( this, "Font", other.Font );
				
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
						Visible = other.__VCL_TMP_Storage__.Visible.Get();
				}
				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					Visible = other.Visible;
			}
			else
				__m_VCL_Font = new VclFont( this, "Font" );
		}

		public BasicOptionalLabel()
		{
			// This constructor has no handle, and the null container passed below creates no
			// storage, so storage must be made before init.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public BasicOptionalLabel(Vcl.IVclContainer container)
		: 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicOptionalLabel(Vcl.IVclContainer container, string property_name)
		: 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicOptionalLabel(Vcl.IVclContainer container, string property_name, BasicOptionalLabel other)
		: 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicOptionalLabel(Vcl.IVclContainer container, IntPtr handle)
		: 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicOptionalLabel(Vcl.IVclContainer container, IntPtr handle, BasicOptionalLabel other)
		: 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicOptionalLabel(IntPtr handle)
		: 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}


		~BasicOptionalLabel()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// Releases the font child before the base cleanup runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			DisposeElement( ref __m_VCL_Font );
			
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Reports only this level's Visible storage; the font child keeps its own.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Existing storage is kept unchanged, so values set before a handle existed are not
		/// overwritten. A new storage reads Visible from the native object only when a handle
		/// exists.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
					storage.Visible.Set( Visible );
				__VCL_TMP_Storage__ = storage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Storage is set to null before assigning so the Visible setter writes to the native
		/// handle. With no handle, or with nothing stored, storage is left as it is.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr instance = Get_Own_Handle();
			if( ( instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				
				if( storage.Visible.IsAssigned() )
					Visible = storage.Visible.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Visible;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
}

namespace Ixvotix.BasicLab.LocalImports{ 
	/// <summary>
	/// Native accessors for the label. Font is exchanged as an object handle and Visible as a bool.
	/// </summary>
	internal class BasicOptionalLabel
	{
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern IntPtr LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Font( IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern void LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Font( IntPtr _Instance, IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern bool LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Visible( IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern void LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value);
	}
}
