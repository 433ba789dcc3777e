/*
 * Wraps a native matrix layer that draws text, and exposes Text, Crop and AntiAlias through a
 * buffer-then-flush scheme. Setters store values while a temporary store exists and call native
 * setters only when there is none; getters return an assigned stored value, then the native value,
 * then a default. _VCL_InitializeDefaults loads the package, opens the native instance by class
 * name and rebuilds the owned Font element; the public constructors and MakeVCLInstance go through
 * it. The LocalImports class holds the native entry points, each of which takes the instance
 * handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Design;
using Vcl;
using Ixvotix.BasicLab;
using BasicMatrixElement = Ixvotix.SignalLab.BasicMatrixElement;

namespace Ixvotix.InstrumentLab
{
[ToolboxItem(false)]
    [Description("Matrix layer drawing text.")]
    [TypeConverter( typeof(VCLCopmonentConverter) )]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.TextMatrixLayer.bmp")]
public class TextMatrixLayer : BasicMatrixElement
{
    /// <summary>
    /// Registers the native and managed type names as a pair once, when the type is first used.
    /// </summary>
    static TextMatrixLayer()
    {
        TGlobalMap.RegisterVclName("TILTextMatrixLayer", "Ixvotix.InstrumentLab.TextMatrixLayer");
    }

    /// <summary>
    /// Calling this empty method forces the static constructor to run, and so forces the
    /// registration above.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
     public override bool Get_Has_Storage()
    {
	    return ( __VCL_TMP_Storage__ != null );
    }

    [NonSerialized]
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    /// <summary>
    /// Text, Crop and AntiAlias each track separately whether they were assigned, so only the
    /// values actually set are replayed.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
    public VclTmpStorage<string> Text = new VclTmpStorage<string>();
    public VclTmpStorage<bool> Crop = new VclTmpStorage<bool>();
    public VclTmpStorage<bool> AntiAlias = new VclTmpStorage<bool>();
    }

    /// <summary>
    /// Creates the store only when none exists; with a handle it captures the current values
    /// through the getters, which read the native object while the field is still null.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            var storage = new __T_VCL_TMP_STORAGE__();

            if( this.Get_Own_Handle() != IntPtr.Zero )
            {
                        storage.Text.Set( Text );                 storage.Crop.Set( Crop );                 storage.AntiAlias.Set( AntiAlias );
            }

            __VCL_TMP_Storage__ = storage;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }


    public override void VCL_PopulateFromStorage()
    {
        var handle = this.Get_Own_Handle();
        
        if(( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
        {
            var storage = __VCL_TMP_Storage__;
            // Clearing the field first makes the setters below call the native setters; for
            // example, a buffered Crop of true becomes one native SetProperty_o_Crop call.
            __VCL_TMP_Storage__ = null;    
            
            {
            if( storage.Text.IsAssigned() )
                Text = storage.Text.Get();
            }
                        {
            if( storage.Crop.IsAssigned() )
                Crop = storage.Crop.Get();
            }
                        {
            if( storage.AntiAlias.IsAssigned() )
                AntiAlias = storage.AntiAlias.Get();
            }
        
        }

        base.VCL_PopulateFromStorage();
    }


    /// <summary>
    /// Owned Font element; it stays null until _VCL_InitializeDefaults creates it.
    /// </summary>
    private BasicLab.ControlFont __m_VCL_Font = null;

	        [Browsable(true)]
    [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]    
    [Description("Specifies the Font of the text.")]
    public virtual Ixvotix.BasicLab.ControlFont Font
    {
        get { return __m_VCL_Font ; }
        set 
        { 
            // The copy is made from value before the old Font is disposed, and value is disposed
            // after that, so the object that was assigned must not be used again.
            IDisposable o = __m_VCL_Font;         
            Remove_VCL_Child(__m_VCL_Font );
		    __m_VCL_Font = new ControlFont( this, "Font", value );
            VclProperty.DisposeElement( ref o );
            value.Dispose();

        }
    }

 /// <summary>
 /// With no handle, the value is buffered; once the store is cleared and a handle exists, the
 /// string goes to the native setter, which marshals it as a null-terminated UTF-16 string.
 /// </summary>
 [Browsable(true)]
     [DefaultValue("")]
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]    
    [Description("Specifies the text to be displayed.")]
    public virtual string Text
    {
    	get { return __VCL_Getter_Text( "" ); }
		set
		{
		    if( Get_Own_Handle() == IntPtr.Zero && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		    if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Text.Set( value );

                return;
            }

			LocalImports.TextMatrixLayer.ILMatrixDisplay_o_TILTextMatrixLayer_o_SetProperty_o_Text(Get_Own_Handle(), 
                value
            );

		}
	}
	/// <summary>
	/// The native getter returns a pointer, which the Vcl.Imports helper turns into a managed
	/// string; a buffered, assigned value is returned ahead of it.
	/// </summary>
	protected string __VCL_Getter_Text( string _default_value_ )
    {
          if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Text.IsAssigned())
                return __VCL_TMP_Storage__.Text.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
        {
            return Vcl.Imports.VCL_GetStringFromInstance_Release( 
				LocalImports.TextMatrixLayer.ILMatrixDisplay_o_TILTextMatrixLayer_o_GetProperty_o_Text(Get_Own_Handle())
                );
        }

        return _default_value_;
    }



	        /// <summary>
	        /// Follows the same buffering rules as Text; with neither a stored value nor a handle,
	        /// the getter returns false.
	        /// </summary>
	        [Browsable(true)]
    [DefaultValue(false)]
    [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]    
    public virtual bool Crop
    {
    	get { return __VCL_Getter_Crop( false ); }
		set
		{
		    if( Get_Own_Handle() == IntPtr.Zero && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		    if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Crop.Set( value );

                return;
            }

			LocalImports.TextMatrixLayer.ILMatrixDisplay_o_TILTextMatrixLayer_o_SetProperty_o_Crop(Get_Own_Handle(), 
                value
            );

		}
	}
	protected bool __VCL_Getter_Crop( bool _default_value_ )
    {
          if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Crop.IsAssigned())
                return __VCL_TMP_Storage__.Crop.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
        {
            return LocalImports.TextMatrixLayer.ILMatrixDisplay_o_TILTextMatrixLayer_o_GetProperty_o_Crop(Get_Own_Handle()
                );
        }

        return _default_value_;
    }



	        /// <summary>
	        /// Follows the same buffering rules as Text; the default, false, matches
	        /// DefaultValue(false).
	        /// </summary>
	        [Browsable(true)]
    [DefaultValue(false)]
    [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]    
    [Description("Specifies if AntiAliasing will be used.")]
    public virtual bool AntiAlias
    {
    	get { return __VCL_Getter_AntiAlias( false ); }
		set
		{
		    if( Get_Own_Handle() == IntPtr.Zero && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		    if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.AntiAlias.Set( value );

                return;
            }

			LocalImports.TextMatrixLayer.ILMatrixDisplay_o_TILTextMatrixLayer_o_SetProperty_o_AntiAlias(Get_Own_Handle(), 
                value
            );

		}
	}
	protected bool __VCL_Getter_AntiAlias( bool _default_value_ )
    {
          if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.AntiAlias.IsAssigned())
                return __VCL_TMP_Storage__.AntiAlias.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
        {
            return LocalImports.TextMatrixLayer.ILMatrixDisplay_o_TILTextMatrixLayer_o_GetProperty_o_AntiAlias(Get_Own_Handle()
                );
        }

        return _default_value_;
    }


    /// <summary>
    /// Discards buffered values without applying them, including those of the Font element, then
    /// lets the base do the same.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null; 
        __m_VCL_Font.VCL_DestroyIntStorage(); 

        base.VCL_DestroyIntStorage();
    }


    /// <summary>
    /// Acts only when m_InUpdate is zero. It reinitializes the defaults, which opens the native
    /// instance and rebuilds Font, and unless FromAddRange is set it then discards the buffered
    /// values.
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
    /// Passes from_default as true to the base, then initializes with FormInitSection false.
    /// </summary>
    public TextMatrixLayer() : 
        base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    /// <summary>
    /// Raising m_InUpdate makes the OpenVcl argument m_FromDesignMode || m_InUpdate == 0 equal to
    /// m_FromDesignMode alone; outside design mode it is false here, while the parameterless
    /// constructor gets true. FormInitSection is true only when a root is given.
    /// </summary>
    public TextMatrixLayer( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
        ++m_InUpdate ;
        _VCL_InitializeDefaults( root != null, false );
        --m_InUpdate ;
    }

    public TextMatrixLayer( bool FormInitSection ) : base( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    /// <summary>
    /// Derives the form-init flag from whether root is null, as the root-only form does, and
    /// brackets the initialization with m_InLayerUpdate.
    /// </summary>
    public TextMatrixLayer( IComponent root, bool FormInitSection ) : base( null, root, false )
    {
        ++m_InLayerUpdate ;
        _VCL_InitializeDefaults( root != null, false );
        --m_InLayerUpdate ;
    }

    /// <summary>
    /// Leaves all setup to the base, so Font stays null until _VCL_InitializeDefaults runs, for
    /// example through MakeVCLInstance.
    /// </summary>
    protected TextMatrixLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
    {
    }

    /// <summary>
    /// Returns the package handle; _VCL_InitializeDefaults calls this for the load and ignores the
    /// returned value.
    /// </summary>
    private static IntPtr _LoadVCLLibrary_()
    {
        return Package.Get_Package();
    }
    
    /// <summary>
    /// Opened says whether the native instance already exists. After opening it here, the method
    /// calls the base with Opened as true so the instance is opened only once.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
    {
    _LoadVCLLibrary_();
    if( !Opened )
        OpenVcl( "TILTextMatrixLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
    base._VCL_InitializeDefaults( FormInitSection, true );
        {
            // The new Font is created before the old one is disposed, so the field always holds a
            // usable element; the old one is unlinked from the children first.
            IDisposable o = __m_VCL_Font;         
            Remove_VCL_Child(__m_VCL_Font );
            __m_VCL_Font = new ControlFont( (IVclContainer)this, "Font" );
            VclProperty.DisposeElement( ref o );

        }        }


	/// <summary>
	/// The finalizer calls Dispose(false).
	/// </summary>
	~TextMatrixLayer()
    {
        Dispose(false);
    }


    /// <summary>
    /// Disposes the owned Font by reference before the base disposal runs.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        VclProperty.DisposeElement( ref __m_VCL_Font );
        base.__INT_Disposed( disposing );
    }







}

}

namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// Native entry points for the layer's properties, each taking the instance handle first;
    /// setters take the value second. SetLastError lets Marshal.GetLastWin32Error report the error
    /// after a call. Text is passed as a null-terminated UTF-16 string and read back as a pointer
    /// that the managed side converts.
    /// </summary>
    internal class TextMatrixLayer
    {
         		 [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr ILMatrixDisplay_o_TILTextMatrixLayer_o_GetProperty_o_Font(System.IntPtr  _Instance);
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILMatrixDisplay_o_TILTextMatrixLayer_o_SetProperty_o_Font(System.IntPtr  _Instance, System.IntPtr  _Value);
        		 [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr ILMatrixDisplay_o_TILTextMatrixLayer_o_GetProperty_o_Text(System.IntPtr  _Instance);
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILMatrixDisplay_o_TILTextMatrixLayer_o_SetProperty_o_Text(System.IntPtr  _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
        		 [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern bool ILMatrixDisplay_o_TILTextMatrixLayer_o_GetProperty_o_Crop(System.IntPtr  _Instance);
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILMatrixDisplay_o_TILTextMatrixLayer_o_SetProperty_o_Crop(System.IntPtr  _Instance, bool  _Value);
        		 [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern bool ILMatrixDisplay_o_TILTextMatrixLayer_o_GetProperty_o_AntiAlias(System.IntPtr  _Instance);
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILMatrixDisplay_o_TILTextMatrixLayer_o_SetProperty_o_AntiAlias(System.IntPtr  _Instance, bool  _Value);
    }
}
