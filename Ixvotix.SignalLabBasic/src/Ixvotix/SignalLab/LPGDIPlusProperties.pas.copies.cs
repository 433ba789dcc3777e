// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
/// <summary>
/// Wraps a native point object as a designer property with float X and Y. Values are kept in
/// managed storage while no native handle is attached and go to the exported getters and setters
/// once one is.
/// </summary>
[Description("GDI+ point coordinates class.")]
[ToolboxItem( false )]
public class GPPoint : Vcl.VclProperty
{
	/// <summary>
	/// Registers the native class name against this managed type name; the runtime runs this once,
	/// before the type is first used.
	/// </summary>
	static GPPoint()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPPoint", "Ixvotix.SignalLab.GPPoint" );
	}

	/// <summary>
	/// Empty; calling it touches the type, which runs the static constructor's registration. The
	/// new modifier hides the base method of the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Pending values for X and Y. Each one records whether it was set, which IsAssigned reports,
	/// so unset coordinates are not pushed later.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<float> X;
		public Vcl.VclTmpStorage<float> Y;
	}

	/// <summary>
	/// While this is non-null, the X and Y accessors use it instead of the native object, even when
	/// a handle exists.
	/// </summary>
	private GPPoint.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Takes a snapshot only when no storage exists yet, so a second call keeps the pending values.
	/// The field is assigned after X and Y are read, because otherwise the getters would read the
	/// new, empty storage instead of the native object. With a zero handle, the storage is kept
	/// with nothing assigned.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			GPPoint.__T_VCL_TMP_STORAGE__ AStorage = new GPPoint.__T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				AStorage.X.Set( X );
				AStorage.Y.Set( Y );
			}
			__VCL_TMP_Storage__ = AStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// The field is cleared before the writes so the setters reach the native object rather than
	/// refilling storage. For example, a stored X of 2.5 with Y never set writes only X and leaves
	/// the native Y as it is. Without a handle, the storage is kept for a later call.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr AVCLHandle = Get_Own_Handle();
		if( AVCLHandle != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				GPPoint.__T_VCL_TMP_STORAGE__ AData = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( AData.X.IsAssigned() )
					X = AData.X.Get();

				if( AData.Y.IsAssigned() )
					Y = AData.Y.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	[DefaultValue( (float)(0.0f) )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Specifies the X coordinate if the point.")]
	[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual float X
	{
		// Yields 0 when there is neither storage nor a handle.
		get
		{
			return  __VCL_Getter_X( default( float ) );
		}
		set
		{
			// With no handle, storage is created on demand so the value survives until it can be
			// pushed. With a handle, the native setter runs only when no storage is pending.
			if( Get_Own_Handle() == IntPtr.Zero )
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new GPPoint.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.X.Set( value );
			else
				LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_X( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Looks first in storage, then in the native object, then returns the given default.
	/// </summary>
	protected float __VCL_Getter_X( float _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.X.Get();
		else if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_X( Get_Own_Handle() );
		else
			return _default_value_;
	}

	[DefaultValue( (float)(0.0f) )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Specifies the Y coordinate if the point.")]
	[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual float Y
	{
		get
		{
			return  __VCL_Getter_Y( default( float ) );
		}
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero )
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new GPPoint.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Y.Set( value );
			else
				LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_Y( Get_Own_Handle(), value );
		}
	}

	protected float __VCL_Getter_Y( float _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Y.Get();
		else if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_Y( Get_Own_Handle() );
		else
			return _default_value_;
	}

	/// <summary>
	/// Drops pending values without writing them to the native object.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// A container that holds storage makes this instance buffer too. From other, only assigned
	/// stored values are copied. If other has no storage but has a handle, its current values are
	/// read through its properties and pass through this instance's setters.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, GPPoint other )
	{
		if( container != null )
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new GPPoint.__T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.X.IsAssigned() )
					this.X = other.__VCL_TMP_Storage__.X.Get();

				if( other.__VCL_TMP_Storage__.Y.IsAssigned() )
					this.Y = other.__VCL_TMP_Storage__.Y.Get();
			}
			else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				this.X = other.X;
				this.Y = other.Y;
			}
		}
	}

	/// <summary>
	/// Has no handle, so storage is created up front and every set is buffered.
	/// </summary>
	public GPPoint()
	{
		__VCL_TMP_Storage__ = new GPPoint.__T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Buffers from the start only if the container has storage; otherwise a set creates storage on
	/// demand while the own handle is zero.
	/// </summary>
	public GPPoint( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public GPPoint( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Copies X and Y from other after the base constructor has run, following the rules in
	/// _VCL_InitMembers.
	/// </summary>
	public GPPoint( Vcl.IVclContainer container, string property_name, GPPoint other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	/// <summary>
	/// With a nonzero own handle and no storage from the container, X and Y go straight to the
	/// native exports.
	/// </summary>
	public GPPoint( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public GPPoint( Vcl.IVclContainer container, IntPtr handle, GPPoint other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	/// <summary>
	/// Without a container, nothing is buffered at construction.
	/// </summary>
	public GPPoint( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}
}
}

namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// Exported getters and setters for X and Y, each taking the native instance handle; the C# float
/// is passed as a 4-byte single.
/// </summary>
internal class GPPoint
{
	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_X", SetLastError = true )]
	public static extern float LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_X( IntPtr _Instance );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_X", SetLastError = true )]
	public static extern void LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_X( IntPtr _Instance, float _Value );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_Y", SetLastError = true )]
	public static extern float LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_Y( IntPtr _Instance );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_Y", SetLastError = true )]
	public static extern void LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_Y( IntPtr _Instance, float _Value );
}
}

namespace Ixvotix.SignalLab
{
/// <summary>
/// Follows the same storage and native routing as GPPoint, for Width and Height. Unlike X and Y,
/// these properties carry no DefaultValue attribute.
/// </summary>
[ToolboxItem( false )]
[Description("GDI+ X,Y size class.")]
public class GPSize : Vcl.VclProperty
{
	static GPSize()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPSize", "Ixvotix.SignalLab.GPSize" );
	}

	public static new void ____ForceInit____()
	{
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<float> Width;
		public Vcl.VclTmpStorage<float> Height;
	}

	private GPSize.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// As in GPPoint, storage is assigned only after Width and Height are read, so the getters
	/// still reach the native object.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			GPSize.__T_VCL_TMP_STORAGE__ AStorage = new GPSize.__T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				AStorage.Width.Set( Width );
				AStorage.Height.Set( Height );
			}
			__VCL_TMP_Storage__ = AStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Clears the field first so the setters write to the native object. A stored Width of 10 with
	/// Height unset pushes only Width.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr AVCLHandle = Get_Own_Handle();
		if( AVCLHandle != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				GPSize.__T_VCL_TMP_STORAGE__ AData = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( AData.Width.IsAssigned() )
					Width = AData.Width.Get();

				if( AData.Height.IsAssigned() )
					Height = AData.Height.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Specifies the width of the size.")]
	[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual float Width
	{
		get
		{
			return  __VCL_Getter_Width( default( float ) );
		}
		set
		{
			// A zero handle creates storage, pending storage takes the value, and otherwise the
			// native setter runs.
			if( Get_Own_Handle() == IntPtr.Zero )
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new GPSize.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Width.Set( value );
			else
				LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Width( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Looks first in storage, then in the native object, then returns the given default.
	/// </summary>
	protected float __VCL_Getter_Width( float _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Width.Get();
		else if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Width( Get_Own_Handle() );
		else
			return _default_value_;
	}

	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Specifies the height of the size.")]
	[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual float Height
	{
		get
		{
			return  __VCL_Getter_Height( default( float ) );
		}
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero )
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new GPSize.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Height.Set( value );
			else
				LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Height( Get_Own_Handle(), value );
		}
	}

	protected float __VCL_Getter_Height( float _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Height.Get();
		else if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Height( Get_Own_Handle() );
		else
			return _default_value_;
	}

	/// <summary>
	/// Discards pending Width and Height without pushing them.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// If other has storage holding only a Height of 4, this instance gets a Height of 4 and its
	/// Width is left as it is. If other has no storage but has a handle, both values are read from
	/// other.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, GPSize other )
	{
		if( container != null )
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new GPSize.__T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
					this.Width = other.__VCL_TMP_Storage__.Width.Get();

				if( other.__VCL_TMP_Storage__.Height.IsAssigned() )
					this.Height = other.__VCL_TMP_Storage__.Height.Get();
			}
			else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				this.Width = other.Width;
				this.Height = other.Height;
			}
		}
	}

	/// <summary>
	/// Has no handle, so storage is created first and Width and Height are buffered.
	/// </summary>
	public GPSize()
	{
		__VCL_TMP_Storage__ = new GPSize.__T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public GPSize( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public GPSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public GPSize( Vcl.IVclContainer container, string property_name, GPSize other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public GPSize( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public GPSize( Vcl.IVclContainer container, IntPtr handle, GPSize other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	/// <summary>
	/// Without a container, nothing is buffered at construction; accessors go native when the own
	/// handle is nonzero.
	/// </summary>
	public GPSize( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}
}
}
