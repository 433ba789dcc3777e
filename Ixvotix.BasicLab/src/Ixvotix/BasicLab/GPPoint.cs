/*
 * Holds the X and Y coordinates of a native point and keeps them in a private Storage until a
 * native handle can take them. Each setter writes into the storage when it exists or when the
 * handle is zero; otherwise it writes through LocalImports.GPPoint. Each getter returns an
 * assigned stored value first, then the native value, then 0. VCL_PopulateStorage copies native
 * values into storage, and VCL_PopulateFromStorage pushes stored values to the native object once
 * a handle exists, then drops the storage. The constructors call _VCL_InitMembers to decide
 * whether to start with storage and whether to copy values from another instance.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{

[ToolboxItem(false)]
[Description("GDI+ point coordinates class.")]
public class GPPoint : Vcl.VclProperty
{
	static GPPoint()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPPoint", "Ixvotix.BasicLab.GPPoint" );
	}

	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Null means reads and writes go straight to the native object. A non-null value means pending
	/// values are held here. Get_Has_Storage reports which of the two states applies.
	/// </summary>
	Storage __VCL_TMP_Storage__ = null;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Creates storage only when none exists, so values already pending are not overwritten. With a
	/// zero handle the new storage has no assigned slots.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			Storage aStorage = new Storage();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				aStorage.X.Set( X );
				aStorage.Y.Set( Y );
			}
			__VCL_TMP_Storage__ = aStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr aOwnHandle = Get_Own_Handle();  
		// Stored values are applied only when there is both a handle and storage. Otherwise only
		// the base method runs.
		if( ( aOwnHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			Storage aStorage = __VCL_TMP_Storage__;  
			// Clearing the field before assigning makes the X and Y setters find null storage, so
			// they write through to the native object instead of back into storage.
			__VCL_TMP_Storage__ = null;
			if( aStorage.X.IsAssigned() )
				X = aStorage.X.Get();
			if( aStorage.Y.IsAssigned() )
				Y = aStorage.Y.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the X coordinate if the point.")]
	[DefaultValue(0)]
	[Browsable(true)]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	public virtual float X
	{
		get { return __VCL_Getter_X( 0f ); }

		set
		{
			// Without a handle or storage, storage is created so the value is kept. For example,
			// setting X to 5 on a fresh point with no handle stores 5, and the getter then returns
			// 5.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new Storage();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.X.Set( value );
			else
				LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_X( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Lookup order is an assigned stored value, then the native value when the handle is non-zero,
	/// then the caller's default, which the X getter passes as 0.
	/// </summary>
	protected float __VCL_Getter_X( float _default_value_ )
	{
		if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.X.IsAssigned()) )
			return __VCL_TMP_Storage__.X.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_X( Get_Own_Handle() );
		else
			return _default_value_;
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the Y coordinate if the point.")]
	[DefaultValue(0)]
	[Browsable(true)]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	public virtual float Y
	{
		get { return __VCL_Getter_Y( 0f ); }

		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new Storage();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Y.Set( value );
			else
				LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_Y( Get_Own_Handle(), value );
		}
	}
	protected float __VCL_Getter_Y( float _default_value_ )
	{
		if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Y.IsAssigned()) )
			return __VCL_TMP_Storage__.Y.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_Y( Get_Own_Handle() );
		else
			return _default_value_;
	}


	/// <summary>
	/// Discards any pending values without applying them to the native object.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Storage starts here when the container reports that it has storage. From other, only
	/// assigned stored slots are copied; when other has no storage but has a handle, both values
	/// are read through its getters. All copies go through this instance's setters, so they land in
	/// storage or on the native object depending on the state set up first.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, GPPoint other ) 
	{
		if ( container != null && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new Storage();
		if ( other != null )
		{
			if ( other.__VCL_TMP_Storage__ != null )
			{
				if ( other.__VCL_TMP_Storage__.X.IsAssigned() )
					X = other.__VCL_TMP_Storage__.X.Get();
				if ( other.__VCL_TMP_Storage__.Y.IsAssigned() )
					Y = other.__VCL_TMP_Storage__.Y.Get();
			}
			else if ( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero ) 
			{
				X = other.X;
				Y = other.Y;
			}
		}
	}

	/// <summary>
	/// Starts with storage, so coordinates set before any handle is attached are kept.
	/// </summary>
	public GPPoint()
	  : base()
	{
		__VCL_TMP_Storage__ = new Storage();
		_VCL_InitMembers( null, null );
	}

	public GPPoint( Vcl.IVclContainer container )
	  : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public GPPoint( Vcl.IVclContainer container, string property_name )
	  : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public GPPoint( Vcl.IVclContainer container, string property_name, GPPoint other )
	  : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public GPPoint( Vcl.IVclContainer container, IntPtr handle )
	  : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public GPPoint( Vcl.IVclContainer container, IntPtr handle, GPPoint other )
	  : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public GPPoint(  IntPtr handle )
	  : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Holds one slot per coordinate. Each slot tracks whether it was assigned, so unset
	/// coordinates fall back to the native value or the default.
	/// </summary>
	private class Storage
	{
		public Vcl.VclTmpStorage<float> X;
		public Vcl.VclTmpStorage<float> Y;
	}
}
}
