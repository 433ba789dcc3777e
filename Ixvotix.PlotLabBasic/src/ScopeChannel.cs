/*
 * Wraps a native scope channel object for .NET and the Windows Forms designer, exposing its
 * markers, data, sample size limit, shade mode, synchronize flag and two draw events. Scalar
 * properties use two stages: while no native handle exists, or while temporary storage is present,
 * setters record values in a private storage object. VCL_PopulateFromStorage later pushes the
 * assigned values to the native object and drops the storage, and VCL_PopulateStorage snapshots
 * native values into a new storage. Getters return an assigned stored value first, then the native
 * property, then a fixed default. When a child wrapper for markers or data is replaced, the old
 * one is detached as a child and then disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Vcl;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace Ixvotix.PlotLab
{
/// <summary>
/// The class is hidden from the designer toolbox and is used as a channel item owned by a container
/// rather than dropped on a form directly.
/// </summary>
[ToolboxItem( false )]
[Description("Visual Scope data channels class.")]
public class ScopeChannel : DataChartChannel
{
	/// <summary>
	/// Calling this empty static method forces the static constructor to run, which registers the
	/// native-to-.NET class name mapping before any instance is needed.
	/// </summary>
	public static void ____ForceInit____() {}
    /// <summary>
    /// Buffers property values that have no native object to hold them yet; each entry tracks
    /// whether it was ever set, through IsAssigned, so unset entries fall through to the native
    /// value or the default.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<uint> SizeLimit;
		public VclTmpStorage<ChannelShadeMode> ShadeMode;
		public VclTmpStorage<bool> Synchronize;
	};

    /// <summary>
    /// Wrapper for the persistent marker collection, serialized by the designer under the name
    /// "Markers".
    /// </summary>
    private ScopeChannelMarkers __m_VCL_Markers;
    /// <summary>
    /// Wrapper for the currently drawn markers; it has no property name and its native handle is
    /// refreshed on every read of DrawMarkers.
    /// </summary>
    private ScopeChannelMarkers __m_VCL_DrawMarkers;
    /// <summary>
    /// Wrapper around the native channel data object, rebuilt whenever a new native handle becomes
    /// available.
    /// </summary>
    private ChannelData __m_VCL_Data;

    /// <summary>
    /// P/Invoke entry points into the native package; every call takes the native channel instance
    /// handle as its first argument.
    /// </summary>
    private class LocalImportsClass
    {
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern IntPtr SLScope_o_TSLScopeChannel_o_GetProperty_o_Markers( IntPtr _Instance );
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern void SLScope_o_TSLScopeChannel_o_SetProperty_o_Markers( IntPtr _Instance, IntPtr _Value );
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern IntPtr SLScope_o_TSLScopeChannel_o_GetProperty_o_DrawMarkers( IntPtr _Instance );
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern void SLScope_o_TSLScopeChannel_o_SetProperty_o_DrawMarkers( IntPtr _Instance, IntPtr _Value );
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern IntPtr SLScope_o_TSLScopeChannel_o_GetProperty_o_Data( IntPtr _Instance );
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern uint SLScope_o_TSLScopeChannel_o_GetProperty_o_SizeLimit( IntPtr _Instance );
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern void SLScope_o_TSLScopeChannel_o_SetProperty_o_SizeLimit( IntPtr _Instance, uint _Value );
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern ChannelShadeMode SLScope_o_TSLScopeChannel_o_GetProperty_o_ShadeMode( IntPtr _Instance );
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern void SLScope_o_TSLScopeChannel_o_SetProperty_o_ShadeMode( IntPtr _Instance, ChannelShadeMode _Value );
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern bool SLScope_o_TSLScopeChannel_o_GetProperty_o_Synchronize( IntPtr _Instance );
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        public static extern void SLScope_o_TSLScopeChannel_o_SetProperty_o_Synchronize( IntPtr _Instance, bool _Value );
    }

	/// <summary>
	/// Each event storage keeps the combined managed delegate in Value and a dispatcher in Dispatch
	/// that links that delegate to a native callback on the handle.
	/// </summary>
	private VclEventStorage<SampleDrawEvent,__t_VCL_OnSampleDraw> __m_VCL_OnSampleDraw;
	private VclEventStorage<ChannelDrawEvent,__t_VCL_OnChannelDraw> __m_VCL_OnChannelDraw;

    /// <summary>
    /// Maps the native class name TSLScopeChannel to this .NET type name so that native instances
    /// can be matched to this wrapper.
    /// </summary>
    static ScopeChannel()
    {
        TGlobalMap.RegisterVclName("TSLScopeChannel","Ixvotix.PlotLab.ScopeChannel");
    }

	/// <summary>
	/// Dispatcher for SampleDraw; it supplies the native calls that attach a callback to a given
	/// handle and that clear it again.
	/// </summary>
	private class __t_VCL_OnSampleDraw : _TSLSampleDrawEvent_EventHandler_
    {
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        private static extern IntPtr SLScope_o_TSLScopeChannel_o_SetProperty_o_OnSampleDraw( IntPtr _Instance, _TSLSampleDrawEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        private static extern void SLScope_o_TSLScopeChannel_o_ClearProperty_o_OnSampleDraw( IntPtr _Instance );

        public __t_VCL_OnSampleDraw( object aOwner ) : base ( aOwner )
        {
        }

        /// <summary>
        /// Installs the callback delegate together with the instance pointer that is passed back on
        /// each call.
        /// </summary>
        protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLSampleDrawEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            SLScope_o_TSLScopeChannel_o_SetProperty_o_OnSampleDraw( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle )
        {
            SLScope_o_TSLScopeChannel_o_ClearProperty_o_OnSampleDraw( aVCLHandle );
        }
    }

	/// <summary>
	/// Dispatcher for ChannelDraw, with the same attach and clear pattern as the SampleDraw
	/// dispatcher.
	/// </summary>
	private class __t_VCL_OnChannelDraw : _TSLChannelDrawEvent_EventHandler_
    {
        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        private static extern IntPtr SLScope_o_TSLScopeChannel_o_SetProperty_o_OnChannelDraw( IntPtr _Instance, _TSLChannelDrawEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport("VSSignalLabScopePkg260.bpl", CharSet=CharSet.Unicode, SetLastError=true, CallingConvention=CallingConvention.Winapi)]
        private static extern void SLScope_o_TSLScopeChannel_o_ClearProperty_o_OnChannelDraw( IntPtr _Instance );

        public __t_VCL_OnChannelDraw( object aOwner ) : base ( aOwner )
        {
        }

        protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLChannelDrawEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            SLScope_o_TSLScopeChannel_o_SetProperty_o_OnChannelDraw( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle )
        {
            SLScope_o_TSLScopeChannel_o_ClearProperty_o_OnChannelDraw( aVCLHandle );
        }
    }

    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// True while buffered property values exist, for example before the native object is created.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	/// <summary>
	/// Snapshots the current native values into a fresh storage so they survive until
	/// VCL_PopulateFromStorage writes them back. An existing storage is kept unchanged.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
	    if( __VCL_TMP_Storage__ != null)
	        return;

		__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
        // The reads go through the property getters while the field is still null, so they take
        // the native path; with no handle the storage stays empty and nothing is marked assigned.
        if( Get_Own_Handle() != IntPtr.Zero)
		{
			tmp.SizeLimit.Set( SizeLimit );
			tmp.ShadeMode.Set( ShadeMode );
			tmp.Synchronize.Set( Synchronize );
		}
		
		// The storage is published only after the snapshot, so the getters above cannot read the
		// still-empty buffer.
		__VCL_TMP_Storage__ = tmp;

        base.VCL_PopulateStorage(InvalidateHandle);
    }
	[Description("Occurs when a sample is in about to be painted.")]
	public event SampleDrawEvent SampleDraw
	{
		add
		{
			// The combined delegate is stored first, then handed to the dispatcher with the
			// current handle, so the native side always sees the full invocation list.
			__m_VCL_OnSampleDraw.Value = (SampleDrawEvent)Delegate.Combine( __m_VCL_OnSampleDraw.Value, value );
			__m_VCL_OnSampleDraw.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnSampleDraw.Value );
		}
		remove
		{
			// After removal the remaining delegate, which may be null once the last handler is
			// gone, is passed to the dispatcher so it can drop or update the native callback.
			__m_VCL_OnSampleDraw.Value = (SampleDrawEvent)Delegate.Remove( __m_VCL_OnSampleDraw.Value, value );
			__m_VCL_OnSampleDraw.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnSampleDraw.Value );
		}
	}

	[Description("Occurs when a channel is in about to be painted.")]
	public event ChannelDrawEvent ChannelDraw
	{
		add
		{
			// Same combine-then-register order as SampleDraw.
			__m_VCL_OnChannelDraw.Value = (ChannelDrawEvent)Delegate.Combine( __m_VCL_OnChannelDraw.Value, value );
			__m_VCL_OnChannelDraw.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnChannelDraw.Value );
		}
		remove
		{
			__m_VCL_OnChannelDraw.Value = (ChannelDrawEvent)Delegate.Remove( __m_VCL_OnChannelDraw.Value, value );
			__m_VCL_OnChannelDraw.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnChannelDraw.Value );
		}
	}

    /// <summary>
    /// Returns the cached wrapper without touching the native side, unlike DrawMarkers.
    /// </summary>
    [Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
	[Description("Collection of Markers associated with the Scope channel.")]
	public virtual ScopeChannelMarkers Markers
	{
		get
		{
		    return __m_VCL_Markers;
		}
		set
		{
			// The old collection is detached first, a new collection is built from the assigned
			// value, and then the old one is disposed. The assigned object is disposed as well, so
			// a caller must not reuse the instance it passed in.
			IDisposable aCollectionOld = __m_VCL_Markers;
			Remove_VCL_Child( __m_VCL_Markers );
			__m_VCL_Markers = new ScopeChannelMarkers( this, "Markers", value );
			VclProperty.DisposeElement<IDisposable>( ref aCollectionOld );
			value.Dispose();
		}
	}

	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description("Collection of currently drawn Markers associated with the Scope channel.")]
	public virtual ScopeChannelMarkers DrawMarkers
	{
		get
		{
		    // Each read re-fetches the native draw-marker handle, so the wrapper follows the
		    // native list even if the native object replaced it; with no channel handle the
		    // wrapper is returned as it is.
		    if(( __m_VCL_DrawMarkers != null ) && ( Get_Own_Handle() != IntPtr.Zero))
		            __m_VCL_DrawMarkers.Set_Own_Handle( LocalImportsClass.SLScope_o_TSLScopeChannel_o_GetProperty_o_DrawMarkers( Get_Own_Handle()));

		    return __m_VCL_DrawMarkers;
		}
		set
		{
			// Follows the same replace-then-dispose order as the Markers setter, and it likewise
			// disposes the assigned value.
			IDisposable aCollectionOld = __m_VCL_DrawMarkers;
			Remove_VCL_Child( __m_VCL_DrawMarkers );
			__m_VCL_DrawMarkers = new ScopeChannelMarkers( this, null, value );
			VclProperty.DisposeElement<IDisposable>( ref aCollectionOld );
			value.Dispose();
		}
	}

	/// <summary>
	/// Read-only here; the wrapper is replaced in _VCL_InitMembers, VCL_PopulateFromStorage and
	/// VCLUpdate.
	/// </summary>
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description("Allows setting the channel data.")]
	public virtual ChannelData Data
	{
		get
		{
		    return __m_VCL_Data;
		}
	}

	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[DefaultValue( 0 )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Sets the limit of samples of the channel")]
	public virtual  uint SizeLimit
	{
		get
		{
		    // Falls back to 0 when there is neither an assigned stored value nor a native handle,
		    // which matches the DefaultValue attribute.
		    return __VCL_Getter_SizeLimit( 0 );
		}
		set
		{
            // Without a handle the storage is created on demand, so a value set before the native
            // object exists is never lost.
            if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            // While storage exists, values go to the buffer even when a handle is present; they
            // only reach the native object during VCL_PopulateFromStorage.
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.SizeLimit.Set(value);
                return;
            }

		    LocalImportsClass.SLScope_o_TSLScopeChannel_o_SetProperty_o_SizeLimit( Get_Own_Handle(), value );
		}
	}
    /// <summary>
    /// Resolution order: assigned stored value, then the native property, then the caller's
    /// default. For example, with storage present but SizeLimit unassigned and a live handle, the
    /// native value is returned.
    /// </summary>
    protected uint __VCL_Getter_SizeLimit( uint _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SizeLimit.IsAssigned())
            return __VCL_TMP_Storage__.SizeLimit.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImportsClass.SLScope_o_TSLScopeChannel_o_GetProperty_o_SizeLimit( Get_Own_Handle());

        return _default_value_;
    }

	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[DefaultValue( ChannelShadeMode.Zero )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description("Specifies the Shade mode for the channel.")]
	public virtual  ChannelShadeMode ShadeMode
	{
		get
		{
		    return __VCL_Getter_ShadeMode( ChannelShadeMode.Zero );
		}
		set
		{
            // Same buffering rule as SizeLimit: store while no handle exists or while storage is
            // present, otherwise write natively.
            if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.ShadeMode.Set(value);
                return;
            }

		    LocalImportsClass.SLScope_o_TSLScopeChannel_o_SetProperty_o_ShadeMode( Get_Own_Handle(), value );
		}
	}
    /// <summary>
    /// Same resolution order as __VCL_Getter_SizeLimit, with ChannelShadeMode.Zero as the final
    /// fallback.
    /// </summary>
    protected ChannelShadeMode __VCL_Getter_ShadeMode( ChannelShadeMode _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.ShadeMode.IsAssigned())
            return __VCL_TMP_Storage__.ShadeMode.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImportsClass.SLScope_o_TSLScopeChannel_o_GetProperty_o_ShadeMode( Get_Own_Handle());

        return _default_value_;
    }

	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[DefaultValue( true )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Specifies if the channel data will be synchronized with the other channels.")]
	public virtual  bool Synchronize
	{
		get
		{
		    // Defaults to true when nothing is stored and there is no handle, which matches the
		    // DefaultValue attribute.
		    return __VCL_Getter_Synchronize( true );
		}
		set
		{
            // Same buffering rule as the other scalar properties.
            if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Synchronize.Set(value);
                return;
            }

		    LocalImportsClass.SLScope_o_TSLScopeChannel_o_SetProperty_o_Synchronize( Get_Own_Handle(), value );
		}
	}
    /// <summary>
    /// Same resolution order as the other getters, falling back to the caller's default.
    /// </summary>
    protected bool __VCL_Getter_Synchronize( bool _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Synchronize.IsAssigned())
            return __VCL_TMP_Storage__.Synchronize.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImportsClass.SLScope_o_TSLScopeChannel_o_GetProperty_o_Synchronize( Get_Own_Handle());

        return _default_value_;
    }

	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[DefaultValue( null )]
    public override VclBinaryData InternalData
    {
        get
        {
            return base.InternalData;
        }
        set
        {
            // The setter is routed through the binary data helper rather than the base setter,
            // while reads come straight from the base.
            __VCL_SetBinaryDataProperty( value );
        }
    }

	/// <summary>
	/// Places this class's ShadeMode at index 0, followed by the parent's values. For example,
	/// parent {3} with ShadeMode 2 gives {2, 3}. With no parent values it returns null when
	/// ShadeMode is 0, and {n} for a non-zero n.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] parent_enums = base.GetEnumsData();
		int length = 1;
		if( parent_enums != null )
			length += parent_enums.Length;

        int[] enums = new int[length];
        // The flag stays true only when ShadeMode is 0, and only then is null returned.
        bool has_non_zero = true;
		enums[ 0 ] = (int)( ShadeMode );
        if( (int)( ShadeMode ) != 0)
            has_non_zero = false;

        if( parent_enums == null )
		{
            if( has_non_zero )
                return null;
        }
		else
		{
			for( int i = 0; i < parent_enums.Length; ++i )
				enums[ i + 1 ] = parent_enums[ i ];
		}
		return enums;
	}

	/// <summary>
	/// Reads one element for ShadeMode and passes the next index to the base. For example, enums
	/// {2, 5} with start_index 0 sets ShadeMode to 2 and the base reads from index 1. If the index
	/// is past the end, the base is not called at all.
	/// </summary>
	public override void SetEnumsData(int[] enums, int start_index)
	{
		if( start_index >= enums.Length )
			return;

        ShadeMode = (ChannelShadeMode)( enums[ start_index ] );
		base.SetEnumsData( enums, start_index + 1 );
	}

	/// <summary>
	/// Discards buffered values without writing them, then clears the nested wrappers and the base
	/// class state.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
        __VCL_TMP_Storage__ = null;
        __m_VCL_Markers.VCL_DestroyIntStorage();
        __m_VCL_DrawMarkers.VCL_DestroyIntStorage();
        __m_VCL_Data.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Shared by all constructors: it creates the event dispatchers, adds storage when the
    /// container has storage, and builds the child wrappers, copying from other when one is given.
    /// </summary>
    void _VCL_InitMembers( IVclContainer container, ScopeChannel other )
    {
        __m_VCL_OnSampleDraw.Dispatch = new __t_VCL_OnSampleDraw(this);
        __m_VCL_OnChannelDraw.Dispatch = new __t_VCL_OnChannelDraw(this);

        // A channel created inside a container that is still buffering buffers too, so its setters
        // do not call into a missing native object.
        if(( container != null ) && container.Get_Has_Storage())
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if(( other == null ))
        {
            __m_VCL_Markers = new ScopeChannelMarkers( this, "Markers" );
            __m_VCL_DrawMarkers = new ScopeChannelMarkers( this, null );
            // Data wraps the native data pointer only when a handle already exists; otherwise it
            // starts with a zero pointer until VCL_PopulateFromStorage or VCLUpdate rebuilds it.
            if( Get_Own_Handle() != IntPtr.Zero )
                __m_VCL_Data = new ChannelData( this, LocalImportsClass.SLScope_o_TSLScopeChannel_o_GetProperty_o_Data( Get_Own_Handle()));
            else
                __m_VCL_Data = new ChannelData( this, IntPtr.Zero);
        }
        else
        {
            __m_VCL_Markers = new ScopeChannelMarkers( this, "Markers", other.Markers );
            __m_VCL_DrawMarkers = new ScopeChannelMarkers( this, null, other.DrawMarkers );
            if( Get_Own_Handle() != IntPtr.Zero )
                __m_VCL_Data = new ChannelData( this, LocalImportsClass.SLScope_o_TSLScopeChannel_o_GetProperty_o_Data( Get_Own_Handle()), other.Data);
            else
                __m_VCL_Data = new ChannelData( this, IntPtr.Zero, other.Data);

            // When the source is still buffering, only the values it actually assigned are copied,
            // so unassigned ones keep resolving to native values or defaults.
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.SizeLimit.IsAssigned())
                    SizeLimit = other.__VCL_TMP_Storage__.SizeLimit.Get();

                if( other.__VCL_TMP_Storage__.ShadeMode.IsAssigned())
                    ShadeMode = other.__VCL_TMP_Storage__.ShadeMode.Get();

                if( other.__VCL_TMP_Storage__.Synchronize.IsAssigned())
                    Synchronize = other.__VCL_TMP_Storage__.Synchronize.Get();

                return;
            }

            else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
            {
                SizeLimit = other.SizeLimit;
                ShadeMode = other.ShadeMode;
                Synchronize = other.Synchronize;
            }
        }
    }

	public ScopeChannel()
	{
        // Storage is created before initialization, so properties set on a default-constructed
        // channel are kept until a native object exists.
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );	}

    public ScopeChannel( IVclContainer container ) : base (container)
    {
        _VCL_InitMembers( container, null );
    }

    public ScopeChannel( IVclContainer container, string property_name ) : base (container, property_name)
    {
        _VCL_InitMembers( container, null );
    }

    public ScopeChannel( IVclContainer container, string property_name, ScopeChannel other ) : base (container, property_name, other)
    {
        _VCL_InitMembers( container, other );
    }

    public ScopeChannel( IVclContainer container, IntPtr handle ) : base (container,handle)
    {
        _VCL_InitMembers( container, null );
    }
    public ScopeChannel( IVclContainer container, IntPtr handle,  ScopeChannel other ) : base (container, handle, other)
    {
        _VCL_InitMembers( container, other );
    }

    public ScopeChannel(IntPtr handle) : base(handle)
    {
        _VCL_InitMembers( null, null );    }

    /// <summary>
    /// For each dispatcher still present, the native callbacks on the handle are cleared first,
    /// then the dispatcher is disposed and nulled so this cannot run twice.
    /// </summary>
    private void VCL_Int_ReleaseDelegates()
    {
        IntPtr aOwnHandle = Get_Own_Handle();

        if( __m_VCL_OnSampleDraw.Dispatch != null )
        {
            __m_VCL_OnSampleDraw.Dispatch.ClearReff( aOwnHandle );
            __m_VCL_OnSampleDraw.Dispatch.Dispose();
            __m_VCL_OnSampleDraw.Dispatch = null;
        }
        if( __m_VCL_OnChannelDraw.Dispatch != null )
        {
            __m_VCL_OnChannelDraw.Dispatch.ClearReff( aOwnHandle );
            __m_VCL_OnChannelDraw.Dispatch.Dispose();
            __m_VCL_OnChannelDraw.Dispatch = null;
        }
    }

    /// <summary>
    /// The finalizer passes false, so delegates are not released from the finalizer thread, while
    /// the child wrappers are still disposed.
    /// </summary>
    ~ScopeChannel()
    {
        Dispose( false );
    }

    protected override void __INT_Disposed( bool disposing )
    {
        // Delegates are released only on an explicit Dispose; the child wrappers below are
        // disposed in both cases.
        if( disposing )
        {
            VCL_Int_ReleaseDelegates();
        }
        VclProperty.DisposeElement<ScopeChannelMarkers>(ref __m_VCL_Markers );
        VclProperty.DisposeElement<ScopeChannelMarkers>(ref __m_VCL_DrawMarkers );
        VclProperty.DisposeElement<ChannelData>(ref __m_VCL_Data );

        base.__INT_Disposed( disposing );
    }

	/// <summary>
	/// Runs once a native handle exists and moves buffered state onto it; with no handle only the
	/// base class runs.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr hInstance = this.Get_Own_Handle();
		if( hInstance != IntPtr.Zero )
		{
            IDisposable aOld = __m_VCL_Data;
            Remove_VCL_Child( __m_VCL_Data );
            // The new Data wrapper is built from the native pointer and the previous wrapper, and
            // the previous one is disposed only after that.
            __m_VCL_Data = new ChannelData( this, LocalImportsClass.SLScope_o_TSLScopeChannel_o_GetProperty_o_Data( hInstance), __m_VCL_Data );
            VclProperty.DisposeElement<IDisposable>(ref aOld );
		    if( __VCL_TMP_Storage__ != null )
		    {
		        // The field is cleared before the values are applied, so the setters below see a
		        // null storage and a live handle and write to the native object instead of
		        // buffering again.
		        __T_VCL_TMP_STORAGE__ aTempStorage = __VCL_TMP_Storage__;
		        __VCL_TMP_Storage__ = null;

                if( aTempStorage.SizeLimit.IsAssigned())
                    SizeLimit = aTempStorage.SizeLimit.Get();

                if( aTempStorage.ShadeMode.IsAssigned())
                    ShadeMode = aTempStorage.ShadeMode.Get();

                if( aTempStorage.Synchronize.IsAssigned())
                    Synchronize = aTempStorage.Synchronize.Get();
            }
            // Re-registers the native callbacks for any handlers that were added before the handle
            // existed.
            __m_VCL_OnSampleDraw.Dispatch.CheckReff( hInstance, __m_VCL_OnSampleDraw.Value );
            __m_VCL_OnChannelDraw.Dispatch.CheckReff( hInstance, __m_VCL_OnChannelDraw.Value );
        }

        base.VCL_PopulateFromStorage();
	}

    /// <summary>
    /// After the base update it installs new dispatchers, replaces both marker collections with
    /// empty ones, and rewraps Data against the current handle, or against a zero pointer when
    /// there is none.
    /// </summary>
    public override void VCLUpdate()
    {
        base.VCLUpdate();

        __m_VCL_OnSampleDraw.Dispatch = new __t_VCL_OnSampleDraw(this);
        __m_VCL_OnChannelDraw.Dispatch = new __t_VCL_OnChannelDraw(this);

        IDisposable aCollectionOld = __m_VCL_Markers;
        Remove_VCL_Child( __m_VCL_Markers );
        __m_VCL_Markers = new ScopeChannelMarkers( this, "Markers" );
	    VclProperty.DisposeElement<IDisposable>(ref aCollectionOld );

        // The old draw-marker collection is detached before the new one is created and disposed
        // after it, the same order used for Markers.
        aCollectionOld = __m_VCL_DrawMarkers;
        Remove_VCL_Child( __m_VCL_DrawMarkers );
        __m_VCL_DrawMarkers = new ScopeChannelMarkers( this, null );
	    VclProperty.DisposeElement<IDisposable>(ref aCollectionOld );

        IDisposable aChildOld = __m_VCL_Data;
        Remove_VCL_Child( __m_VCL_Data );
        // The new Data wrapper is built before the old one is disposed, and the child was detached
        // above, so the old wrapper is no longer reachable through this channel when it is
        // disposed.
        if( Get_Own_Handle() != IntPtr.Zero )
            __m_VCL_Data = new ChannelData( this, LocalImportsClass.SLScope_o_TSLScopeChannel_o_GetProperty_o_Data( Get_Own_Handle()));
        else
            __m_VCL_Data = new ChannelData( this, IntPtr.Zero);
	    VclProperty.DisposeElement<IDisposable>(ref aChildOld );
    }
}
}
