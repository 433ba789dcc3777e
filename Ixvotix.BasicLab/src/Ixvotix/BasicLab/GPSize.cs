/*
 * Holds the Width and Height of a native size object. Until a handle exists, it keeps them in a
 * private Storage. Setters write into that storage when it exists or when the handle is zero, and
 * otherwise call LocalImports.GPSize directly. Getters try an assigned stored value, then the
 * native value, then 0. VCL_PopulateStorage snapshots native values into storage.
 * VCL_PopulateFromStorage applies stored values once a handle exists and then discards the
 * storage. The constructors call _VCL_InitMembers to set up storage and optionally copy from
 * another GPSize.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{

[ToolboxItem(false)]
[Description("GDI+ X,Y size class.")]
public class GPSize : Vcl.VclProperty
{
	static GPSize()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPSize", "Ixvotix.BasicLab.GPSize" );
	}

	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// When null, properties read and write the native object directly. When set, it holds values
	/// that are not yet applied. Get_Has_Storage reflects this state.
	/// </summary>
	Storage __VCL_TMP_Storage__ = null;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Leaves existing storage untouched so pending values survive. Native values are copied in
	/// only when a handle is present; otherwise both slots stay unassigned.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			Storage aStorage = new Storage();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				aStorage.Width.Set( Width );
				aStorage.Height.Set( Height );
			}
			__VCL_TMP_Storage__ = aStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr aOwnHandle = Get_Own_Handle();  
		// Does nothing of its own unless a handle and storage both exist. The base method is
		// called in every case.
		if( ( aOwnHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			Storage aStorage = __VCL_TMP_Storage__;  
			// Storage is cleared first so that the Width and Height setters below take the native
			// path rather than storing the values again.
			__VCL_TMP_Storage__ = null;
			if( aStorage.Width.IsAssigned() )
				Width = aStorage.Width.Get();
			if( aStorage.Height.IsAssigned() )
				Height = aStorage.Height.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the width of the size.")]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	public virtual float Width
	{
		get { return __VCL_Getter_Width( 0f ); }

		set
		{
			// Creates storage when there is neither a handle nor storage, so a value set early is
			// not dropped. For example, a Width of 10 set before any handle is kept and later
			// pushed by VCL_PopulateFromStorage.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new Storage();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Width.Set( value );
			else
				LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Width( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Checks an assigned stored value first, then the native value if the handle is non-zero, and
	/// otherwise returns the default, which is 0 for Width.
	/// </summary>
	protected float __VCL_Getter_Width( float _default_value_ )
	{
		if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Width.IsAssigned()) )
			return __VCL_TMP_Storage__.Width.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Width( Get_Own_Handle() );
		else
			return _default_value_;
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the height of the size.")]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	public virtual float Height
	{
		get { return __VCL_Getter_Height( 0f ); }

		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new Storage();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Height.Set( value );
			else
				LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Height( Get_Own_Handle(), value );
		}
	}
	protected float __VCL_Getter_Height( float _default_value_ )
	{
		if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Height.IsAssigned()) )
			return __VCL_TMP_Storage__.Height.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Height( Get_Own_Handle() );
		else
			return _default_value_;
	}


	/// <summary>
	/// Throws away pending values; nothing is written to the native object.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Begins with storage when the container has storage. When copying from other, assigned stored
	/// slots take priority. If other has no storage but does have a handle, both values are read
	/// through its getters. The values are assigned through this instance's setters, so they follow
	/// whichever mode was set up above.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, GPSize other ) 
	{
		if ( container != null && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new Storage();
		if ( other != null )
		{
			if ( other.__VCL_TMP_Storage__ != null )
			{
				if ( other.__VCL_TMP_Storage__.Width.IsAssigned() )
					Width = other.__VCL_TMP_Storage__.Width.Get();
				if ( other.__VCL_TMP_Storage__.Height.IsAssigned() )
					Height = other.__VCL_TMP_Storage__.Height.Get();
			}
			else if ( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero ) 
			{
				Width = other.Width;
				Height = other.Height;
			}
		}
	}

	/// <summary>
	/// Begins in storage mode, so sizes assigned before a handle exists are retained.
	/// </summary>
	public GPSize()
	  : base()
	{
		__VCL_TMP_Storage__ = new Storage();
		_VCL_InitMembers( null, null );
	}

	public GPSize( Vcl.IVclContainer container )
	  : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public GPSize( Vcl.IVclContainer container, string property_name )
	  : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public GPSize( Vcl.IVclContainer container, string property_name, GPSize other )
	  : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public GPSize( Vcl.IVclContainer container, IntPtr handle )
	  : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public GPSize( Vcl.IVclContainer container, IntPtr handle, GPSize other )
	  : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public GPSize(  IntPtr handle )
	  : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Holds one slot each for Width and Height. An unassigned slot lets the getter fall through to
	/// the native value or the default.
	/// </summary>
	private class Storage
	{
		public Vcl.VclTmpStorage<float> Width;
		public Vcl.VclTmpStorage<float> Height;
	}
}
}
