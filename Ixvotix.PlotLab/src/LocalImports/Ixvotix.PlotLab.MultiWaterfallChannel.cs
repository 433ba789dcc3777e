/*
 * Declares the native entry points for a multi-waterfall channel and the managed channel item that
 * wraps them. The item owns two children, the Levels view and the Data object, and holds one plain
 * value, Color. Color is kept in a temporary storage object while the item works without its
 * native channel, and otherwise is read and written through the imports. VCL_PopulateStorage
 * copies the native color into storage. Once a handle exists, VCL_PopulateFromStorage rebinds Data
 * to the native data object and writes any stored color to the native side. VCL_DestroyIntStorage
 * drops storage across the item and its children.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using System.Drawing;
using System.Drawing.Design;

using OpenWire;
using Ixvotix.PlotLab.LocalImports;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class MultiWaterfallChannel
	{
  
    [DllImport("VSPlotLabPkg260.bpl", EntryPoint="PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Levels", SetLastError=true)]
    public static extern nint PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Levels(nint _Instance);

    [DllImport("VSPlotLabPkg260.bpl", EntryPoint="PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_SetProperty_o_Levels", SetLastError=true)]
    public static extern void PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_SetProperty_o_Levels(nint _Instance, nint _Value);

    [DllImport("VSPlotLabPkg260.bpl", EntryPoint="PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Data", SetLastError=true)]
    public static extern nint PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Data(nint _Instance);

    /// <summary>
    /// Color crosses as an Int32. The managed side converts it with Vcl.Imports.GetVCLColor and
    /// GetFromColorVCL.
    /// </summary>
    [DllImport("VSPlotLabPkg260.bpl", EntryPoint="PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Color", SetLastError=true)]
    public static extern Int32 PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Color(nint _Instance);

    [DllImport("VSPlotLabPkg260.bpl", EntryPoint="PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_SetProperty_o_Color", SetLastError=true)]
    public static extern void PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_SetProperty_o_Color(nint _Instance, Int32 _Value);

	}
}

namespace Ixvotix.PlotLab
{
	[ToolboxItem(false)]
	[Description("Visual Multi Waterfall data channels class.")]
    public class MultiWaterfallChannel : OptionalDisplayCollectionItem
    {
    	/// <summary>
    	/// When non-null, Color is held here instead of in the native channel, and Get_Has_Storage
    	/// reports true.
    	/// </summary>
    	private Ixvotix.PlotLab.MultiWaterfallChannel.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    	private Ixvotix.PlotLab.ChannelDisplayLevelView __m_VCL_Levels;

    static MultiWaterfallChannel()
    {
		Vcl.TGlobalMap.RegisterVclName( "TPLMultiWaterfallChannel", "Ixvotix.PlotLab.MultiWaterfallChannel" );
    }

    public static void ____ForceInit____() {}

		/// <summary>
		/// The setter detaches and releases the old Levels view, builds a new one from value, and
		/// then disposes value.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.PlotLab.LocalPropertyEditor, Ixvotix.PlotLab.Design", typeof(UITypeEditor))]
		[Description("Access to the Levels axis of the channel.")]
		[Browsable(true)]
		public virtual Ixvotix.PlotLab.ChannelDisplayLevelView Levels { get { return __m_VCL_Levels; } set { System.IDisposable LOldValue = __m_VCL_Levels; Remove_VCL_Child( __m_VCL_Levels ); __m_VCL_Levels = new Ixvotix.PlotLab.ChannelDisplayLevelView( this, "Levels", value ); Vcl.VclProperty.DisposeElement( ref LOldValue );value.Dispose(); } }
    	/// <summary>
    	/// Data has no setter. It is rebuilt only by _VCL_InitMembers, VCL_PopulateFromStorage and
    	/// VCLUpdate.
    	/// </summary>
    	private Ixvotix.PlotLab.MultiWaterfallChannelData __m_VCL_Data;
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description("Allows setting the channel data.")]
		[Browsable(false)]
		public virtual Ixvotix.PlotLab.MultiWaterfallChannelData Data { get { return __m_VCL_Data; } }
		/// <summary>
		/// With no handle and no storage, the setter first creates storage so the value survives
		/// until a native channel exists. While storage exists, writes go to it even if a handle is
		/// present. Otherwise the value is converted and written natively. Example: on a new item
		/// with no handle, setting Red stores Red, and the getter then returns Red from storage.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.PlotLab.LocalPropertyEditor, Ixvotix.PlotLab.Design", typeof(UITypeEditor))]
		[Description("Specifies the color of the channel.")]
		[DefaultValueAttribute(  KnownColor.Black )]
		[Browsable(true)]
		public virtual Color Color { get { return __VCL_Getter_Color( Color.FromArgb( 0, 0, 0 ) ); } set { if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new MultiWaterfallChannel.__T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.Color.Set(value); else LocalImports.MultiWaterfallChannel.PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_SetProperty_o_Color(Get_Own_Handle(), Vcl.Imports.GetVCLColor(value));} }
		/// <summary>
		/// Lookup order is an assigned stored color, then the native color when a handle exists,
		/// then the default. The Color getter passes black, which matches the DefaultValue
		/// attribute.
		/// </summary>
		protected Color __VCL_Getter_Color(Color _default_value_ ) { if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Color.IsAssigned() ) return __VCL_TMP_Storage__.Color.Get(); return Get_Own_Handle() != IntPtr.Zero ? Vcl.Imports.GetFromColorVCL( LocalImports.MultiWaterfallChannel.PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Color( Get_Own_Handle() ) ) : _default_value_; }

     public override bool Get_Has_Storage()
     {
       return __VCL_TMP_Storage__ != null;
     }

    /// <summary>
    /// Storage is created only if absent. The current Color is read before the new storage is
    /// assigned to the field, so the getter still reads the native value.
    /// </summary>
    public override void VCL_PopulateStorage (bool InvalidateHandle)
    {
      if( __VCL_TMP_Storage__ == null )
      {
        MultiWaterfallChannel.__T_VCL_TMP_STORAGE__ LStorage = new MultiWaterfallChannel.__T_VCL_TMP_STORAGE__();
      if( Get_Own_Handle() != IntPtr.Zero ) 
      {
        LStorage.Color.Set(Color);
  }

        __VCL_TMP_Storage__ = LStorage;
      }

      base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// With no handle this override only calls the base, and any storage stays in place.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
      nint LHandle = Get_Own_Handle();
      if( LHandle != IntPtr.Zero )
      {
			// Data is rebuilt against the native data handle. The old object is passed to the new
			// one as its copy source and is disposed only afterwards, so it must stay alive until
			// the constructor returns.
			System.IDisposable LValue = __m_VCL_Data;
			Remove_VCL_Child( __m_VCL_Data ); 
			__m_VCL_Data = new Ixvotix.PlotLab.MultiWaterfallChannelData( this, LocalImports.MultiWaterfallChannel.PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Data( LHandle ), __m_VCL_Data ); 
			Vcl.VclProperty.DisposeElement( ref LValue );

        if( __VCL_TMP_Storage__ != null )
        {
           // Storage is cleared before Color is assigned. The setter then sees null storage and a
           // non-zero handle, so the stored value reaches the native channel instead of going back
           // into storage.
           MultiWaterfallChannel.__T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
           __VCL_TMP_Storage__ = null;

            if( LStorage.Color.IsAssigned() )
              Color = LStorage.Color.Get();

	}
	}

      base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// The local color storage is dropped before the children and the base drop theirs.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
      __VCL_TMP_Storage__ = null;
		__m_VCL_Levels.VCL_DestroyIntStorage();
		__m_VCL_Data.VCL_DestroyIntStorage();

      base.VCL_DestroyIntStorage(); // Destroy Children Int Storages
    }

    private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.PlotLab.MultiWaterfallChannel other )
    {
      // If the owning container keeps storage, this item starts with storage too, so Color stays
      // local until it is populated.
      if(container != null && container.Get_Has_Storage())
        __VCL_TMP_Storage__ = new MultiWaterfallChannel.__T_VCL_TMP_STORAGE__();

      if( other != null )
      {
			this.__m_VCL_Levels = new Ixvotix.PlotLab.ChannelDisplayLevelView( this, "Levels", other.Levels );
      // Data binds to the native data object when this item already has a handle, and otherwise to
      // a zero handle.
      if( Get_Own_Handle() != IntPtr.Zero )
      {
			this.__m_VCL_Data = new Ixvotix.PlotLab.MultiWaterfallChannelData( this, LocalImports.MultiWaterfallChannel.PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Data( Get_Own_Handle() ), other.Data );
      }
      else
      {
			this.__m_VCL_Data = new Ixvotix.PlotLab.MultiWaterfallChannelData( this, IntPtr.Zero, other.Data );
      }
             // Color is copied from other's stored value only if that value was assigned. Without
             // storage, Color is read from other only when other has storage or a handle;
             // otherwise it is left unset.
             if( other.__VCL_TMP_Storage__ != null )
      {
      if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
      Color = other.__VCL_TMP_Storage__.Color.Get();
      }
      else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero ) 
      	Color = other.Color;

        return;
      }

			this.__m_VCL_Levels = new Ixvotix.PlotLab.ChannelDisplayLevelView( this, "Levels" );
      if( Get_Own_Handle() != IntPtr.Zero )
      {
			this.__m_VCL_Data = new Ixvotix.PlotLab.MultiWaterfallChannelData( this, LocalImports.MultiWaterfallChannel.PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Data( Get_Own_Handle() ) );
      }
      else
      {
			this.__m_VCL_Data = new Ixvotix.PlotLab.MultiWaterfallChannelData( this, IntPtr.Zero );
      }
    }
    
    public MultiWaterfallChannel() 
    	: base()
    {
    // The parameterless form has no native handle, so storage is created before the members are
    // set up.
    __VCL_TMP_Storage__ = new MultiWaterfallChannel.__T_VCL_TMP_STORAGE__();
      	_VCL_InitMembers( null, null );
    }
    
    public MultiWaterfallChannel( Vcl.IVclContainer container )
    : base( container )
    {
    	_VCL_InitMembers( container, null );
    }

    public MultiWaterfallChannel( Vcl.IVclContainer container, string property_name )
    : base( container, property_name )
    {
    	_VCL_InitMembers( container, null );
    }

    public MultiWaterfallChannel( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.MultiWaterfallChannel other )
    : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other );
    }
    
    public MultiWaterfallChannel( Vcl.IVclContainer container, nint handle ) 
    	: base( container, handle )
    {
      	_VCL_InitMembers( container, null );
    }
    
    public MultiWaterfallChannel( Vcl.IVclContainer container, nint handle, Ixvotix.PlotLab.MultiWaterfallChannel other ) 
    	: base( container, handle, other )
    {
		_VCL_InitMembers( container, other );
    }
	
    public MultiWaterfallChannel( nint handle ) 
    	: base( handle )
    {
      	_VCL_InitMembers( null, null );
    }
	
    ~MultiWaterfallChannel()
    {
      Dispose( false );
    }

    /// <summary>
    /// Color is held in a Vcl.VclTmpStorage so that "never set" can be told apart from a set value
    /// through IsAssigned.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
       public Vcl.VclTmpStorage<Color> Color;
    }	

    /// <summary>
    /// Both owned children are released before the base disposes.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
      Vcl.VclProperty.DisposeElement( ref __m_VCL_Levels );
      Vcl.VclProperty.DisposeElement( ref __m_VCL_Data );

      base.__INT_Disposed( disposing );
    }
    
    /// <summary>
    /// After the base update, Levels and Data are rebuilt without copying the old ones. Each old
    /// instance is detached, replaced, and only then disposed.
    /// </summary>
    public override void VCLUpdate()
    {
      base.VCLUpdate();
      
			System.IDisposable LValueLevels = __m_VCL_Levels;
			Remove_VCL_Child( __m_VCL_Levels ); 
			__m_VCL_Levels = new Ixvotix.PlotLab.ChannelDisplayLevelView( this, "Levels" );
			Vcl.VclProperty.DisposeElement( ref LValueLevels );

			System.IDisposable LValueData = __m_VCL_Data;
			Remove_VCL_Child( __m_VCL_Data ); 
      if( Get_Own_Handle() != IntPtr.Zero )
      {
			__m_VCL_Data = new Ixvotix.PlotLab.MultiWaterfallChannelData( this, LocalImports.MultiWaterfallChannel.PLMultiWaterfall_o_TPLMultiWaterfallChannel_o_GetProperty_o_Data( Get_Own_Handle() ) );
      }
      else
      {
			__m_VCL_Data = new Ixvotix.PlotLab.MultiWaterfallChannelData( this, IntPtr.Zero );
      }
			Vcl.VclProperty.DisposeElement( ref LValueData );
    }

    } // Class Ixvotix.PlotLab.MultiWaterfallChannel

} // Namespace Ixvotix.PlotLab
