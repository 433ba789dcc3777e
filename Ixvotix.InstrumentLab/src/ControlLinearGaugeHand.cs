/*
 * Exposes a linear gauge hand's selected, mouse-over and selected-mouse-over colors and its
 * selection flag. Each value lives either in a native instance reached through its handle or in a
 * temporary store on this object. Setters write into the store when one exists or no handle is
 * present, and call the native setter only when there is a handle and no store. Getters read an
 * assigned stored value first, then the native value, then a fixed default. VCL_PopulateStorage
 * snapshots native values into a new store, and VCL_PopulateFromStorage detaches that store and
 * replays it into the native instance.
 */
namespace Ixvotix.InstrumentLab
{

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Linear gauge hand properties class.")]
public class ControlLinearGaugeHand : Ixvotix.InstrumentLab.LinearGaugeHand
{
    /// <summary>
    /// Holds pending property values while there is no native handle or while a snapshot is kept.
    /// Null means every property goes straight to the native instance, and Get_Has_Storage reports
    /// exactly whether this is non-null.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    /// <summary>
    /// Registers the mapping between the native class name and this .NET type in the global map
    /// once, before the type is first used.
    /// </summary>
    static ControlLinearGaugeHand()
    {
        Vcl.TGlobalMap.RegisterVclName( "TILControlLinearGaugeHand", "Ixvotix.InstrumentLab.ControlLinearGaugeHand");
    }
    
    /// <summary>
    /// The body is empty because calling it is enough to make the runtime run the static
    /// constructor, and with it the name registration. It hides the base class method of the same
    /// name.
    /// </summary>
    public static new void ____ForceInit____() {}

    public override bool Get_Has_Storage()
    {
        return !( __VCL_TMP_Storage__ == null );
    }
    
    /// <summary>
    /// Makes a snapshot of the current native values, but only when a handle exists. Without a
    /// handle the storage starts empty, so the getters fall back to their defaults.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        // An existing store is kept as it is, so values still pending in it are not overwritten by
        // a fresh snapshot.
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
            
            // The getters are read while the field is still null, so they return native values
            // rather than stored ones. Without a handle the new store has no assigned entries.
            if( Get_Own_Handle() != global::System.IntPtr.Zero )
            {
                {
                    storage.SelectedColor.Set( SelectedColor );
                    storage.MouseOverColor.Set( MouseOverColor );
                    storage.SelectedMouseOverColor.Set( SelectedMouseOverColor );
                    storage.Selected.Set( Selected );
                }
            }
            
            // The store is published only after it is filled, which keeps the getters above
            // reading from the native side.
            __VCL_TMP_Storage__ = storage;
        }

        // The base class takes its own snapshot afterwards, whether or not a store was just
        // created here.
        base.VCL_PopulateStorage( InvalidateHandle );
    }
    
    public override void VCL_PopulateFromStorage()
    {
        global::System.IntPtr handle = Get_Own_Handle();
        
        // Without a handle nothing is replayed and the store stays in place for a later call.
        if( handle != global::System.IntPtr.Zero )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // The field is cleared before the replay so the setters below find no store and,
                // with a handle present, forward each value to the native setter. Leaving it set
                // would only write the values back into the same store.
                __VCL_TMP_Storage__ = null;
                {
                    {
                        // Only entries that were explicitly set are replayed; unassigned ones
                        // leave the native value untouched.
                        if( storage.SelectedColor.IsAssigned() )
                            SelectedColor = storage.SelectedColor.Get();

                        if( storage.MouseOverColor.IsAssigned() )
                            MouseOverColor = storage.MouseOverColor.Get();

                        if( storage.SelectedMouseOverColor.IsAssigned() )
                            SelectedMouseOverColor = storage.SelectedMouseOverColor.Get();

                        if( storage.Selected.IsAssigned() )
                            Selected = storage.Selected.Get();
                    }
                }
            }
        }

        // The base class replays its own stored values afterwards, even when this class had
        // nothing to apply.
        base.VCL_PopulateFromStorage();
    }
    
        [global::System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Browsable( true )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.DefaultValue( typeof( global::System.Drawing.Color ), "Blue" )]
        [global::System.ComponentModel.Description( "Specifies the color of the hand when it is selected and the mouse is not over it." )]
        public virtual global::System.Drawing.Color SelectedColor
        {
            get
            {
                // Blue matches the DefaultValue attribute above, so a designer treats an unset
                // value as the default.
                return __VCL_Getter_SelectedColor( global::System.Drawing.Color.Blue );
            }
            set
            {
                // With no handle the value has nowhere else to go, so a store is created on first
                // use.
                if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // Once a store exists it takes the value even if a handle is now present. The
                // value reaches the native instance only when VCL_PopulateFromStorage runs.
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.SelectedColor.Set( value );
                    return;
                }

                // Packs the color with alpha in the top byte, then red and green, down to blue in
                // the low byte. For example, Color.Blue (A 255, R 0, G 0, B 255) gives 255 + (255
                // << 24) = 0xFF0000FF.
                Ixvotix.InstrumentLab.LocalImports.ControlLinearGaugeHand.ILLinearGauge_o_TILControlLinearGaugeHand_o_SetProperty_o_SelectedColor( Get_Own_Handle(), value.B + ( ((uint)value.G ) << 8) + ( ((uint)value.R ) << 16) + ( ((uint)value.A ) << 24) );

            }
        }
        /// <summary>
        /// Resolves the value in three steps: an assigned stored entry, then the native getter when
        /// a handle exists, then the supplied default. A store with no assigned entry for this
        /// property does not hide the native value.
        /// </summary>
        protected global::System.Drawing.Color __VCL_Getter_SelectedColor( global::System.Drawing.Color _default_value_ )
        {
            if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.SelectedColor.IsAssigned())
                return __VCL_TMP_Storage__.SelectedColor.Get();

            // The native value arrives as a packed unsigned integer and is turned back into a
            // Color by GetFromAlphaColorVCL.
            if( Get_Own_Handle() != global::System.IntPtr.Zero )
                return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.ControlLinearGaugeHand.ILLinearGauge_o_TILControlLinearGaugeHand_o_GetProperty_o_SelectedColor( Get_Own_Handle() ) );

            return _default_value_;
        }
    
        [global::System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Browsable( true )]
        [global::System.ComponentModel.DefaultValue( typeof( global::System.Drawing.Color ), "Orange" )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Description( "Specifies the color of the hand when it is not selected and the mouse is over it." )]
        public virtual global::System.Drawing.Color MouseOverColor
        {
            get
            {
                return __VCL_Getter_MouseOverColor( global::System.Drawing.Color.Orange );
            }
            set
            {
                if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.MouseOverColor.Set( value );
                    return;
                }

                // Uses the same byte order as SelectedColor, so the default Orange (A 255, R 255,
                // G 165, B 0) packs to 0xFFFFA500.
                Ixvotix.InstrumentLab.LocalImports.ControlLinearGaugeHand.ILLinearGauge_o_TILControlLinearGaugeHand_o_SetProperty_o_MouseOverColor( Get_Own_Handle(), value.B + ( ((uint)value.G ) << 8) + ( ((uint)value.R ) << 16) + ( ((uint)value.A ) << 24) );

            }
        }
        /// <summary>
        /// Uses the same lookup order as the SelectedColor getter and falls back to Orange when
        /// there is neither a stored entry nor a handle.
        /// </summary>
        protected global::System.Drawing.Color __VCL_Getter_MouseOverColor( global::System.Drawing.Color _default_value_ )
        {
            if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.MouseOverColor.IsAssigned())
                return __VCL_TMP_Storage__.MouseOverColor.Get();

            if( Get_Own_Handle() != global::System.IntPtr.Zero )
                return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.ControlLinearGaugeHand.ILLinearGauge_o_TILControlLinearGaugeHand_o_GetProperty_o_MouseOverColor( Get_Own_Handle() ) );

            return _default_value_;
        }
    
        [global::System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Browsable( true )]
        [global::System.ComponentModel.DefaultValue( typeof( global::System.Drawing.Color ), "CornflowerBlue" )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Description( "Specifies the color of the hand when it is selected and the mouse is over it." )]
        public virtual global::System.Drawing.Color SelectedMouseOverColor
        {
            get
            {
                // CornflowerBlue is the fallback when there is neither a stored value nor a
                // handle, and it matches the DefaultValue attribute.
                return __VCL_Getter_SelectedMouseOverColor( global::System.Drawing.Color.CornflowerBlue );
            }
            set
            {
                if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.SelectedMouseOverColor.Set( value );
                    return;
                }

                Ixvotix.InstrumentLab.LocalImports.ControlLinearGaugeHand.ILLinearGauge_o_TILControlLinearGaugeHand_o_SetProperty_o_SelectedMouseOverColor( Get_Own_Handle(), value.B + ( ((uint)value.G ) << 8) + ( ((uint)value.R ) << 16) + ( ((uint)value.A ) << 24) );

            }
        }
        protected global::System.Drawing.Color __VCL_Getter_SelectedMouseOverColor( global::System.Drawing.Color _default_value_ )
        {
            if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.SelectedMouseOverColor.IsAssigned())
                return __VCL_TMP_Storage__.SelectedMouseOverColor.Get();

            if( Get_Own_Handle() != global::System.IntPtr.Zero )
                return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.ControlLinearGaugeHand.ILLinearGauge_o_TILControlLinearGaugeHand_o_GetProperty_o_SelectedMouseOverColor( Get_Own_Handle() ) );

            return _default_value_;
        }
    
        /// <summary>
        /// Hidden from the property grid and from designer serialization, so a selection made at
        /// run time is not persisted. It still uses the same store-or-native routing as the colors.
        /// </summary>
        [global::System.ComponentModel.Browsable( false )]
        [global::System.ComponentModel.Description( "Indicates that the hand is currently selected and can be controlled by keys or the mouse wheel." )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        public virtual bool Selected
        {
            get
            {
                return __VCL_Getter_Selected( false );
            }
            set
            {
                if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Selected.Set( value );
                    return;
                }

                // The flag is passed to the native setter as a bool, which default P/Invoke
                // marshalling sends as a 4-byte Win32 BOOL.
                Ixvotix.InstrumentLab.LocalImports.ControlLinearGaugeHand.ILLinearGauge_o_TILControlLinearGaugeHand_o_SetProperty_o_Selected( Get_Own_Handle(), value );

            }
        }
        /// <summary>
        /// Falls back to false, as the property getter does, when there is no stored entry and no
        /// handle.
        /// </summary>
        protected bool __VCL_Getter_Selected( bool _default_value_ )
        {
            if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Selected.IsAssigned())
                return __VCL_TMP_Storage__.Selected.Get();

            if( Get_Own_Handle() != global::System.IntPtr.Zero )
                return Ixvotix.InstrumentLab.LocalImports.ControlLinearGaugeHand.ILLinearGauge_o_TILControlLinearGaugeHand_o_GetProperty_o_Selected( Get_Own_Handle() );

            return _default_value_;
        }
    
    /// <summary>
    /// Discards pending values without applying them, then lets the base class drop its own. Any
    /// property set while detached and not yet replayed is lost.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {

        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Every constructor ends here. A container that holds storage gives this object a store too,
    /// so its properties stay detached alongside the container. Values from other are copied
    /// through the setters, so they land in this object's store or native instance by the same
    /// routing as any assignment.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, ControlLinearGaugeHand other )
    {
        if( container != null && container.Get_Has_Storage())
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( other != null )
        {
            // When other holds a store, only its assigned entries are copied, and its native
            // values are not consulted even if it has a handle.
            if( other.__VCL_TMP_Storage__ != null )
            {
                {
                    if( other.__VCL_TMP_Storage__.SelectedColor.IsAssigned() )
                        SelectedColor = other.__VCL_TMP_Storage__.SelectedColor.Get();

                    if( other.__VCL_TMP_Storage__.MouseOverColor.IsAssigned() )
                        MouseOverColor = other.__VCL_TMP_Storage__.MouseOverColor.Get();

                    if( other.__VCL_TMP_Storage__.SelectedMouseOverColor.IsAssigned() )
                        SelectedMouseOverColor = other.__VCL_TMP_Storage__.SelectedMouseOverColor.Get();

                    if( other.__VCL_TMP_Storage__.Selected.IsAssigned() )
                        Selected = other.__VCL_TMP_Storage__.Selected.Get();
                }
            }
            else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != global::System.IntPtr.Zero ) )
            {
                {
                    // Reached when other has no store of its own but reports storage or has a
                    // handle. All four values are read through other's getters, so native values
                    // or defaults are copied. If other has neither, nothing is copied and this
                    // object keeps its own defaults.
                    SelectedColor = other.SelectedColor;
                    MouseOverColor = other.MouseOverColor;
                    SelectedMouseOverColor = other.SelectedMouseOverColor;
                    Selected = other.Selected;
                }
            }
        }
    }

    /// <summary>
    /// Holds one slot per property. Each slot records whether a value was set, which lets the
    /// getters and replays tell an explicit value from an untouched one.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage< global::System.Drawing.Color > SelectedColor;
        public Vcl.VclTmpStorage< global::System.Drawing.Color > MouseOverColor;
        public Vcl.VclTmpStorage< global::System.Drawing.Color > SelectedMouseOverColor;
        public Vcl.VclTmpStorage< bool > Selected;
    }
    /// <summary>
    /// Parameterless construction starts with a store, so properties set before any native instance
    /// exists are kept until they are replayed.
    /// </summary>
    public ControlLinearGaugeHand()
    {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        _VCL_InitMembers( null, null);
    }
    public ControlLinearGaugeHand( Vcl.IVclContainer container) :
            base( container)
    {
        _VCL_InitMembers( container, null);
    }
    public ControlLinearGaugeHand( Vcl.IVclContainer container, string property_name) :
            base( container, property_name)
    {
        _VCL_InitMembers( container, null);
    }
    public ControlLinearGaugeHand( Vcl.IVclContainer container, string property_name, ControlLinearGaugeHand other) :
            base( container, property_name, other)
    {
        _VCL_InitMembers( container, other);
    }
    /// <summary>
    /// Wraps an existing native instance; unless the container holds storage, properties go
    /// straight to that handle.
    /// </summary>
    public ControlLinearGaugeHand( Vcl.IVclContainer container, System.IntPtr handle) :
            base( container, handle)
    {
        _VCL_InitMembers( container, null);
    }
    public ControlLinearGaugeHand( Vcl.IVclContainer container, System.IntPtr handle, ControlLinearGaugeHand other) :
            base( container, handle, other)
    {
        _VCL_InitMembers( container, other);
    }
    /// <summary>
    /// No container is passed, so no store is created here, and with a non-zero handle all property
    /// access is native.
    /// </summary>
    public ControlLinearGaugeHand( System.IntPtr handle) :
            base( handle)
    {
        _VCL_InitMembers( null, null);
    }

}

}

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Declares the P/Invoke entry points into the native package, one getter and one setter per
	/// property, each taking the native instance handle first. Colors travel as packed unsigned
	/// 32-bit values.
	/// </summary>
	internal class ControlLinearGaugeHand
	{
            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
		public static extern uint ILLinearGauge_o_TILControlLinearGaugeHand_o_GetProperty_o_SelectedColor(global::System.IntPtr _Instance);
            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
		public static extern void ILLinearGauge_o_TILControlLinearGaugeHand_o_SetProperty_o_SelectedColor(global::System.IntPtr _Instance,uint _Value);
            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
		public static extern uint ILLinearGauge_o_TILControlLinearGaugeHand_o_GetProperty_o_MouseOverColor(global::System.IntPtr _Instance);
            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
		public static extern void ILLinearGauge_o_TILControlLinearGaugeHand_o_SetProperty_o_MouseOverColor(global::System.IntPtr _Instance,uint _Value);
            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
		public static extern uint ILLinearGauge_o_TILControlLinearGaugeHand_o_GetProperty_o_SelectedMouseOverColor(global::System.IntPtr _Instance);
            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
		public static extern void ILLinearGauge_o_TILControlLinearGaugeHand_o_SetProperty_o_SelectedMouseOverColor(global::System.IntPtr _Instance,uint _Value);
            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
		public static extern bool ILLinearGauge_o_TILControlLinearGaugeHand_o_GetProperty_o_Selected(global::System.IntPtr _Instance);
            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
		public static extern void ILLinearGauge_o_TILControlLinearGaugeHand_o_SetProperty_o_Selected(global::System.IntPtr _Instance,bool _Value);	}
}
