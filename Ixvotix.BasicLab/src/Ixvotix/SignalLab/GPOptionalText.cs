/*
 * Wraps optional text settings: an Enabled switch that follows the two-place storage scheme, and a
 * child GPFont that this object creates, replaces and disposes. Enabled is held in local storage
 * until a native handle exists and is written to the handle afterwards. Whenever storage is
 * dropped or the object is disposed, the child font receives the same treatment, so the pair stays
 * consistent. The constructors create the font either fresh or as a copy of another instance's
 * font and decide whether to start in storage mode from the container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
[ToolboxItem(false), Description("Optional GDI+ text properties class.")]
public class GPOptionalText : Vcl.VclProperty
{
		/// <summary>
		/// Only Enabled lives here; the font keeps its own storage inside the child GPFont.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
			public __T_VCL_TMP_STORAGE__()
			{
			}
		}
		
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// Child font owned by this object; the constructors always set it, and it is named "Font" in
	/// its container.
	/// </summary>
	private GPFont __m_VCL_Font;
	static GPOptionalText()
	{
		Vcl.TGlobalMap.RegisterVclName("TLPGPOptionalText", "Ixvotix.SignalLab.GPOptionalText");
	}
	
	public static void ____ForceInit____() { }
	
	public override Boolean Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}
	
	/// <summary>
	/// When a handle exists the current Enabled value is copied in, so dropping the handle
	/// afterwards does not lose it; with no handle the storage starts empty and the getter then
	/// reports the default until a value is stored.
	/// </summary>
	public override void VCL_PopulateStorage(Boolean InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ temp = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				temp.Enabled.Set( Enabled );
			}	
			__VCL_TMP_Storage__ = temp;
		}
		
		base.VCL_PopulateStorage(InvalidateHandle);
	}
	
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		// Clearing the field before assigning Enabled makes the setter call the native library
		// rather than store the value again.
		if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ temp = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( temp.Enabled.IsAssigned() )
			{
				Enabled = temp.Enabled.Get();
			}
		}
		
		base.VCL_PopulateFromStorage();
	}
		
	[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design",  typeof( System.Drawing.Design.UITypeEditor ) ), Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Specifies the font of the text.")]
	public virtual GPFont Font
	{
		get
		{
			return __m_VCL_Font;
		}
		
		// Detaches and disposes the old child, builds a new GPFont under this object that copies
		// value's settings, then disposes value; the getter never returns the instance passed in,
		// and the caller must not use it after the assignment.
		set
		{
			IDisposable old = __m_VCL_Font;
			Remove_VCL_Child( __m_VCL_Font );
			__m_VCL_Font = new Ixvotix.SignalLab.GPFont( this, "Font", value );
			VclProperty.DisposeElement<IDisposable>( ref old );
			value.Dispose();
		}
	}
		
	[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design",  typeof( System.Drawing.Design.UITypeEditor ) ), DefaultValue(true), Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Enables or disables the text.")]
	public virtual bool Enabled
	{
		get
		{
			// The default of true here matches the DefaultValue attribute and is returned when
			// there is no handle and no assigned storage value.
			return __VCL_Getter_Enabled( true );
		}
		
		set
		{
			// A write with no handle and no storage creates storage; any existing storage takes
			// the value and returns early, so the native setter runs only when a handle exists and
			// storage is gone.
			if( ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Enabled.Set( value );
				return;
			}
			
			LocalImports.GPOptionalText.LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_Enabled( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Enabled.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Enabled.Get();
			}

			return _default_value_;
		}
		
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			return LocalImports.GPOptionalText.LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Enabled( Get_Own_Handle() );
		}
		
		return _default_value_;
	}
		
	/// <summary>
	/// Clears this object's storage and then the child font's, so neither keeps values that have
	/// not been written to a handle.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Font.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Storage mode follows the container. With other, the font is built as a copy of other.Font
	/// and Enabled is copied only if assigned in other's storage or readable through its handle;
	/// with no other, a default font is created.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, GPOptionalText other )
	{
		if( container != null && container.Get_Has_Storage() )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}
		
		if( other != null )
		{
			__m_VCL_Font = new Ixvotix.SignalLab.GPFont( this, "Font", other.Font );
			if( other.__VCL_TMP_Storage__ != null  )
			{
				if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
				{
					Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}
			}
			else if( other.Get_Has_Storage()  || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				Enabled = other.Enabled;
			}
		}
		else
		{
			__m_VCL_Font = new Ixvotix.SignalLab.GPFont( this, "Font" );
		}
	}
		
	/// <summary>
	/// Storage is created before _VCL_InitMembers runs, so the parameterless object starts in
	/// storage mode and still gets its child font.
	/// </summary>
	public GPOptionalText ()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public GPOptionalText ( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}


	public GPOptionalText ( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}


	public GPOptionalText ( IVclContainer container, string property_name, GPOptionalText other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}


	public GPOptionalText ( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}


	public GPOptionalText ( IVclContainer container, IntPtr handle, GPOptionalText other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}


	public GPOptionalText ( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// The finalizer passes false so that disposal can tell it was not called from user code.
	/// </summary>
	~GPOptionalText()
	{
		Dispose( false );
	}


	/// <summary>
	/// Disposes the child font before the base disposal, and the ref parameter lets DisposeElement
	/// clear the field.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement<Ixvotix.SignalLab.GPFont>( ref __m_VCL_Font );
		base.__INT_Disposed( disposing );
	}
}

}

namespace Ixvotix.SignalLab.LocalImports
{
using System;
using System.Runtime.InteropServices;


internal class GPOptionalText
{
	[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)] 
    public extern static IntPtr LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Font(IntPtr _Instance);
	[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)] 
    public extern static void LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Font(IntPtr _Instance, IntPtr _Value);
	[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)] 
    public extern static bool LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Enabled(IntPtr _Instance);
	[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)] 
    public extern static void LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);
}

}
