/*
 * Holds the settings shared by level display views: an owned colors collection, plus BarWidth,
 * GrayScale and an Align override that are backed by a native control. While there is no native
 * handle, BarWidth and GrayScale are written to a private temporary store and read back from it;
 * once a handle exists, they go through the native get and set imports. VCL_PopulateStorage copies
 * the live native values into the store, and VCL_PopulateFromStorage writes them back once a
 * handle is present, so the settings are kept while the handle is missing. Align is carried in the
 * int array used by GetEnumsData and SetEnumsData.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Vcl;

namespace Ixvotix.PlotLab
{
[Description("Basic abstract class for level display views")]
[ToolboxItem(false)]
public class BasicLevelDisplayLevelView : TrackingOptionalAxis
{
    /// <summary>
    /// Owned colors child object. _VCL_InitMembers creates it, and __INT_Disposed releases it.
    /// </summary>
    LevelDisplayColors __m_VCL_Colors;
    [Description("Collection of alternative colors to be used by the level axis.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Browsable( true )]
    public virtual LevelDisplayColors Colors
    {
		get { return __m_VCL_Colors; }
        // Uses the same replace pattern as the other child properties: copy the value into a new
        // owned collection, dispose the old collection, then dispose the caller's object.
        set
        {
            IDisposable oldValue = __m_VCL_Colors;
			Remove_VCL_Child( __m_VCL_Colors );
			__m_VCL_Colors = new Ixvotix.PlotLab.LevelDisplayColors( this, "Colors", value );
            VclProperty.DisposeElement( ref oldValue );

			value.Dispose();
		}
    }

    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DefaultValue(14)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable( true )]
    [Description("Specifies the width of the color bar.")]
    public virtual int BarWidth
    {
		// The 14 passed here matches DefaultValue(14), so a width that was never set reads as the
		// designer default.
		get { return __VCL_Getter_BarWidth( 14 ); }
        set
        {
		    // When there is no handle, the first write creates storage, so the value is buffered
		    // rather than lost.
		    if( Get_Own_Handle() == IntPtr.Zero && ( __VCL_TMP_Storage__ == null ))
			{
			    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

		    // As long as storage exists, the value goes there even if a handle exists. It reaches
		    // the native control only when VCL_PopulateFromStorage detaches the store and applies
		    // it again.
		    if( __VCL_TMP_Storage__ != null )
		    {
			    __VCL_TMP_Storage__.BarWidth.Set( value );
			    return;
		    }

		    LocalImports.BasicLevelDisplayLevelView.SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_SetProperty_o_BarWidth( Get_Own_Handle(), value );
        }
    }
	/// <summary>
	/// Reads in order of priority: an assigned buffered value, then the native control, then the
	/// caller's default. For example, with no storage and no handle, the BarWidth getter returns
	/// 14.
	/// </summary>
	protected int __VCL_Getter_BarWidth( int _default_value_ )
	{
        if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.BarWidth.IsAssigned())
            return __VCL_TMP_Storage__.BarWidth.Get();

        if(Get_Own_Handle() != IntPtr.Zero)
            return LocalImports.BasicLevelDisplayLevelView.SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_GetProperty_o_BarWidth( Get_Own_Handle() );

        return _default_value_;
	}

    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DefaultValue(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable( true )]
    [Description("Specifies Gray scale or color data view.")]
    public virtual bool GrayScale
    {
		get { return __VCL_Getter_GrayScale( false ); }
        set
        {
		    // Same buffering rule as BarWidth: with no handle, writes are kept in storage.
		    if( Get_Own_Handle() == IntPtr.Zero && ( __VCL_TMP_Storage__ == null ))
			{
			    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

		    if( __VCL_TMP_Storage__ != null )
		    {
			    __VCL_TMP_Storage__.GrayScale.Set( value );
			    return;
		    }

		    LocalImports.BasicLevelDisplayLevelView.SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_SetProperty_o_GrayScale( Get_Own_Handle(), value );
        }
    }
	protected bool __VCL_Getter_GrayScale( bool _default_value_ )
	{
        if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.GrayScale.IsAssigned())
            return __VCL_TMP_Storage__.GrayScale.Get();

        if(Get_Own_Handle() != IntPtr.Zero)
            return LocalImports.BasicLevelDisplayLevelView.SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_GetProperty_o_GrayScale( Get_Own_Handle() );

        return _default_value_;
	}

    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [Browsable( true )]
    [DefaultValue( ViewAlign.Right )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public override ViewAlign Align 
    {
		// Falls back to Right, matching DefaultValue and the comparison in GetEnumsData.
		get { return __VCL_Getter_Align( ViewAlign.Right ); }
		set { base.Align = value; }
    }

        /// <summary>
        /// Holds values written while there is no native handle. Each slot records whether it was
        /// assigned, so an unassigned slot falls back to the native value or the default.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
			public Vcl.VclTmpStorage<int> BarWidth;
			public Vcl.VclTmpStorage<bool> GrayScale;
        }
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// _VCL_InitMembers reads this on a container to decide whether a new child view starts out
        /// buffering.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Creates storage only when none exists, so values already buffered are kept. When a
        /// handle exists, the current native values are copied into the store before the base class
        /// does the same for its own values.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ _tmp_storage_ = new __T_VCL_TMP_STORAGE__();
                IntPtr _tmp_handle_ = Get_Own_Handle();

                if(_tmp_handle_ != IntPtr.Zero)
                {
                    _tmp_storage_.BarWidth.Set( BarWidth );
                    _tmp_storage_.GrayScale.Set( GrayScale );
                }

                __VCL_TMP_Storage__ = _tmp_storage_;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            IntPtr _tmp_handle_ = Get_Own_Handle();
            // The store is detached before the setters run; otherwise they would see storage and
            // write back into it instead of calling the native control.
            if((_tmp_handle_ != IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
            {
                __T_VCL_TMP_STORAGE__ _tmp_storage_ = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;

                // Only assigned slots are applied, so native values that were never set while the
                // handle was missing stay as they are.
                if( _tmp_storage_.BarWidth.IsAssigned())
                    BarWidth = _tmp_storage_.BarWidth.Get();

                if( _tmp_storage_.GrayScale.IsAssigned())
                    GrayScale = _tmp_storage_.GrayScale.Get();
            }

            base.VCL_PopulateFromStorage();
        }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue( (string) null )]
	public override VclBinaryData InternalData
    {
		get { return base.InternalData; }
        set
        {
			// Setting this goes through __VCL_SetBinaryDataProperty, while getting it reads the
			// base class.
			__VCL_SetBinaryDataProperty( value );
        } 
    }

    /// <summary>
    /// Returns Align followed by the base class's enum array. If the base returns null and Align is
    /// still Right, the result is null, meaning there is nothing to save. For example, a null base
    /// with Align Left gives [(int)Left], and a base of [a, b] gives [(int)Align, a, b] whatever
    /// Align is.
    /// </summary>
    public override int[] GetEnumsData()
    {
        int[] super = base.GetEnumsData();
        int superLen = 0;
        if(super != null)
            superLen = super.Length;

        int[] ret = new int[superLen + 1];

        bool useSuper = true;

        ret[0] = (int) Align;
        if(Align != ViewAlign.Right ) useSuper = false;
        
        if(super == null)
        {
            if(useSuper) return null;
        }
        else
            for(int i = 0; i < super.Length; ++i)
                ret[1 + i] = super[i];

        return ret;
    }
    /// <summary>
    /// Takes one entry for Align at start_index and passes the remaining entries to the base class
    /// from the next index. An index at or past the end returns without changing Align or the base
    /// class's values.
    /// </summary>
    public override void SetEnumsData(int[] enums, int start_index)
    {
        if(start_index >= enums.Length) return;

        Align = (ViewAlign) enums[start_index];
        base.SetEnumsData(enums, start_index + 1);
    }

    public override void VCL_DestroyIntStorage()
    {
        // Drops this level's buffered values before clearing the colors child and then the base
        // class.
        __VCL_TMP_Storage__ = null;

        __m_VCL_Colors.VCL_DestroyIntStorage();

        base.VCL_DestroyIntStorage();
    }
    void _VCL_InitMembers( Vcl.IVclContainer container, BasicLevelDisplayLevelView other )
    {
		// When the container is buffering, this view starts with its own store, so values copied
		// below go into storage rather than to the native control.
		if(( container != null ) && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			__m_VCL_Colors = new Ixvotix.PlotLab.LevelDisplayColors( this, "Colors", other.Colors );

            // Copying prefers the other view's buffered values and takes only the assigned ones.
            // Otherwise it reads through the other view's properties when that view has storage or
            // a handle. Align is copied only in this second case.
            if(other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.BarWidth.IsAssigned() )
			        BarWidth = other.__VCL_TMP_Storage__.BarWidth.Get();

                if( other.__VCL_TMP_Storage__.GrayScale.IsAssigned() )
			        GrayScale = other.__VCL_TMP_Storage__.GrayScale.Get();
            }
			else if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ))
			{
				BarWidth = other.BarWidth;
				GrayScale = other.GrayScale;
				Align = other.Align;
			}
		}
		else
		{
			__m_VCL_Colors = new Ixvotix.PlotLab.LevelDisplayColors( this, "Colors" );
		}
	}

	public BasicLevelDisplayLevelView()
    {
        // The parameterless constructor starts with storage, so writes are buffered and
        // Get_Has_Storage reports true.
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		_VCL_InitMembers( null, null );
    }
	public BasicLevelDisplayLevelView( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public BasicLevelDisplayLevelView( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public BasicLevelDisplayLevelView( Vcl.IVclContainer container, string property_name, BasicLevelDisplayLevelView other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public BasicLevelDisplayLevelView( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
        _VCL_InitMembers( container, null );
	}
	public BasicLevelDisplayLevelView( Vcl.IVclContainer container, System.IntPtr handle, BasicLevelDisplayLevelView other ) : base( container, handle, other )
	{
        _VCL_InitMembers( container, other );
	}
	public BasicLevelDisplayLevelView( System.IntPtr handle ) : base( handle )
	{
        _VCL_InitMembers( null, null );
	}

    ~BasicLevelDisplayLevelView()
    {
        Dispose( false );
    }
    protected override void __INT_Disposed( bool disposing )
    {
         // Releases the colors collection before the base class releases its own members.
         VclProperty.DisposeElement( ref __m_VCL_Colors );
        base.__INT_Disposed( disposing );
    }

    static BasicLevelDisplayLevelView()
    {
        // Maps the native class name to this .NET type name for the base level view.
        Vcl.TGlobalMap.RegisterVclName( "TSLBasicLevelDisplayLevelView", "Ixvotix.PlotLab.BasicLevelDisplayLevelView" );
    }
    public new static void ____ForceInit____()
    {
    }
}
}
