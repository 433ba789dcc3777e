/*
 * Wraps the native TVLWarp object as a designer-visible component that exposes four corner
 * offsets, edge smoothing, inverse transform and warp type. Construction opens the native instance
 * and builds four Offset children bound to it. Scalar properties read and write the native object
 * through the LocalImports.Warp externs when a handle exists. When there is no handle, or while a
 * buffer object is present, writes go into __VCL_TMP_Storage__ and reads prefer it.
 * VCL_PopulateStorage and VCL_PopulateFromStorage move values between that buffer and the native
 * object around handle changes, and WarpType is also exchanged as an integer through GetEnumsData
 * and SetEnumsData.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using System.Drawing;
using Ixvotix.BasicLab;
using Ixvotix.AudioLab;

namespace Ixvotix.VideoLab
{
[ToolboxBitmapAttribute( typeof( LPResFinder ), "Ixvotix.VideoLab.Warp.bmp" )]
[ToolboxItem( true )]
[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
[Description( "Warps the image." )]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
public class Warp : Ixvotix.VideoLab.GeometricTransfromFilter
{
	/// <summary>
	/// Maps the native class name TVLWarp to this managed type; the runtime runs this once, before
	/// the type is first used.
	/// </summary>
	static Warp()
	{
		TGlobalMap.RegisterVclName( "TVLWarp", "Ixvotix.VideoLab.Warp" );
	}
    
	/// <summary>
	/// Has an empty body. Calling it still forces the static constructor to run first, so the name
	/// mapping is registered without creating an instance.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
    
	/// <summary>
	/// Passes from_default true to the base and initialises with FormInitSection false.
	/// </summary>
	public Warp() : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent)null, true )
	{ _VCL_InitializeDefaults( false, false ); }
            
	public Warp( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer) null, root, false )
	{
		// Raising m_InUpdate during initialisation makes the third OpenVcl argument false unless
		// m_FromDesignMode is set; the counter is restored afterwards.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
            
	public Warp( System.ComponentModel.IContainer container ) : base( (System.ComponentModel.IContainer) container, (System.ComponentModel.IComponent)null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
            
	public Warp( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
	{ _VCL_InitializeDefaults( FormInitSection, false ); }
            
	/// <summary>
	/// Brackets initialisation with m_InLayerUpdate. m_InUpdate keeps its existing value here, and
	/// that value decides the third OpenVcl argument.
	/// </summary>
	public Warp( System.ComponentModel.IComponent root, bool FormInitSection  ) : base( (System.ComponentModel.IContainer) null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
            
	/// <summary>
	/// Chaining constructor for subclasses; it performs no initialisation of its own.
	/// </summary>
	protected Warp(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( (System.ComponentModel.IContainer) container, root, from_default )
	{}
	
	/// <summary>
	/// Returns the handle from Package.Get_Package; _VCL_InitializeDefaults calls it but ignores
	/// the value.
	/// </summary>
	static nint _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}
	
	/// <summary>
	/// Opens the native instance unless Opened is true, then runs the base initialisation with
	/// Opened true so the base does not open it again, and finally rebuilds the four Offset
	/// children.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened  )
	{
		_LoadVCLLibrary_();
		// The third argument is true in design mode or when no update is in progress, that is when
		// m_InUpdate is 0.
		if( !Opened )
			OpenVcl( "TVLWarp", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			
		base._VCL_InitializeDefaults( FormInitSection, true );
		{ System.IDisposable disp_ = this.__m_VCL_LeftTopOffset; this.Remove_VCL_Child( this.__m_VCL_LeftTopOffset ); this.__m_VCL_LeftTopOffset = new Ixvotix.SignalLab.Offset( this, "LeftTopOffset" ); Vcl.VclProperty.DisposeElement( ref disp_ ); };
		{ System.IDisposable disp_ = this.__m_VCL_RightTopOffset; this.Remove_VCL_Child( this.__m_VCL_RightTopOffset ); this.__m_VCL_RightTopOffset = new Ixvotix.SignalLab.Offset( this, "RightTopOffset" ); Vcl.VclProperty.DisposeElement( ref disp_ ); };
		{ System.IDisposable disp_ = this.__m_VCL_LeftBottomOffset; this.Remove_VCL_Child( this.__m_VCL_LeftBottomOffset ); this.__m_VCL_LeftBottomOffset = new Ixvotix.SignalLab.Offset( this, "LeftBottomOffset" ); Vcl.VclProperty.DisposeElement( ref disp_ ); };
		{ System.IDisposable disp_ = this.__m_VCL_RightBottomOffset; this.Remove_VCL_Child( this.__m_VCL_RightBottomOffset ); this.__m_VCL_RightBottomOffset = new Ixvotix.SignalLab.Offset( this, "RightBottomOffset" ); Vcl.VclProperty.DisposeElement( ref disp_ ); };
	}
	
    #pragma warning disable 649

	/// <summary>
	/// Non-null while scalar property values are buffered on the managed side; null means reads and
	/// writes go straight to the native handle.
	/// </summary>
	private Warp.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
	/// <summary>
	/// Child objects for the four corners, each created with its property name; the setters and
	/// _VCL_InitializeDefaults replace them instead of changing them in place.
	/// </summary>
	private Ixvotix.SignalLab.Offset __m_VCL_LeftTopOffset;
	private Ixvotix.SignalLab.Offset __m_VCL_RightTopOffset;
	private Ixvotix.SignalLab.Offset __m_VCL_LeftBottomOffset;
	private Ixvotix.SignalLab.Offset __m_VCL_RightBottomOffset;
    
    /// <summary>
    /// Keeps one VclTmpStorage per scalar property. IsAssigned separates a value that was set from
    /// one that never was, so unset entries are neither returned by getters nor written back.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<bool> SmoothEdge = new VclTmpStorage<bool>();
        public VclTmpStorage<bool> InverseTransform = new VclTmpStorage<bool>();
        public VclTmpStorage<Ixvotix.VideoLab.WarpType> WarpType = new VclTmpStorage<Ixvotix.VideoLab.WarpType>();
    }
    
    #pragma warning restore 649
    
    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null;
    }
    
    /// <summary>
    /// Snapshots the native values into a new buffer, but only if no buffer exists yet; with no
    /// handle the new buffer starts empty. The base call always runs afterwards.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( this.__VCL_TMP_Storage__ == null )
        {
            var TmpStorage = new Warp.__T_VCL_TMP_STORAGE__();
            // The property getters still return the native values here, because the buffer is not
            // yet stored in the field.
            if( this.Get_Own_Handle() != System.IntPtr.Zero )
            {
                TmpStorage.SmoothEdge.Set( this.SmoothEdge );
                TmpStorage.InverseTransform.Set( this.InverseTransform );
                TmpStorage.WarpType.Set( this.WarpType );
            }
            
            __VCL_TMP_Storage__ = TmpStorage;
        }
        
        base.VCL_PopulateStorage( InvalidateHandle );
    }
    
    /// <summary>
    /// Does nothing in this class unless both a handle and a buffer exist. Only assigned entries
    /// are written back, in the order SmoothEdge, InverseTransform, WarpType.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        var aHandle = this.Get_Own_Handle();
        if( ( aHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
        {
            var aStorage = __VCL_TMP_Storage__;
            // The field must be cleared before the writes below, because each setter stores into
            // the buffer while it is non-null; clearing it first sends the values to the native
            // object.
            __VCL_TMP_Storage__ = null;
            
            if( aStorage.SmoothEdge.IsAssigned() )
                this.SmoothEdge = aStorage.SmoothEdge.Get();
            if( aStorage.InverseTransform.IsAssigned() )
                this.InverseTransform = aStorage.InverseTransform.Get();
            if( aStorage.WarpType.IsAssigned() )
                this.WarpType = aStorage.WarpType.Get();
        }
        
        base.VCL_PopulateFromStorage();
    }
	
	/// <summary>
	/// The getter returns the live child. The setter builds a new child from value, disposes the
	/// previous child, then disposes value itself, so the object the caller passed in is no longer
	/// usable after assignment.
	/// </summary>
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[Description( @"X, Y offset for the Left Top corner of the Frame Image." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual Ixvotix.SignalLab.Offset LeftTopOffset
	{
		get { return __m_VCL_LeftTopOffset; }
		set 
		{
			System.IDisposable disp_ = this.__m_VCL_LeftTopOffset; this.Remove_VCL_Child( this.__m_VCL_LeftTopOffset ); this.__m_VCL_LeftTopOffset = new Ixvotix.SignalLab.Offset( this, "LeftTopOffset", value ); Vcl.VclProperty.DisposeElement( ref disp_ ); 
			value.Dispose()					;
		}
	}

	/// <summary>
	/// Same replace-and-dispose pattern as LeftTopOffset; the Offset passed in is disposed.
	/// </summary>
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[Description( @"X, Y offset for the Right Top corner of the Frame Image." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual Ixvotix.SignalLab.Offset RightTopOffset
	{
		get { return __m_VCL_RightTopOffset; }
		set 
		{
			System.IDisposable disp_ = this.__m_VCL_RightTopOffset; this.Remove_VCL_Child( this.__m_VCL_RightTopOffset ); this.__m_VCL_RightTopOffset = new Ixvotix.SignalLab.Offset( this, "RightTopOffset", value ); Vcl.VclProperty.DisposeElement( ref disp_ ); 
			value.Dispose()					;
		}
	}

	/// <summary>
	/// Same replace-and-dispose pattern as LeftTopOffset; the Offset passed in is disposed.
	/// </summary>
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[Description( @"X, Y offset for the Left Bottom corner of the Frame Image." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual Ixvotix.SignalLab.Offset LeftBottomOffset
	{
		get { return __m_VCL_LeftBottomOffset; }
		set 
		{
			System.IDisposable disp_ = this.__m_VCL_LeftBottomOffset; this.Remove_VCL_Child( this.__m_VCL_LeftBottomOffset ); this.__m_VCL_LeftBottomOffset = new Ixvotix.SignalLab.Offset( this, "LeftBottomOffset", value ); Vcl.VclProperty.DisposeElement( ref disp_ ); 
			value.Dispose()					;
		}
	}

	/// <summary>
	/// Same replace-and-dispose pattern as LeftTopOffset; the Offset passed in is disposed.
	/// </summary>
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[Description( @"X, Y offset for the Right Bottom corner of the Frame Image." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual Ixvotix.SignalLab.Offset RightBottomOffset
	{
		get { return __m_VCL_RightBottomOffset; }
		set 
		{
			System.IDisposable disp_ = this.__m_VCL_RightBottomOffset; this.Remove_VCL_Child( this.__m_VCL_RightBottomOffset ); this.__m_VCL_RightBottomOffset = new Ixvotix.SignalLab.Offset( this, "RightBottomOffset", value ); Vcl.VclProperty.DisposeElement( ref disp_ ); 
			value.Dispose()					;
		}
	}

	/// <summary>
	/// DefaultValue true matches the fallback the getter passes to __VCL_Getter_SmoothEdge, so a
	/// designer sees an untouched instance as default.
	/// </summary>
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[Description( @"Smooths the edges." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[DefaultValue( true )]
	public virtual bool SmoothEdge
	{
		get
		{
            return __VCL_Getter_SmoothEdge( true );
        }
        set
        {
            // Without a handle a buffer is created, so an early write is kept until
            // VCL_PopulateFromStorage. Once any buffer exists, writes go to it even when a handle
            // is present.
            if( this.Get_Own_Handle() == System.IntPtr.Zero )
                if( __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new Warp.__T_VCL_TMP_STORAGE__();
                    
            if( __VCL_TMP_Storage__ != null )
            {
               	__VCL_TMP_Storage__.SmoothEdge.Set( value );
               	return;
            }
        
			LocalImports.Warp.VLWarp_o_TVLWarp_o_SetProperty_o_SmoothEdge( this.Get_Own_Handle(), value);
		}
    }
    
    /// <summary>
    /// Lookup order is an assigned buffered value, then the native object if a handle exists, then
    /// _default_value_. Example: with no handle and no earlier write, SmoothEdge reads as true.
    /// </summary>
    protected bool __VCL_Getter_SmoothEdge( bool _default_value_ )
    {
    	if( __VCL_TMP_Storage__ != null )
    		if( __VCL_TMP_Storage__.SmoothEdge.IsAssigned() )
				return  __VCL_TMP_Storage__.SmoothEdge.Get();
		
		if( this.Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.Warp.VLWarp_o_TVLWarp_o_GetProperty_o_SmoothEdge( this.Get_Own_Handle() );
			
		return _default_value_;
	}

	/// <summary>
	/// Buffered and read in the same way as SmoothEdge; the fallback and default are false.
	/// </summary>
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[Description( @"Perform inverse Warp." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[DefaultValue( false )]
	public virtual bool InverseTransform
	{
		get
		{
            return __VCL_Getter_InverseTransform( (false) );
        }
        set
        {
            if( this.Get_Own_Handle() == System.IntPtr.Zero )
                if( __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new Warp.__T_VCL_TMP_STORAGE__();
                    
            if( __VCL_TMP_Storage__ != null )
            {
               	__VCL_TMP_Storage__.InverseTransform.Set( value );
               	return;
            }
        
			LocalImports.Warp.VLWarp_o_TVLWarp_o_SetProperty_o_InverseTransform( this.Get_Own_Handle(), value);
		}
    }
    
    protected bool __VCL_Getter_InverseTransform( bool _default_value_ )
    {
    	if( __VCL_TMP_Storage__ != null )
    		if( __VCL_TMP_Storage__.InverseTransform.IsAssigned() )
				return  __VCL_TMP_Storage__.InverseTransform.Get();
		
		if( this.Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.Warp.VLWarp_o_TVLWarp_o_GetProperty_o_InverseTransform( this.Get_Own_Handle() );
			
		return _default_value_;
	}

	/// <summary>
	/// Hidden from designer serialization, but the value is also carried in slot 0 of GetEnumsData.
	/// It is buffered like SmoothEdge, with Bilinear as the fallback.
	/// </summary>
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[Description( @"Warp Type - Bilinear or Perspective." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
	[Browsable(true)]
	[DefaultValue( Ixvotix.VideoLab.WarpType.Bilinear )]
	public virtual Ixvotix.VideoLab.WarpType WarpType
	{
		get
		{
            return __VCL_Getter_WarpType( (Ixvotix.VideoLab.WarpType.Bilinear) );
        }
        set
        {
            if( this.Get_Own_Handle() == System.IntPtr.Zero )
                if( __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new Warp.__T_VCL_TMP_STORAGE__();
                    
            if( __VCL_TMP_Storage__ != null )
            {
               	__VCL_TMP_Storage__.WarpType.Set( value );
               	return;
            }
        
			LocalImports.Warp.VLWarp_o_TVLWarp_o_SetProperty_o_WarpType( this.Get_Own_Handle(), value);
		}
    }
    
    protected Ixvotix.VideoLab.WarpType __VCL_Getter_WarpType( Ixvotix.VideoLab.WarpType _default_value_ )
    {
    	if( __VCL_TMP_Storage__ != null )
    		if( __VCL_TMP_Storage__.WarpType.IsAssigned() )
				return  __VCL_TMP_Storage__.WarpType.Get();
		
		if( this.Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.Warp.VLWarp_o_TVLWarp_o_GetProperty_o_WarpType( this.Get_Own_Handle() );
			
		return _default_value_;
	}
    
    /// <summary>
    /// The getter is unchanged from the base, while the setter goes through
    /// __VCL_SetBinaryDataProperty.
    /// </summary>
    [DefaultValue(null)]
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    public override VclBinaryData InternalData
    {
        get
        {
            return base.InternalData;
        }
        set
        {
            __VCL_SetBinaryDataProperty( value );
        }
    }
    
    /// <summary>
    /// Puts WarpType as an int in slot 0, followed by the base values. It returns null only when
    /// the base returns null and WarpType's int value is 0. Example: base [2, 0] with WarpType 1
    /// gives [1, 2, 0]; base null with WarpType 1 gives [1].
    /// </summary>
    public override int[] GetEnumsData()
	{
        int[] enums1 = base.GetEnumsData();
        int len = 1;
        if( enums1 != null )
        	len += enums1.Length;
        
        int[] retValue = new int[len];
        bool allDefault = true;
        retValue[0] = ( int )WarpType;
        if( ( int )WarpType != 0 )
        	allDefault = false;
        
        if( enums1 == null )
        {
        	if( allDefault )
                return null;
        }
        else
	        for( int i = 0; i < enums1.Length; ++i )
	            retValue[i+1] = enums1[i];
            
        return retValue;
    }
    
    /// <summary>
    /// Reads slot start_index as WarpType and hands the rest to the base from start_index + 1,
    /// matching the layout of GetEnumsData. When start_index is past the end, neither this class
    /// nor the base is updated.
    /// </summary>
    public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
			return;

	    WarpType = ( Ixvotix.VideoLab.WarpType )enums[start_index];
        
	    base.SetEnumsData( enums, start_index + 1 );
    }

    /// <summary>
    /// Acts only when no update is in progress: it reruns _VCL_InitializeDefaults with Opened
    /// false, and unless called from AddRange it then discards all buffered values.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
        if( m_InUpdate == 0 )
        {
        	_VCL_InitializeDefaults( false, false );
            if( !FromAddRange )
                VCL_DestroyIntStorage();
        }
    }

    /// <summary>
    /// Drops this class's buffer without applying it, then the buffer of each corner child, then
    /// the base's.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
		__VCL_TMP_Storage__ = null;
		
		this.__m_VCL_LeftTopOffset.VCL_DestroyIntStorage();
		this.__m_VCL_RightTopOffset.VCL_DestroyIntStorage();
		this.__m_VCL_LeftBottomOffset.VCL_DestroyIntStorage();
		this.__m_VCL_RightBottomOffset.VCL_DestroyIntStorage();

        base.VCL_DestroyIntStorage();
    }
    
    /// <summary>
    /// Disposes each corner child through DisposeElement, which takes the field by ref, before the
    /// base cleanup.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
		Vcl.VclProperty.DisposeElement( ref __m_VCL_LeftTopOffset );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_RightTopOffset );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_LeftBottomOffset );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_RightBottomOffset );
  		base.__INT_Disposed( disposing );
    }
    
    /// <summary>
    /// Passes false, the usual signal that disposal comes from finalization rather than an explicit
    /// Dispose call.
    /// </summary>
    ~Warp()
    {
    	Dispose( false );
    }
    
}
}
