/*
 * Wraps a native filter's shared settings (filter type, window type, IIR filter type, Alpha and
 * Order) and gives read-only access to the computed taps. Each setting lives either in the native
 * object reached through Get_Own_Handle or, before a handle exists, in a private store whose slots
 * record whether they were assigned. Getters try the store, then the native object, then a
 * default. VCL_PopulateStorage and VCL_PopulateFromStorage move values between the native object
 * and the store, then chain to CommonFilter. GetEnumsData and SetEnumsData pack the three enum
 * settings, which are hidden from designer serialization, into an int array ahead of whatever the
 * base contributes.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Ixvotix.BasicLab;

namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
[Description( "Base abstract class for TSLLowPass, TSLHighPass and Band filters." )]
public class SimpleFilter : CommonFilter
{
    /// <summary>
    /// True while the store exists: a setter called without a handle, or VCL_PopulateStorage,
    /// creates it, and VCL_PopulateFromStorage or VCL_DestroyIntStorage release it.
    /// </summary>
    public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }

    private class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<Ixvotix.BasicLab.FilterType> FilterType;
        public Vcl.VclTmpStorage<Ixvotix.BasicLab.WindowType> WindowType;
        public Vcl.VclTmpStorage<Ixvotix.BasicLab.IIRFilterType> IIRFilterType;
        public Vcl.VclTmpStorage<double> Alpha;
        public Vcl.VclTmpStorage<int> Order;
    }

    /// <summary>
    /// Separate from BandFilter's private field of the same name; each class manages only its own
    /// slots and chains to its base for the rest.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ VCL_TMP_Storage_Local = new __T_VCL_TMP_STORAGE__();
            // The snapshot is taken only when a native object exists. An existing store is left
            // untouched, so values already buffered are not replaced by native ones.
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                VCL_TMP_Storage_Local.FilterType.Set( FilterType );
                VCL_TMP_Storage_Local.WindowType.Set( WindowType );
                VCL_TMP_Storage_Local.IIRFilterType.Set( IIRFilterType );
                VCL_TMP_Storage_Local.Alpha.Set( Alpha );
                VCL_TMP_Storage_Local.Order.Set( Order );
            }
            __VCL_TMP_Storage__ = VCL_TMP_Storage_Local;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
        // Restores only when both a handle and a store exist; otherwise it just chains to the base
        // and any store stays in place.
        if( ( Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
        {
            __T_VCL_TMP_STORAGE__ VCL_TMP_Storage_Local = __VCL_TMP_Storage__;
            // Cleared before assigning, because the setters would otherwise see a non-null store
            // and write back into it instead of the native object.
            __VCL_TMP_Storage__ = null;

            // Unassigned slots are skipped, so the native object keeps its own value for those
            // settings.
            if( VCL_TMP_Storage_Local.FilterType.IsAssigned() )
                FilterType = VCL_TMP_Storage_Local.FilterType.Get();

            if( VCL_TMP_Storage_Local.WindowType.IsAssigned() )
                WindowType = VCL_TMP_Storage_Local.WindowType.Get();

            if( VCL_TMP_Storage_Local.IIRFilterType.IsAssigned() )
                IIRFilterType = VCL_TMP_Storage_Local.IIRFilterType.Get();

            if( VCL_TMP_Storage_Local.Alpha.IsAssigned() )
                Alpha = VCL_TMP_Storage_Local.Alpha.Get();

            if( VCL_TMP_Storage_Local.Order.IsAssigned() )
                Order = VCL_TMP_Storage_Local.Order.Get();
        }

        base.VCL_PopulateFromStorage();
    }

    // Filter Type
    [DefaultValue( FilterType.FIR )]
    [Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( UITypeEditor ) )]
    [Browsable( true )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Description("Specifies the filter type - FIR, IIR, BiquadIIR.")]
    public virtual FilterType FilterType
    {
        // The default passed here is what is reported when there is neither a stored value nor a
        // handle; keep it equal to the DefaultValue attribute.
        get { return __VCL_Getter_FilterType( FilterType.FIR ); }
        set
        {
            // A write with no handle creates the store, so later writes and reads use it until the
            // native object exists and the values are restored.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.FilterType.Set( value );
                return;
            }

			// Reached only when no store exists, which after the check above means a handle is
			// present.
			LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_SetProperty_o_FilterType( Get_Own_Handle(), value);
		}
    }

    /// <summary>
    /// Example: setting FilterType before a handle exists and reading it back returns the stored
    /// value; reading it unset with no handle returns FIR.
    /// </summary>
    protected FilterType __VCL_Getter_FilterType( FilterType _default_value_ )
	{
		if (( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.FilterType.IsAssigned() )
			return __VCL_TMP_Storage__.FilterType.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
		    return LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_FilterType( Get_Own_Handle() );

		return _default_value_;
	}

    // Window Type
    [Description("Windowing function to be used when calculating the filters of the Filter.")]
    [DefaultValue(WindowType.Blackman)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(true)]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
    public virtual WindowType WindowType
    {
        get { return __VCL_Getter_WindowType( WindowType.Blackman ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.WindowType.Set( value );
                return;
            }

			LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_SetProperty_o_WindowType( Get_Own_Handle(), value);
		}
    }

    protected WindowType __VCL_Getter_WindowType( WindowType _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.WindowType.IsAssigned() )
			return __VCL_TMP_Storage__.WindowType.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
		    return LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_WindowType( Get_Own_Handle() );

		return _default_value_;
	}

    // IIR Filter Type
    [Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( UITypeEditor ) )]
    [DefaultValue(IIRFilterType.Bessel)]
    [Browsable(true)]
    [Description("Specifies the IIR filter type - Bessel, Butterworth, or Chebyshev.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual IIRFilterType IIRFilterType
    {
        get { return __VCL_Getter_IIRFilterType( IIRFilterType.Bessel ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.IIRFilterType.Set( value );
                return;
            }

			LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_SetProperty_o_IIRFilterType( Get_Own_Handle(), value);
		}
    }

    protected IIRFilterType __VCL_Getter_IIRFilterType( IIRFilterType _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.IIRFilterType.IsAssigned() )
			return __VCL_TMP_Storage__.IIRFilterType.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
		    return LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_IIRFilterType( Get_Own_Handle() );

		return _default_value_;
	}

    // Alpha
    [DefaultValue(1.0)]
    [Browsable(true)]
    [Description("Adjustable parameter associated with some of the windowing equations.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
    public virtual double Alpha
    {
        get { return __VCL_Getter_Alpha( 1 ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Alpha.Set( value );
                return;
            }

			LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_SetProperty_o_Alpha( Get_Own_Handle(), value);
		}
    }

    protected double __VCL_Getter_Alpha( double _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Alpha.IsAssigned() )
			return __VCL_TMP_Storage__.Alpha.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
		    return LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_Alpha( Get_Own_Handle() );

		return _default_value_;
	}

    // Order
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(41)]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
    [Browsable(true)]
    [Description("Order of the filter.")]
    public virtual int Order
    {
        // 41 here and DefaultValue(41) above must agree, as with Alpha's 1 and 1.0.
        get { return __VCL_Getter_Order( 41 ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Order.Set( value );
                return;
            }

			LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_SetProperty_o_Order( Get_Own_Handle(), value);
		}
    }

    protected int __VCL_Getter_Order( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Order.IsAssigned() )
			return __VCL_TMP_Storage__.Order.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
		    return LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_Order( Get_Own_Handle() );

		return _default_value_;
	}

    /// <summary>
    /// Unlike the settings above, taps have no store or default fallback; they are always read from
    /// the native object through the current handle at the given index.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Returns the calculated filter taps.")]
    [Browsable(false)]
    public virtual double get_Taps( int AIndex ) { return LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_Taps( Get_Own_Handle(), AIndex ); }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Description("Returns the number of Taps(Coefficients).")]
    public virtual int TapsCount { get { return LocalImports.SimpleFilter.ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_TapsCount( Get_Own_Handle() ); } }

	/// <summary>
	/// Reads come from the base while writes go through __VCL_SetBinaryDataProperty;
	/// DefaultValue(null) lets the designer skip serializing it when it is null.
	/// </summary>
	[Browsable(false)]
    [DefaultValue(null)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override Vcl.VclBinaryData InternalData
	{
        get { return base.InternalData; }
        set { __VCL_SetBinaryDataProperty( value ); }
    }

    /// <summary>
    /// Layout: index 0 holds FilterType, 1 holds WindowType, 2 holds IIRFilterType, and the base's
    /// entries follow from index 3. Example: if the base returns {7, 8}, the result has five
    /// elements, {(int)FilterType, (int)WindowType, (int)IIRFilterType, 7, 8}, whether or not the
    /// three enums hold their defaults.
    /// </summary>
    public override int[] GetEnumsData()
    {
        int[] Result = base.GetEnumsData();
        int Length = 3;
        if( Result != null )
            Length += Result.Length;

        int[] TempEnums = new int[ Length ];
        bool DefaultData = true;

        TempEnums[0] = (int)FilterType;
        if( FilterType != Ixvotix.BasicLab.FilterType.FIR )
            DefaultData = false;

        TempEnums[1] = (int)WindowType;
        if( WindowType != Ixvotix.BasicLab.WindowType.Blackman )
            DefaultData = false;

        TempEnums[2] = (int)IIRFilterType;
        if( IIRFilterType != Ixvotix.BasicLab.IIRFilterType.Bessel )
            DefaultData = false;

        // When the base returns null and all three enums hold their defaults (FIR, Blackman,
        // Bessel), null is returned so there is nothing to store; any non-default value yields a
        // three-element array instead.
        if( Result == null )
        {
            if( DefaultData )
                return null;
        }

        else
			for( int i = 0; i < Result.Length; ++i )
				TempEnums[ i + 3 ] = Result[ i ];

        return TempEnums;    
    }

    /// <summary>
    /// Reads the three values from start_index in the order GetEnumsData writes them and stops at
    /// the end of the array. The base is called with start_index + 3 only if all three were
    /// present. Example: a two-element array read from index 0 sets FilterType and WindowType and
    /// then returns.
    /// </summary>
    public override void SetEnumsData( int[] enums, int start_index )
    {
        if( start_index >= enums.Length )
            return;

        // Assigned through the property setters, so before a handle exists these values go into
        // the store.
        FilterType = (Ixvotix.BasicLab.FilterType)enums[start_index];

        if( start_index + 1 >= enums.Length )
            return;

        WindowType = (Ixvotix.BasicLab.WindowType)enums[start_index + 1];

        if( start_index + 2 >= enums.Length )
            return;

        IIRFilterType = (Ixvotix.BasicLab.IIRFilterType)enums[start_index + 2];

        base.SetEnumsData( enums, start_index + 3);
    }

    /// <summary>
    /// Drops any buffered settings without applying them, then lets the base drop its own.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
		__VCL_TMP_Storage__ = null;

		base.VCL_DestroyIntStorage();
	}

    /// <summary>
    /// Calling it runs the static constructor, which registers the native type name for this class.
    /// </summary>
    public static new void ____ForceInit____() {}
    static SimpleFilter()
	{
        Vcl.TGlobalMap.RegisterVclName( "TALSimpleFilter", "Ixvotix.AudioLab.SimpleFilter" );
    }

    public SimpleFilter() : base(null, null, true)
    {
        _VCL_InitializeDefaults( false, false );
    }

    public SimpleFilter( System.ComponentModel.IComponent root ) : base(null, root, false)
    {
        // m_InUpdate is raised only while defaults are initialized and restored afterwards; the
        // first argument tells _VCL_InitializeDefaults whether a root was given.
        ++ m_InUpdate;
        _VCL_InitializeDefaults( root != null, false );
        -- m_InUpdate;
    }

    public SimpleFilter( System.ComponentModel.IContainer container ) : base(container, null, false)
    {
        ++ m_InUpdate;
        _VCL_InitializeDefaults( container != null, false );
        -- m_InUpdate;
    }

    public SimpleFilter(bool FormInitSection) : base(null, null, false)
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    /// <summary>
    /// Raises m_InLayerUpdate rather than m_InUpdate around initialization, and passes root != null
    /// as the first argument.
    /// </summary>
    public SimpleFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base(null, root, false)
    {
        ++ m_InLayerUpdate;
        _VCL_InitializeDefaults( root != null, false );
        -- m_InLayerUpdate;
    }

    /// <summary>
    /// Only chains to the base; defaults are not initialized here.
    /// </summary>
    protected SimpleFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}
}

}
