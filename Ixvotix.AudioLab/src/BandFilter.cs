/*
 * Adds low and high cutoff frequencies to SimpleFilter. Each value lives either in the native
 * object reached through Get_Own_Handle or, while no handle exists, in a private temporary store.
 * Setters write to the store whenever it exists and call the native setter otherwise. Getters try
 * an assigned store slot, then the native object, then a built-in default. VCL_PopulateStorage
 * snapshots native values into the store, VCL_PopulateFromStorage pushes them back once a handle
 * exists, and each step chains to the base so SimpleFilter does the same for its own settings.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Ixvotix.BasicLab;

namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
[Description( "Base abstract class for Band filters." )]
public class BandFilter : SimpleFilter
{
    public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }

    private class __T_VCL_TMP_STORAGE__
    {
        /// <summary>
        /// Each slot records whether it was assigned, so on restore only frequencies that were
        /// actually set are written to the native object.
        /// </summary>
        public Vcl.VclTmpStorage<double> FreqLow;
        public Vcl.VclTmpStorage<double> FreqHigh;
    }

    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ VCL_TMP_Storage_Local = new __T_VCL_TMP_STORAGE__();
            // Without a handle there is nothing to read, so the store starts empty and the getters
            // keep returning defaults until a setter fills a slot.
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                VCL_TMP_Storage_Local.FreqLow.Set( FreqLow );
                VCL_TMP_Storage_Local.FreqHigh.Set( FreqHigh );
            }
            __VCL_TMP_Storage__ = VCL_TMP_Storage_Local;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
        if( ( Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
        {
            __T_VCL_TMP_STORAGE__ VCL_TMP_Storage_Local = __VCL_TMP_Storage__;
            // The field is cleared before the setters run, because while it is non-null the
            // setters below would write back into the store instead of the native object.
            __VCL_TMP_Storage__ = null;

            if( VCL_TMP_Storage_Local.FreqLow.IsAssigned() )
                FreqLow = VCL_TMP_Storage_Local.FreqLow.Get();

            if( VCL_TMP_Storage_Local.FreqHigh.IsAssigned() )
                FreqHigh = VCL_TMP_Storage_Local.FreqHigh.Get();
        }

        base.VCL_PopulateFromStorage();
    }

    // FreqLow
    [DefaultValue(1500.0)]
    [Description("Low cutoff frequency.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
    [Browsable(true)]
    public virtual double FreqLow
    {
        // Keep 1500 equal to the DefaultValue attribute above, which the designer compares against
        // to decide whether to serialize the value; the same holds for FreqHigh and 3500.
        get { return __VCL_Getter_FreqLow( 1500 ); }
        set
        {
            // With no handle the first write creates the store, so values set before the native
            // object exists are kept and later applied by VCL_PopulateFromStorage.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.FreqLow.Set( value );
                return;
            }

			LocalImports.BandFilter.ALBandFilter_o_TALBandFilter_o_SetProperty_o_FreqLow( Get_Own_Handle(), value);
		}
    }

    /// <summary>
    /// Example: FreqLow set to 2000 before a handle exists reads back 2000 from the store; once the
    /// store is gone and a handle exists the native value is returned; with neither, the 1500
    /// passed by the getter comes back.
    /// </summary>
    protected double __VCL_Getter_FreqLow( double _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.FreqLow.IsAssigned() )
			return __VCL_TMP_Storage__.FreqLow.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
		    return LocalImports.BandFilter.ALBandFilter_o_TALBandFilter_o_GetProperty_o_FreqLow( Get_Own_Handle() );

		return _default_value_;
	}

    // FreqHigh
    [Browsable(true)]
    [Description("High cutoff frequency.")]
	[DefaultValue(3500.0)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
    public virtual double FreqHigh
    {
        get { return __VCL_Getter_FreqHigh( 3500 ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.FreqHigh.Set( value );
                return;
            }

			LocalImports.BandFilter.ALBandFilter_o_TALBandFilter_o_SetProperty_o_FreqHigh( Get_Own_Handle(), value);
		}
    }

    protected double __VCL_Getter_FreqHigh( double _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.FreqHigh.IsAssigned() )
			return __VCL_TMP_Storage__.FreqHigh.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
		    return LocalImports.BandFilter.ALBandFilter_o_TALBandFilter_o_GetProperty_o_FreqHigh( Get_Own_Handle() );

		return _default_value_;
	}

    /// <summary>
    /// Drops any buffered frequencies without applying them, then lets the base drop its own.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
		__VCL_TMP_Storage__ = null;

		base.VCL_DestroyIntStorage();
	}

    public static new void ____ForceInit____() {}
    static BandFilter()
	{
        Vcl.TGlobalMap.RegisterVclName( "TALBandFilter", "Ixvotix.AudioLab.BandFilter" );
    }

    public BandFilter() : base(null, null, true)
    {
        _VCL_InitializeDefaults( false, false );
    }

    public BandFilter( System.ComponentModel.IComponent root ) : base(null, root, false)
    {
        // m_InUpdate is raised only for the duration of default initialization and restored
        // afterwards; the first argument tells _VCL_InitializeDefaults whether a root was
        // supplied.
        ++ m_InUpdate;
        _VCL_InitializeDefaults( root != null, false );
        -- m_InUpdate;
    }

    public BandFilter( System.ComponentModel.IContainer container ) : base(container, null, false)
    {
        ++ m_InUpdate;
        _VCL_InitializeDefaults( container != null, false );
        -- m_InUpdate;
    }

    public BandFilter(bool FormInitSection) : base(null, null, false)
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public BandFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base(null, root, false)
    {
        ++ m_InLayerUpdate;
        _VCL_InitializeDefaults( root != null, false );
        -- m_InLayerUpdate;
    }

    /// <summary>
    /// Only chains to the base; unlike the public constructors it does not call
    /// _VCL_InitializeDefaults.
    /// </summary>
    protected BandFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}
}

}
