/*
 * Lets .NET code drive a native marker-group element: marker shape, size, drag flag, mouse cursor,
 * four sub-objects (brush, pen, crosshair lines, labels) and six mouse and label events. The four
 * scalar properties are written to a private buffer when no native handle exists or buffering is
 * already on. Each getter reads the assigned buffer slot first, then the native element, then a
 * fixed default. VCL_PopulateStorage copies live values into the buffer, and
 * VCL_PopulateFromStorage writes them back to the handle, clears the buffer and re-registers event
 * delegates. Each event keeps a combined delegate that it passes to a per-event dispatcher, which
 * is created at construction or VCLUpdate and released on disposal.
 */
using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.PlotLab
{
/// <summary>
/// Display marker group class.
/// </summary>
[Description( "Display marker group class." )]
[System.ComponentModel.ToolboxItem(false)]
public class DisplayMarkerGroup : Ixvotix.PlotLab.OptionalDisplayCollectionItem
{
    /// <summary>
    /// Returns true while scalar property writes are being buffered rather than sent to the native
    /// element. _VCL_InitMembers asks a container this question to decide whether a new child
    /// starts out buffering.
    /// </summary>
    public override Boolean Get_Has_Storage()
    {
        return ( __VCL_TMP_Storage__ != null );
    }

    /// <summary>
    /// Holds one buffered slot per scalar property. A slot counts only once it has been assigned,
    /// so unassigned properties fall through to the native element or the default on read, and they
    /// are skipped on replay.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<Ixvotix.BasicLab.DisplayMarkerShape> Shape;
        public VclTmpStorage<UInt32> Size;
        public VclTmpStorage<Boolean> CanDrag;
        public VclTmpStorage<Int32> MouseCursor;
    }

    /// <summary>
    /// While null, writes go straight to the native handle. While non-null, setters write here and
    /// getters look here first. The parameterless constructor creates it, and so does any scalar
    /// setter called while there is no handle.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    /// <summary>
    /// Starts buffering if it is not already on. With a live handle, current values are read
    /// through the getters and stored as assigned slots; with no handle the buffer starts empty. If
    /// a buffer already exists, nothing changes here, but the base is still called.
    /// </summary>
    public override void VCL_PopulateStorage( Boolean InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();

            // The getters used below see a null buffer field, so they read straight from the
            // native element.
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                storage.Shape.Set( Shape );
                storage.Size.Set( Size );
                storage.CanDrag.Set( CanDrag );
                // The flag passed for conversion is true only when the cursor is not yet marked
                // populated. Populated is set afterwards, so a later cursor change or disposal
                // releases it.
                storage.MouseCursor.Set( TCursorList.NetToVclCursor ( MouseCursor, ! __MouseCursor__.Populated ));
                __MouseCursor__.Populated = true;
            }

            // The field is assigned only after the reads above, so those reads went to the native
            // element rather than to the still-empty buffer.
            __VCL_TMP_Storage__ = storage;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// Writes buffered values to the native element and rebinds event delegates. Without a handle
    /// it does nothing of its own and leaves the buffer in place for a later call, though it still
    /// calls the base.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        IntPtr slcontainer = Get_Own_Handle();
        if( slcontainer != IntPtr.Zero )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                var storage = this.__VCL_TMP_Storage__;
                // The field must be cleared before replay. With a handle present and no buffer,
                // each setter below takes the native path; otherwise it would just store the value
                // back into a buffer.
                this.__VCL_TMP_Storage__ = null;

                // Only slots that were assigned are replayed, so properties never set while
                // buffering keep whatever the native element already holds.
                if( storage.Shape.IsAssigned() )
                    Shape = storage.Shape.Get();

                if( storage.Size.IsAssigned() )
                    Size = storage.Size.Get();

                if( storage.CanDrag.IsAssigned() )
                    CanDrag = storage.CanDrag.Get();

                if( storage.MouseCursor.IsAssigned() )
                    MouseCursor = TCursorList.VclToNetCursor( storage.MouseCursor.Get() );
            }

            // Each dispatcher gets the handle and the current combined delegate. This covers
            // subscriptions made while no handle existed or before the handle changed.
            __m_VCL_OnCustomLabel.Dispatch.CheckReff( slcontainer, __m_VCL_OnCustomLabel.Value );
            __m_VCL_OnClick.Dispatch.CheckReff( slcontainer, __m_VCL_OnClick.Value );
            __m_VCL_OnMouseDown.Dispatch.CheckReff( slcontainer, __m_VCL_OnMouseDown.Value );
            __m_VCL_OnMouseUp.Dispatch.CheckReff( slcontainer, __m_VCL_OnMouseUp.Value );
            __m_VCL_OnMouseEnter.Dispatch.CheckReff( slcontainer, __m_VCL_OnMouseEnter.Value );
            __m_VCL_OnMouseLeave.Dispatch.CheckReff( slcontainer, __m_VCL_OnMouseLeave.Value );
        }

        base.VCL_PopulateFromStorage();
    }

    private VclEventStorage<CustomMarkerLabelEvent, LocalImports.DisplayMarkerGroup.__t_VCL_OnCustomLabel> __m_VCL_OnCustomLabel;
    /// <summary>
    /// Each event in this class follows one pattern. The add or remove accessor updates the
    /// combined delegate and then passes the handle and the updated combination to that event's
    /// dispatcher.
    /// </summary>
    public event CustomMarkerLabelEvent CustomLabel
    {
        add { __m_VCL_OnCustomLabel.Value = ( CustomMarkerLabelEvent ) Delegate.Combine( __m_VCL_OnCustomLabel.Value, value ); __m_VCL_OnCustomLabel.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCustomLabel.Value ); }
        // Delegate.Remove returns null once the last handler is gone, so the dispatcher is then
        // given a null combination.
        remove { __m_VCL_OnCustomLabel.Value = ( CustomMarkerLabelEvent ) Delegate.Remove( __m_VCL_OnCustomLabel.Value, value ); __m_VCL_OnCustomLabel.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCustomLabel.Value ); }
    }

    private VclEventStorage<EventHandler, LocalImports.DisplayMarkerGroup.__t_VCL_OnClick> __m_VCL_OnClick;
    [ Description( "Occurs when the user clicks a marker from the group." ) ]
    public event EventHandler Click
    {
        add { __m_VCL_OnClick.Value = ( EventHandler ) Delegate.Combine( __m_VCL_OnClick.Value, value ); __m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnClick.Value ); }
        remove { __m_VCL_OnClick.Value = ( EventHandler ) Delegate.Remove( __m_VCL_OnClick.Value, value ); __m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnClick.Value ); }
    }

    private VclEventStorage<System.Windows.Forms.MouseEventHandler, LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseDown> __m_VCL_OnMouseDown;
    [ Description( "Occurs when the user presses a mouse button with the mouse pointer over a marker from the group." ) ]
    public event System.Windows.Forms.MouseEventHandler MouseDown
    {
        add { __m_VCL_OnMouseDown.Value = ( System.Windows.Forms.MouseEventHandler ) Delegate.Combine( __m_VCL_OnMouseDown.Value, value ); __m_VCL_OnMouseDown.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value ); }
        remove { __m_VCL_OnMouseDown.Value = ( System.Windows.Forms.MouseEventHandler ) Delegate.Remove( __m_VCL_OnMouseDown.Value, value ); __m_VCL_OnMouseDown.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value ); }
    }

    private VclEventStorage<System.Windows.Forms.MouseEventHandler, LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseUp> __m_VCL_OnMouseUp;
    [ Description( "Occurs when the user releases a mouse button that was pressed with the mouse pointer over a marker from the group." ) ]
    public event System.Windows.Forms.MouseEventHandler MouseUp
    {
        add { __m_VCL_OnMouseUp.Value = ( System.Windows.Forms.MouseEventHandler ) Delegate.Combine( __m_VCL_OnMouseUp.Value, value ); __m_VCL_OnMouseUp.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value ); }
        remove { __m_VCL_OnMouseUp.Value = ( System.Windows.Forms.MouseEventHandler ) Delegate.Remove( __m_VCL_OnMouseUp.Value, value ); __m_VCL_OnMouseUp.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value ); }
    }

    private VclEventStorage<EventHandler, LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseEnter> __m_VCL_OnMouseEnter;
    [ Description( "Occurs when the mouse pointer moves over a marker from the group." ) ]
    public event EventHandler MouseEnter
    {
        add { __m_VCL_OnMouseEnter.Value = ( EventHandler ) Delegate.Combine( __m_VCL_OnMouseEnter.Value, value ); __m_VCL_OnMouseEnter.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseEnter.Value ); }
        remove { __m_VCL_OnMouseEnter.Value = ( EventHandler ) Delegate.Remove( __m_VCL_OnMouseEnter.Value, value ); __m_VCL_OnMouseEnter.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseEnter.Value ); }
    }

    private VclEventStorage<EventHandler, LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseLeave> __m_VCL_OnMouseLeave;
    [ Description( "Occurs when the mouse pointer moves off from over a marker from the group." ) ]
    public event EventHandler MouseLeave
    {
        add { __m_VCL_OnMouseLeave.Value = ( EventHandler ) Delegate.Combine( __m_VCL_OnMouseLeave.Value, value ); __m_VCL_OnMouseLeave.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseLeave.Value ); }
        remove { __m_VCL_OnMouseLeave.Value = ( EventHandler ) Delegate.Remove( __m_VCL_OnMouseLeave.Value, value ); __m_VCL_OnMouseLeave.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseLeave.Value ); }
    }

    /// <summary>
    /// Stores the last assigned cursor and a Populated flag. While Populated is set, the cursor is
    /// released when a different cursor replaces it and when the object is disposed.
    /// </summary>
    VclCursor __MouseCursor__;
    private VclBrush __m_VCL_Brush;
    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [ Description( "Specifies the Brush to be used for the markers in the marker group." ) ]
    [ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
    public virtual VclBrush Brush
    {
        get
        {
            return __m_VCL_Brush;
        }

        set
        {
            // The old brush is kept in a local so it can be detached from the child list and
            // disposed after the replacement exists.
            IDisposable oldBrush = __m_VCL_Brush;
            Remove_VCL_Child( __m_VCL_Brush );

            // The new wrapper copies its settings from value. The field therefore points at a live
            // object throughout, and the object passed in is disposed on the next lines, so it
            // should not be used after assignment.
            __m_VCL_Brush  = new VclBrush( this, "Brush", value );
            VclProperty.DisposeElement( ref oldBrush );
            (( VclProperty )value ).Dispose();
        }
    }

    private VclPen __m_VCL_Pen;
    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [ Description( "Specifies the Pen to be used for the markers in the marker group." ) ]
    [ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
    public virtual VclPen Pen
    {
        get
        {
            return __m_VCL_Pen;
        }

        set
        {
            // Same sequence as the Brush setter: detach old, build a copy from value, dispose old,
            // dispose value.
            IDisposable oldPen = __m_VCL_Pen;
            Remove_VCL_Child( __m_VCL_Pen );

            __m_VCL_Pen  = new VclPen( this, "Pen", value );
            VclProperty.DisposeElement( ref oldPen );
            (( VclProperty )value ).Dispose();
        }
    }

    DisplayMarkerCrosshairLines __m_VCL_CrosshairLines;
    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [ Description( "Specifies the setting of the crosshairs of the markers of the marker group." ) ]
    [ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
    public virtual DisplayMarkerCrosshairLines CrosshairLines
    {
        get
        {
            return __m_VCL_CrosshairLines;
        }

        set
        {
            // Same sequence as the Brush setter; here value is disposed without the cast.
            IDisposable oldCrosshairLines = __m_VCL_CrosshairLines;
            Remove_VCL_Child( __m_VCL_CrosshairLines );

            __m_VCL_CrosshairLines  = new DisplayMarkerCrosshairLines( this, "CrosshairLines", value );
            VclProperty.DisposeElement( ref oldCrosshairLines );
            value.Dispose();
        }
    }

    MarkerGroupLabel __m_VCL_Labels;
    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [ Description( "Specifies the setting of the labels of the markers of the marker group." ) ]
    [ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
    public virtual MarkerGroupLabel Labels
    {
        get
        {
            return __m_VCL_Labels;
        }

        set
        {
            // Same sequence as the Brush setter, applied to the labels sub-object.
            IDisposable oldLabels = __m_VCL_Labels;
            Remove_VCL_Child( __m_VCL_Labels );

            __m_VCL_Labels  = new MarkerGroupLabel( this, "Labels", value );
            VclProperty.DisposeElement( ref oldLabels );
            (( VclProperty )value ).Dispose();
        }
    }

    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
    [ DefaultValue( Ixvotix.BasicLab.DisplayMarkerShape.Circle ) ]
    [Description("Specifies the shapes of the markers in the marker group.")]
    [ System.ComponentModel.Browsable( true ) ]
    public virtual Ixvotix.BasicLab.DisplayMarkerShape Shape
    {
        get
        {
            // Circle here matches the DefaultValue attribute, so a group with no handle and no
            // assigned value reports the designer default.
            return __VCL_Getter_Shape( Ixvotix.BasicLab.DisplayMarkerShape.Circle );
        }

        set
        {
            // With no handle, a buffer is created on demand so the write is kept. When a buffer
            // exists the write stays there even if a handle is live, until VCL_PopulateFromStorage
            // replays it.
            if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Shape.Set( value ); 
                return;
            }

            // Reached only with a live handle and no buffer.
            LocalImports.DisplayMarkerGroup.SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_Shape( Get_Own_Handle(), value );
        }
    }

    /// <summary>
    /// Resolves the value in a fixed order: assigned buffer slot, native element, then the default
    /// passed in. Example: a fresh group with no handle returns Circle; after a write with no
    /// handle, the buffered value is returned instead.
    /// </summary>
    protected Ixvotix.BasicLab.DisplayMarkerShape __VCL_Getter_Shape( Ixvotix.BasicLab.DisplayMarkerShape _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Shape.IsAssigned() )
            return __VCL_TMP_Storage__.Shape.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.DisplayMarkerGroup.SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_Shape( Get_Own_Handle() );
        else
            return _default_value_;
    }

    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [Description("Specifies the size of the markers in the marker group.")]
    [ System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
    [ DefaultValue( 3 ) ]
    [ System.ComponentModel.Browsable( true ) ]
    public virtual UInt32 Size
    {
        get
        {
            // The default of 3 matches the DefaultValue attribute. Example: with no handle and
            // nothing assigned, Size reads 3.
            return __VCL_Getter_Size( 3 );
        }

        set
        {
            if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Size.Set( value ); 
                return;
            }

            LocalImports.DisplayMarkerGroup.SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_Size( Get_Own_Handle(), value );
        }
    }

    /// <summary>
    /// Uses the same lookup order as __VCL_Getter_Shape.
    /// </summary>
    protected UInt32 __VCL_Getter_Size( UInt32 _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Size.IsAssigned() )
            return __VCL_TMP_Storage__.Size.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.DisplayMarkerGroup.SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_Size( Get_Own_Handle() );
        else
            return _default_value_;
    }

    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [Description("Specifies if the markers in the group can be dragged by mouse.")]
    [ System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
    [ DefaultValue( false ) ]
    [ System.ComponentModel.Browsable( true ) ]
    public virtual Boolean CanDrag
    {
        get
        {
            // Drag is off by default, which matches the attribute.
            return __VCL_Getter_CanDrag( false );
        }

        set
        {
            if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.CanDrag.Set( value ); 
                return;
            }

            LocalImports.DisplayMarkerGroup.SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_CanDrag( Get_Own_Handle(), value );
        }
    }

    /// <summary>
    /// Uses the same lookup order as the other getter helpers.
    /// </summary>
    protected Boolean __VCL_Getter_CanDrag( Boolean _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.CanDrag.IsAssigned() )
            return __VCL_TMP_Storage__.CanDrag.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.DisplayMarkerGroup.SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_CanDrag( Get_Own_Handle() );
        else
            return _default_value_;
    }

    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [Description("Specifies the image used to represent the mouse pointer when it passes into the region covered by the markers belonging to the group.")]
    [ System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
    [ System.ComponentModel.Browsable( true ) ]
    public virtual System.Windows.Forms.Cursor MouseCursor
    {
        get
        {
            // Cursors.Default is returned when neither an assigned buffer slot nor a handle is
            // available.
            return __VCL_Getter_MouseCursor( System.Windows.Forms.Cursors.Default );
        }

        set
        {
            // change is computed against the previous value before it is overwritten. Assigning
            // the same cursor again keeps it populated and skips the release.
            Boolean change = value != __MouseCursor__.Value;
            if( __MouseCursor__.Populated )
            {
                if( change )
                {
                    // The previous cursor is released only if it had been populated; Populated is
                    // then cleared for the new value.
                    TCursorList.ReleaseNetCursor( __MouseCursor__.Value );
                    __MouseCursor__.Populated = false;
                }
            }

            __MouseCursor__.Value = value;
            // Same on-demand buffer creation as the other scalar setters.
            if(( Get_Own_Handle() == IntPtr.Zero ) &&( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


            // With a live handle and no storage the cursor is written straight to the native
            // element; otherwise it is buffered in the storage.
            if( __VCL_TMP_Storage__ != null )
                __VCL_TMP_Storage__.MouseCursor.Set( TCursorList.NetToVclCursor( value, change ) );
            else
                LocalImports.DisplayMarkerGroup.SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_MouseCursor( Get_Own_Handle(), TCursorList.NetToVclCursor( value, change ) );
        }
    }

    /// <summary>
    /// Values from the buffer or the native element are stored in native form and converted back to
    /// a .NET cursor on each read.
    /// </summary>
    protected System.Windows.Forms.Cursor __VCL_Getter_MouseCursor( System.Windows.Forms.Cursor _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.MouseCursor.IsAssigned() )
            return TCursorList.VclToNetCursor( __VCL_TMP_Storage__.MouseCursor.Get() );

        if( Get_Own_Handle() != IntPtr.Zero )
            return TCursorList.VclToNetCursor( LocalImports.DisplayMarkerGroup.SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_MouseCursor( Get_Own_Handle() ) );
        else
            return _default_value_;
    }
    
    [ Browsable( false ) ]
    [ DefaultValue( ( String )null ) ]
    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    public override VclBinaryData InternalData
    {
        // Reads are passed straight through to the base; writes go through the base's binary-data
        // helper.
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
    /// Packs enum-typed values with this class's Shape first, followed by the base's values.
    /// Example: base returns [2, 5] → array length 3, filled as [Shape, 2, 5].
    /// </summary>
    public override Int32[] GetEnumsData()
    {
        Int32[] baseResult = base.GetEnumsData();
        Int32 PartsCount = 1;
        if( baseResult != null )
            PartsCount += baseResult.Length;

        Int32[] enums = new Int32[ PartsCount ];
        Boolean _EnumsDefaultValues = true;
        // Shape is read through its getter, so it may come from the buffer, the native element or
        // the Circle default.
        enums[ 0 ] = ( Int32 )Shape;
        if( Shape != Ixvotix.BasicLab.DisplayMarkerShape.Circle )
            _EnumsDefaultValues = false;

        // Returns null only when the base has no data and Shape is still Circle. In that case
        // there is nothing non-default to record.
        if( baseResult == null )
        {
            if( _EnumsDefaultValues )
                return null;
        }
        else
            for( int i = 0; i < baseResult.Length; i ++ )
                enums[ i + 1 ] = baseResult[ i ];

        return enums;
    }
    
    /// <summary>
    /// Reads values in the same order that GetEnumsData writes them. Example: enums [1, 2, 5] with
    /// start_index 0 sets Shape from 1, then the base continues at index 1.
    /// </summary>
    public override void SetEnumsData( Int32[] enums, Int32 start_index )
    {
        // An index past the end stops here and the base is not called, so a short array leaves all
        // remaining properties untouched.
        if( start_index >= enums.Length )
            return;

        Shape = ( Ixvotix.BasicLab.DisplayMarkerShape )enums[ start_index ];
        base.SetEnumsData( enums, start_index + 1 );
    }

    /// <summary>
    /// Discards buffered values without replaying them, then does the same for each sub-object and
    /// finally the base.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        __m_VCL_Brush.VCL_DestroyIntStorage();
        __m_VCL_Pen.VCL_DestroyIntStorage();
        __m_VCL_CrosshairLines.VCL_DestroyIntStorage();
        __m_VCL_Labels.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Shared setup for every instance constructor. It creates the event dispatchers, may start
    /// buffering, and builds the four sub-objects, either fresh or copied from other.
    /// </summary>
    private void _VCL_InitMembers( IVclContainer container, Ixvotix.PlotLab.DisplayMarkerGroup other )
    {
        // A new instance has not populated any cursor, so no release is owed.
        __MouseCursor__.Populated = false;
        __m_VCL_OnCustomLabel.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnCustomLabel( this );
        __m_VCL_OnClick.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnClick( this );
        __m_VCL_OnMouseDown.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseDown( this );
        __m_VCL_OnMouseUp.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseUp( this );
        __m_VCL_OnMouseEnter.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseEnter( this );
        __m_VCL_OnMouseLeave.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseLeave( this );

        // A child starts buffering when its container is buffering, so writes made through it stay
        // consistent with the container's state.
        if(( container != null ) && container.Get_Has_Storage() )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( other != null )
        {
            // The sub-objects copy other's settings under the same property names.
            __m_VCL_Brush = new VclBrush( this, "Brush", other.Brush );
            __m_VCL_Pen = new VclPen( this, "Pen", other.Pen );
            __m_VCL_CrosshairLines = new DisplayMarkerCrosshairLines( this, "CrosshairLines", other.CrosshairLines );
            __m_VCL_Labels = new MarkerGroupLabel( this, "Labels", other.Labels );
            // When other is buffering, only its assigned slots are copied; unassigned ones keep
            // this instance's lookup order.
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.Shape.IsAssigned() )
                    Shape = other.__VCL_TMP_Storage__.Shape.Get();

                if( other.__VCL_TMP_Storage__.Size.IsAssigned() )
                    Size = other.__VCL_TMP_Storage__.Size.Get();

                if( other.__VCL_TMP_Storage__.CanDrag.IsAssigned() )
                    CanDrag = other.__VCL_TMP_Storage__.CanDrag.Get();

                if( other.__VCL_TMP_Storage__.MouseCursor.IsAssigned() )
                    MouseCursor = TCursorList.VclToNetCursor( other.__VCL_TMP_Storage__.MouseCursor.Get() );
            }

            else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
            {
                // Values are copied through other's getters, which read from its native element.
                // They are written through this instance's setters, so they land in the buffer or
                // on the handle depending on its state.
                Shape = other.Shape;
                Size = other.Size;
                CanDrag = other.CanDrag;
                MouseCursor = other.MouseCursor;
            }
        }

        else
        {
            // With no source, each sub-object is created with default settings.
            __m_VCL_Brush = new VclBrush( this, "Brush" );
            __m_VCL_Pen = new VclPen( this, "Pen" );
            __m_VCL_CrosshairLines = new DisplayMarkerCrosshairLines( this, "CrosshairLines" );
            __m_VCL_Labels = new MarkerGroupLabel( this, "Labels" );
        }
    }

    public DisplayMarkerGroup() : base()
    {
        // The buffer is created before setup, so every scalar write on a parameterless instance is
        // buffered.
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
    }

    public DisplayMarkerGroup( IVclContainer container ) : base( container )
    {
        // Buffering here depends on the container; without a buffer and without a handle, the
        // first scalar write creates one.
        _VCL_InitMembers( container, null );
    }

    public DisplayMarkerGroup( IVclContainer container, String property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null );
    }

    public DisplayMarkerGroup( IVclContainer container, String property_name, Ixvotix.PlotLab.DisplayMarkerGroup other ) : base( container, property_name, other )
    {
        _VCL_InitMembers( container, other );
    }

    public DisplayMarkerGroup( IVclContainer container, IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null );
    }

    public DisplayMarkerGroup( IVclContainer container, IntPtr handle, Ixvotix.PlotLab.DisplayMarkerGroup other ) : base( container, handle, other )
    {
        _VCL_InitMembers( container, other );
    }

    public DisplayMarkerGroup( IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
    }
    
    /// <summary>
    /// Registers the native class name against this type's full name once per application domain,
    /// before first use of the type.
    /// </summary>
    static DisplayMarkerGroup()
    {
        TGlobalMap.RegisterVclName( "TSLDisplayMarkerGroup", "Ixvotix.PlotLab.DisplayMarkerGroup" );
    }

    /// <summary>
    /// The body is empty. Calling it causes the static constructor to run if it has not run yet,
    /// which performs the registration above.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    /// <summary>
    /// For each dispatcher: clear its references for this handle, dispose it, and null the field.
    /// The null checks make a second call a no-op.
    /// </summary>
    private void VCL_Int_ReleaseDelegates()
    {
        // The handle is read once so all six dispatchers are cleared against the same value.
        IntPtr _MyHandle = Get_Own_Handle();
        if( this.__m_VCL_OnCustomLabel.Dispatch != null )
		{
			this.__m_VCL_OnCustomLabel.Dispatch.ClearReff( _MyHandle );
			this.__m_VCL_OnCustomLabel.Dispatch.Dispose();
			this.__m_VCL_OnCustomLabel.Dispatch = null;
		}
        
        if( this.__m_VCL_OnClick.Dispatch != null )
		{
			this.__m_VCL_OnClick.Dispatch.ClearReff( _MyHandle );
			this.__m_VCL_OnClick.Dispatch.Dispose();
			this.__m_VCL_OnClick.Dispatch = null;
		}
        
        if( this.__m_VCL_OnMouseDown.Dispatch != null )
		{
			this.__m_VCL_OnMouseDown.Dispatch.ClearReff( _MyHandle );
			this.__m_VCL_OnMouseDown.Dispatch.Dispose();
			this.__m_VCL_OnMouseDown.Dispatch = null;
		}
        
        if( this.__m_VCL_OnMouseUp.Dispatch != null )
		{
			this.__m_VCL_OnMouseUp.Dispatch.ClearReff( _MyHandle );
			this.__m_VCL_OnMouseUp.Dispatch.Dispose();
			this.__m_VCL_OnMouseUp.Dispatch = null;
		}
        
        if( this.__m_VCL_OnMouseEnter.Dispatch != null )
		{
			this.__m_VCL_OnMouseEnter.Dispatch.ClearReff( _MyHandle );
			this.__m_VCL_OnMouseEnter.Dispatch.Dispose();
			this.__m_VCL_OnMouseEnter.Dispatch = null;
		}
        
        if( this.__m_VCL_OnMouseLeave.Dispatch != null )
		{
			this.__m_VCL_OnMouseLeave.Dispatch.ClearReff( _MyHandle );
			this.__m_VCL_OnMouseLeave.Dispatch.Dispose();
			this.__m_VCL_OnMouseLeave.Dispatch = null;
		}
    }
    
    /// <summary>
    /// Runs only if the object was not disposed explicitly, and passes false so that managed
    /// delegates are left alone.
    /// </summary>
    ~DisplayMarkerGroup()
    {
        Dispose( false );
    }

    protected override void __INT_Disposed( bool disposing )
    {
        // Delegates and dispatchers are released only on explicit disposal, not from the
        // finalizer.
        if( disposing )
            VCL_Int_ReleaseDelegates();

        // Releases the cursor only when it was populated, which mirrors the release in the
        // MouseCursor setter.
        if( __MouseCursor__.Populated )
            TCursorList.ReleaseNetCursor( __MouseCursor__.Value );

        VclProperty.DisposeElement( ref __m_VCL_Brush );
        VclProperty.DisposeElement( ref __m_VCL_Pen );
        VclProperty.DisposeElement( ref __m_VCL_CrosshairLines );
        VclProperty.DisposeElement( ref __m_VCL_Labels );
        // Sub-objects are disposed before the base finishes its own teardown.
        base.__INT_Disposed( disposing );
    }

    /// <summary>
    /// Resets this object after the base refresh. It clears the cursor's populated state, creates
    /// new dispatchers and replaces each sub-object with a default one. Existing event handlers
    /// stay in the delegate fields but are not passed to the new dispatchers here.
    /// </summary>
    public override void VCLUpdate()
    {
        base.VCLUpdate();
        __MouseCursor__.Populated = false;
        __m_VCL_OnCustomLabel.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnCustomLabel( this );
        __m_VCL_OnClick.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnClick( this );
        __m_VCL_OnMouseDown.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseDown( this );
        __m_VCL_OnMouseUp.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseUp( this );
        __m_VCL_OnMouseEnter.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseEnter( this );
        __m_VCL_OnMouseLeave.Dispatch = new LocalImports.DisplayMarkerGroup.__t_VCL_OnMouseLeave( this );
        // Each sub-object is detached from the child list before its replacement is created and is
        // disposed afterwards, the same order as in the property setters.
        IDisposable oldBrush = __m_VCL_Brush;
        Remove_VCL_Child( __m_VCL_Brush );
        __m_VCL_Brush = new VclBrush( this, "Brush" );
        VclProperty.DisposeElement( ref oldBrush );
        IDisposable oldPen = __m_VCL_Pen;
        Remove_VCL_Child( __m_VCL_Pen );
        __m_VCL_Pen = new VclPen( this, "Pen" );
        VclProperty.DisposeElement( ref oldPen );
        IDisposable oldCrosshairLines = __m_VCL_CrosshairLines;
        Remove_VCL_Child( __m_VCL_CrosshairLines );
        __m_VCL_CrosshairLines = new DisplayMarkerCrosshairLines( this, "CrosshairLines" );
        VclProperty.DisposeElement( ref oldCrosshairLines );
        IDisposable oldLabels = __m_VCL_Labels;
        Remove_VCL_Child( __m_VCL_Labels );
        __m_VCL_Labels = new MarkerGroupLabel( this, "Labels" );
        VclProperty.DisposeElement( ref oldLabels );
    }
}
}
