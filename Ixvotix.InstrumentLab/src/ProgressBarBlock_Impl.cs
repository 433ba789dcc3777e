/*
 * Wraps a native progress-bar block object behind designer-visible properties, and buffers its
 * three flags in a temporary store while no native handle exists. Each flag setter writes to the
 * store whenever one is present and calls the native setter only when there is none. Each getter
 * returns an assigned stored value first, then the native value, then the default it is given.
 * VCL_PopulateStorage snapshots the native values into a new store, and VCL_PopulateFromStorage
 * detaches that store and replays its assigned values once a handle exists. The Size, Gap and
 * EdgeRadius elements are child objects owned by this instance: _VCL_InitMembers creates them and
 * __INT_Disposed disposes them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
[ToolboxItem(false)]
    [Description("Progress bar gauge block properties class.")]
public class ProgressBarBlock : BasicControlProperty
{
    /// <summary>
    /// Maps the native class name to this managed type name so that either can be resolved from the
    /// other; the runtime runs this once, before the type is first used.
    /// </summary>
    static ProgressBarBlock()
    {
        TGlobalMap.RegisterVclName("TILProgressBarBlock", "Ixvotix.InstrumentLab.ProgressBarBlock");
    }

    /// <summary>
    /// The body is empty, but calling any static member makes the runtime run the static
    /// constructor first, so calling this guarantees the name mapping is registered.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
     /// <summary>
     /// Returns true while a temporary store exists; when a container reports true,
     /// _VCL_InitMembers gives the new block a store of its own.
     /// </summary>
     public override bool Get_Has_Storage()
    {
	    return ( __VCL_TMP_Storage__ != null );
    }

    /// <summary>
    /// NonSerialized keeps the buffer out of serialized state; while this field is null, flag
    /// setters go straight to the native object.
    /// </summary>
    [NonSerialized]
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    /// <summary>
    /// Each flag has its own VclTmpStorage, which records whether that flag was assigned; a flag
    /// that was never set falls through to the native value or the default.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
    public VclTmpStorage<bool> Enabled = new VclTmpStorage<bool>();
    public VclTmpStorage<bool> Monolithic = new VclTmpStorage<bool>();
    public VclTmpStorage<bool> Monochrome = new VclTmpStorage<bool>();
    }

    /// <summary>
    /// A store is created only when none exists, so a second call keeps the first snapshot. With a
    /// handle, the current native values are captured; without one, the new store stays empty and
    /// the getters keep returning their defaults.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            var storage = new __T_VCL_TMP_STORAGE__();

            if( this.Get_Own_Handle() != IntPtr.Zero )
            {
                        // These reads go through the getters, and they reach the native object
                        // because the field is still null at this point.
                        storage.Enabled.Set( Enabled );                 storage.Monolithic.Set( Monolithic );                 storage.Monochrome.Set( Monochrome );
            }

            __VCL_TMP_Storage__ = storage;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }


    /// <summary>
    /// Replays only when both a handle and a store exist; in every case the base call still runs
    /// afterwards.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        var handle = this.Get_Own_Handle();
        
        if(( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
        {
            var storage = __VCL_TMP_Storage__;
            // The field is cleared before the replay so that the setters below see no store and
            // call the native setters instead of writing back into the buffer; for example, a
            // stored Monochrome of true becomes one native SetProperty call with true.
            __VCL_TMP_Storage__ = null;    
            
            {
            if( storage.Enabled.IsAssigned() )
                Enabled = storage.Enabled.Get();
            }
                        {
            if( storage.Monolithic.IsAssigned() )
                Monolithic = storage.Monolithic.Get();
            }
                        {
            if( storage.Monochrome.IsAssigned() )
                Monochrome = storage.Monochrome.Get();
            }
        
        }

        base.VCL_PopulateFromStorage();
    }


	        /// <summary>
	        /// Setting a value with no handle and no store creates a store. While any store exists,
	        /// the value is buffered and the native call is skipped, even if a handle is already
	        /// present.
	        /// </summary>
	        [Browsable(true)]
    [DefaultValue(false)]
    [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]    
    [Description("Specifies if the bar blocks are enabled.")]
    public virtual bool Enabled
    {
    	get { return __VCL_Getter_Enabled( false ); }
		set
		{
		    if( Get_Own_Handle() == IntPtr.Zero && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		    if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Enabled.Set( value );

                return;
            }

			LocalImports.ProgressBarBlock.ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Enabled(Get_Own_Handle(), 
                value
            );

		}
	}
	/// <summary>
	/// An assigned buffered value wins over the native one, so a value set before the flush reads
	/// back unchanged; with neither a stored value nor a handle, the caller's default is returned,
	/// which is false here.
	/// </summary>
	protected bool __VCL_Getter_Enabled( bool _default_value_ )
    {
          if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Enabled.IsAssigned())
                return __VCL_TMP_Storage__.Enabled.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
        {
            return LocalImports.ProgressBarBlock.ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Enabled(Get_Own_Handle()
                );
        }

        return _default_value_;
    }



    /// <summary>
    /// Owned child element; the Size setter replaces the object instead of changing it in place.
    /// </summary>
    private ElementSize __m_VCL_Size = null;

	    [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]    
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [Description("Specifies the size of the progress bar block.")]
    public virtual Ixvotix.BasicLab.ElementSize Size
    {
        get { return __m_VCL_Size ; }
        set 
        { 
            // The new element is built from value before the old one is disposed, and value itself
            // is disposed afterwards, so a caller must not keep using the object it assigned.
            IDisposable o = __m_VCL_Size;         
            Remove_VCL_Child(__m_VCL_Size );
		    __m_VCL_Size = new ElementSize( this, "Size", value );
            VclProperty.DisposeElement( ref o );
            value.Dispose();

        }
    }

    private ElementSize __m_VCL_Gap = null;

	    [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]    
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [Description("Specifies the gap settings of the progress bar block.")]
    public virtual Ixvotix.BasicLab.ElementSize Gap
    {
        get { return __m_VCL_Gap ; }
        set 
        { 
            // Same replacement sequence as Size: the old Gap is unlinked, a copy of value is made,
            // then the old element and value are both disposed.
            IDisposable o = __m_VCL_Gap;         
            Remove_VCL_Child(__m_VCL_Gap );
		    __m_VCL_Gap = new ElementSize( this, "Gap", value );
            VclProperty.DisposeElement( ref o );
            value.Dispose();

        }
    }

	        /// <summary>
	        /// Follows the same buffering rules as Enabled, but its getter falls back to true,
	        /// which matches DefaultValue(true).
	        /// </summary>
	        [Browsable(true)]
    [DefaultValue(true)]
    [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]    
    [Description("Specifies if the progress bar block will be monolithic.")]
    public virtual bool Monolithic
    {
    	get { return __VCL_Getter_Monolithic( true ); }
		set
		{
		    if( Get_Own_Handle() == IntPtr.Zero && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		    if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Monolithic.Set( value );

                return;
            }

			LocalImports.ProgressBarBlock.ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Monolithic(Get_Own_Handle(), 
                value
            );

		}
	}
	protected bool __VCL_Getter_Monolithic( bool _default_value_ )
    {
          if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Monolithic.IsAssigned())
                return __VCL_TMP_Storage__.Monolithic.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
        {
            return LocalImports.ProgressBarBlock.ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Monolithic(Get_Own_Handle()
                );
        }

        return _default_value_;
    }



    private ElementSize __m_VCL_EdgeRadius = null;

	    [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]    
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [Description("Specifies the edge radius of the bar blocks.")]
    public virtual Ixvotix.BasicLab.ElementSize EdgeRadius
    {
        get { return __m_VCL_EdgeRadius ; }
        set 
        { 
            // The old EdgeRadius is unlinked from the children first, so the child list never
            // holds both the old and the new element.
            IDisposable o = __m_VCL_EdgeRadius;         
            Remove_VCL_Child(__m_VCL_EdgeRadius );
		    __m_VCL_EdgeRadius = new ElementSize( this, "EdgeRadius", value );
            VclProperty.DisposeElement( ref o );
            value.Dispose();

        }
    }

	        /// <summary>
	        /// Follows the same buffering rules as Enabled; with no stored value and no handle, the
	        /// getter returns false.
	        /// </summary>
	        [Browsable(true)]
    [DefaultValue(false)]
    [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]    
    [Description("Specifies if the progress bar block will be monochrome.")]
    public virtual bool Monochrome
    {
    	get { return __VCL_Getter_Monochrome( false ); }
		set
		{
		    if( Get_Own_Handle() == IntPtr.Zero && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		    if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Monochrome.Set( value );

                return;
            }

			LocalImports.ProgressBarBlock.ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Monochrome(Get_Own_Handle(), 
                value
            );

		}
	}
	protected bool __VCL_Getter_Monochrome( bool _default_value_ )
    {
          if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Monochrome.IsAssigned())
                return __VCL_TMP_Storage__.Monochrome.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
        {
            return LocalImports.ProgressBarBlock.ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Monochrome(Get_Own_Handle()
                );
        }

        return _default_value_;
    }


    /// <summary>
    /// Discards buffered flag values without applying them, asks each owned size element to discard
    /// its own buffer, then lets the base do the same.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null; 
        __m_VCL_Size.VCL_DestroyIntStorage(); 
        __m_VCL_Gap.VCL_DestroyIntStorage(); 
        __m_VCL_EdgeRadius.VCL_DestroyIntStorage(); 

        base.VCL_DestroyIntStorage();
    }


    /// <summary>
    /// Every constructor calls this. With a source block, the three elements are copied from it.
    /// When the source is buffering, only the flags it actually assigned are copied. Otherwise the
    /// source's getters are read, provided it has storage or a handle. Without a source, empty
    /// elements are created.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, ProgressBarBlock other )
    {
        if(( container != null ) && container.Get_Has_Storage())
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( other != null )
        {
            __m_VCL_Size = new ElementSize( this, "Size", other.Size );
            __m_VCL_Gap = new ElementSize( this, "Gap", other.Gap );
            __m_VCL_EdgeRadius = new ElementSize( this, "EdgeRadius", other.EdgeRadius );
            
        if( other.__VCL_TMP_Storage__ != null )
        {
                        if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
                Enabled = other.__VCL_TMP_Storage__.Enabled.Get();            if( other.__VCL_TMP_Storage__.Monolithic.IsAssigned() )
                Monolithic = other.__VCL_TMP_Storage__.Monolithic.Get();            if( other.__VCL_TMP_Storage__.Monochrome.IsAssigned() )
                Monochrome = other.__VCL_TMP_Storage__.Monochrome.Get();        
        }
        else
        if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
        {
            // These assignments go through this block's own setters, so each value lands in this
            // block's store or its native object, depending on this block's state.
            Enabled = other.Enabled;            Monolithic = other.Monolithic;            Monochrome = other.Monochrome;        
        }
            
        }
        else
        {
            __m_VCL_Size = new ElementSize( this, "Size");             __m_VCL_Gap = new ElementSize( this, "Gap");             __m_VCL_EdgeRadius = new ElementSize( this, "EdgeRadius");        
        }
    }

    /// <summary>
    /// The parameterless form always buffers, because it has no handle to write to.
    /// </summary>
    public ProgressBarBlock() 
    {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
    }

    /// <summary>
    /// Starts without a store unless the container is buffering, so flag setters may write directly
    /// to a native object supplied through the base.
    /// </summary>
    public ProgressBarBlock(Vcl.IVclContainer container) : base(container)
    {
        _VCL_InitMembers( container, null );
    }

    public ProgressBarBlock(Vcl.IVclContainer container, string property_name) : base(container, property_name)
    {
        _VCL_InitMembers( container, null );
    }

    public ProgressBarBlock(Vcl.IVclContainer container, string property_name, ProgressBarBlock other) : base(container, property_name, other)
    {
        _VCL_InitMembers( container, other );
    }

    /// <summary>
    /// The handle-based forms also buffer only if the container does; otherwise setters call the
    /// native setters for the handle at once.
    /// </summary>
    public ProgressBarBlock(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
    {
        _VCL_InitMembers( container, null );
    }

    public ProgressBarBlock(Vcl.IVclContainer container, IntPtr handle, ProgressBarBlock other) : base(container, handle, other)
    {
        _VCL_InitMembers( container, other );
    }

    public ProgressBarBlock(IntPtr handle) : base(handle)
    {
        _VCL_InitMembers( null, null );
    }

	/// <summary>
	/// The finalizer passes false to Dispose, as the usual dispose pattern does for finalization.
	/// </summary>
	~ProgressBarBlock()
    {
        Dispose(false);
    }


    /// <summary>
    /// Disposes the three owned elements through DisposeElement by reference, then hands over to
    /// the base disposal.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        VclProperty.DisposeElement( ref __m_VCL_Size );
        VclProperty.DisposeElement( ref __m_VCL_Gap );
        VclProperty.DisposeElement( ref __m_VCL_EdgeRadius );
        base.__INT_Disposed( disposing );
    }







}

}
