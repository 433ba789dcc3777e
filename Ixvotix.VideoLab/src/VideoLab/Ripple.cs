/*
 * Wraps the native TVLRipple filter as a designer component and forwards interpolation, damping,
 * smoothing and DropAt to the imports in LocalImports.Ripple. While no native handle exists,
 * property writes go into a temporary storage object. VCL_PopulateStorage snapshots native values
 * into that storage, and VCL_PopulateFromStorage replays them once a handle exists. Every public
 * constructor runs _VCL_InitializeDefaults, which opens the native object and creates a fresh Rain
 * child; the protected one does not. GetEnumsData and SetEnumsData carry InterpolationType in an
 * int array that is chained with the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Vcl;

namespace Ixvotix.VideoLab
{
[TypeConverter(typeof(VCLCopmonentConverter))]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.Ripple.bmp")]
[ToolboxItem(true)]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[Description("Applies water ripple effect over the frames, or generates frames with water ripple.")]
public class Ripple : CommonROIGenFilter
{
	/// <summary>
	/// Each VclTmpStorage field records whether it was assigned, so an unset value falls through to
	/// the native object or to the default.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Ixvotix.VideoLab.InterpolationType> InterpolationType;
		public VclTmpStorage<float> DampingFactor;
		public VclTmpStorage<uint> Smoothing;
	}
	
	/// <summary>
	/// Null means reads and writes go to the native object; non-null means writes land here and
	/// reads prefer assigned values here.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	/// <summary>
	/// Maps the native class name TVLRipple to this managed type once, before the type is first
	/// used.
	/// </summary>
	static Ripple()
	{
		TGlobalMap.RegisterVclName("TVLRipple", "Ixvotix.VideoLab.Ripple");
	}
	
	public Ripple() :
		base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	
	public Ripple( System.ComponentModel.IComponent root ) :
		base( (System.ComponentModel.IContainer)null, root, false )
	{
		// Raising m_InUpdate makes MakeVCLInstance return early and, outside design mode, passes
		// false as OpenVcl's third flag.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	
	public Ripple( System.ComponentModel.IContainer container ) :
		base( container, (System.ComponentModel.IComponent)null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	
	public Ripple(bool FormInitSection) :
		base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public Ripple( System.ComponentModel.IComponent root, bool FormInitSection ) :
		base( (System.ComponentModel.IContainer)null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	
	protected Ripple( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
		base( container, root, from_default )
	{
	}
	
	/// <summary>
	/// Calling this static member guarantees that the static constructor, and so the name
	/// registration, has run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	
	static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}
	
	
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	
	
	/// <summary>
	/// Creates storage if none exists, filling it from the native object when a handle is present,
	/// so that later reads return the same settings from storage.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var _Storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				_Storage.InterpolationType.Set(InterpolationType);
				_Storage.DampingFactor.Set(DampingFactor);
				_Storage.Smoothing.Set(Smoothing);
			}
			__VCL_TMP_Storage__ = _Storage;
		}
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	public override void VCL_PopulateFromStorage()
	{
		IntPtr _Instance = Get_Own_Handle();
		if( _Instance != IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			var _Storage = __VCL_TMP_Storage__;
			// The storage is detached before reassigning, so the setters below see no storage and
			// write to the native object instead of buffering again.
			__VCL_TMP_Storage__ = null;
			if( _Storage.InterpolationType.IsAssigned() )
				InterpolationType = _Storage.InterpolationType.Get();
			if( _Storage.DampingFactor.IsAssigned() )
				DampingFactor = _Storage.DampingFactor.Get();
			if( _Storage.Smoothing.IsAssigned() )
				Smoothing = _Storage.Smoothing.Get();
		}
		
		base.VCL_PopulateFromStorage();
	}
	
	Rain __m_VCL_Rain = null;
	[Description("Specifies the rain settings.")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual Rain Rain
	{
		get
		{
			return __m_VCL_Rain;
		}
		
		set
		{
			// Removes the current Rain child and builds a new one attached to this component from
			// value. It then disposes the old child and value itself, so the caller must not use
			// the object it passed in.
			var __VCL_Old = __m_VCL_Rain; Remove_VCL_Child( __m_VCL_Rain ); __m_VCL_Rain = new Rain( this, "Rain", value ); VclProperty.DisposeElement( ref __VCL_Old ); value.Dispose();
		}
	}
	
	[Description("Specifies the remapping interpolation type.")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DefaultValue(InterpolationType.Linear)]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual InterpolationType InterpolationType
	{
		get
		{
			return __VCL_Getter_InterpolationType(InterpolationType.Linear);
		}
		
		set
		{
			// With no handle and no storage, storage is created to keep the write for
			// VCL_PopulateFromStorage; once storage exists, writes stay there even if a handle is
			// present.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.InterpolationType.Set(value);
			else
				Ixvotix.VideoLab.LocalImports.Ripple.VLRipple_o_TVLRipple_o_SetProperty_o_InterpolationType( Get_Own_Handle(), value );
		}
	}
	
	/// <summary>
	/// A read resolves in this order: an assigned stored value, then the native object if a handle
	/// exists, then the default, which is Linear here.
	/// </summary>
	protected InterpolationType __VCL_Getter_InterpolationType( InterpolationType _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.InterpolationType.IsAssigned() )
			return __VCL_TMP_Storage__.InterpolationType.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.Ripple.VLRipple_o_TVLRipple_o_GetProperty_o_InterpolationType( Get_Own_Handle() );
		return _default_value_;
	}
	
	[Description("Specifies the ripple damping factor.")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual float DampingFactor
	{
		get
		{
			// Falls back to 0 when neither storage nor a handle supplies a value.
			return __VCL_Getter_DampingFactor(0);
		}
		
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.DampingFactor.Set(value);
			else
				Ixvotix.VideoLab.LocalImports.Ripple.VLRipple_o_TVLRipple_o_SetProperty_o_DampingFactor( Get_Own_Handle(), value );
		}
	}
	
	protected float __VCL_Getter_DampingFactor( float _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.DampingFactor.IsAssigned() )
			return __VCL_TMP_Storage__.DampingFactor.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.Ripple.VLRipple_o_TVLRipple_o_GetProperty_o_DampingFactor( Get_Own_Handle() );
		return _default_value_;
	}
	
	[Description("Specifies the ripple smoothing.")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(8)]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual uint Smoothing
	{
		get
		{
			// Falls back to 8, matching the DefaultValue attribute.
			return __VCL_Getter_Smoothing(8U);
		}
		
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Smoothing.Set(value);
			else
				Ixvotix.VideoLab.LocalImports.Ripple.VLRipple_o_TVLRipple_o_SetProperty_o_Smoothing( Get_Own_Handle(), value );
		}
	}
	
	protected uint __VCL_Getter_Smoothing( uint _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Smoothing.IsAssigned() )
			return __VCL_TMP_Storage__.Smoothing.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.Ripple.VLRipple_o_TVLRipple_o_GetProperty_o_Smoothing( Get_Own_Handle() );
		return _default_value_;
	}
	
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(null)]
	public override VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		
		set
		{
			base.__VCL_SetBinaryDataProperty( value );
		}
	}
	
	/// <summary>
	/// Puts InterpolationType at index 0, followed by the base values. It returns null only when
	/// the base returns null and the value is Linear. For example, a base result of [2, 5] with
	/// InterpolationType stored as 3 gives [3, 2, 5].
	/// </summary>
	public override int[] GetEnumsData()
	{
		var _Parent = base.GetEnumsData();
		
		int _Length = 1;
		if( _Parent != null )
			_Length += _Parent.Length;
		
		int[] ret = new int[ _Length ];
		bool isNotEmpty = true;
		
		ret[ 0 ] = (int)InterpolationType;
		// The flag stays true only while the value equals the default, Linear.
		if( InterpolationType != Ixvotix.VideoLab.InterpolationType.Linear )
			isNotEmpty = false;
		
		if( _Parent == null )
		{
			if( isNotEmpty )
				return null;
		}
		
		else
		{
			for( int i = 0; i < _Parent.Length; ++i )
				ret[ i + 1 ] = _Parent[ i ];
		}
		
		return ret;
	}
	
	/// <summary>
	/// Reads one entry in the order GetEnumsData writes and passes start_index + 1 to the base; an
	/// index past the end changes nothing.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
			return;
		
		InterpolationType = (Ixvotix.VideoLab.InterpolationType)enums[ start_index ];
		base.SetEnumsData( enums, start_index + 1 );
	}
	/// <summary>
	/// Goes straight to the native object on the current handle and bypasses storage.
	/// </summary>
	public void DropAt( int x, int y, int radius, float depth )
	{
		Ixvotix.VideoLab.LocalImports.Ripple.VLRipple_o_TVLRipple_o_Method_o_DropAt_o_Integer_o_Integer_o_Integer_o_Single( Get_Own_Handle(), x, y, radius, depth );
	}
	/// <summary>
	/// Discards buffered values without applying them, then does the same for Rain and the base
	/// class.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Rain.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	
	/// <summary>
	/// Returns without doing anything while m_InUpdate is raised. Otherwise it reinitialises the
	/// native object and Rain, and unless FromAddRange is set it also drops buffered storage.
	/// </summary>
	public override void MakeVCLInstance(bool FromAddRange)
	{
		if( m_InUpdate != 0 )
			return;
		
		_VCL_InitializeDefaults( false, false );
		if( !FromAddRange )
			this.VCL_DestroyIntStorage();
	}
	
	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement( ref __m_VCL_Rain );
		
		base.__INT_Disposed( disposing );
	}
	
	/// <summary>
	/// Opens TVLRipple unless Opened is true, calls the base with Opened set to true, and then
	/// replaces Rain with a new child, disposing the old one.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( ! Opened )
			this.OpenVcl( "TVLRipple", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );
		base._VCL_InitializeDefaults( FormInitSection, true );
		var __VCL_Old = __m_VCL_Rain; Remove_VCL_Child( __m_VCL_Rain ); __m_VCL_Rain = new Rain( this, "Rain" ); VclProperty.DisposeElement( ref __VCL_Old );
	}
	
	~Ripple()
	{
		Dispose( false );
	}
}
}
