/*
 * Exposes the native collection of capture sources as a designer-visible property object. Items
 * and Count are always read live from the native instance, and ShowDialog runs a native method and
 * returns its bool result. LinkRelated and UseCurrent follow the same buffering rule as the
 * capture source's Enabled: they are kept in private temporary storage while it exists, otherwise
 * read from or written to the native object, and they fall back to true when neither is available.
 * VCL_PopulateStorage and VCL_PopulateFromStorage move both flags between storage and the native
 * instance. Constructors end in _VCL_InitMembers, and the static constructor registers the native
 * class name.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Ixvotix.BasicLab;
using Vcl;
using Ixvotix.AudioLab.LocalImports;


namespace Ixvotix.AudioLab
{
  [Description("Collection of Signal sources for DirectShow video and audio capture devices.")]
  [ToolboxItem( false )]
	public class DSSwitches
  : VclProperty
	{
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description( "Returns individual source by index." )]
    [Browsable(false)]
		public virtual DSCaptureSource get_Items(int Index)
		{
      // Each call wraps the handle returned for Index in a new DSCaptureSource built from the
      // handle alone, so no storage is involved and Enabled on it acts on the native source
      // directly. Nothing is cached: two calls with the same index give two distinct wrapper
      // objects.
      return new DSCaptureSource( LocalImports.DSSwitches.DSSources_o_TDSSwitches_o_GetProperty_o_Items( Get_Own_Handle(), Index ) );
		}

    [Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(true)]
    [Browsable(true)]
    [Description("Links related Video and Audio sources.")]
    public virtual bool LinkRelated
    {
      // The fallback true matches the DefaultValue attribute, so a switch with no handle and no
      // stored value reports the same value the designer treats as default.
      get { return __VCL_Getter_LinkRelated(true); }
      set
      {
        // Storage is created on the first write made before a native instance exists; once storage
        // exists, all writes go into it until VCL_PopulateFromStorage clears it.
        if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.LinkRelated.Set( value );
        else
          LocalImports.DSSwitches.DSSources_o_TDSSwitches_o_SetProperty_o_LinkRelated(Get_Own_Handle(), value);
      }
    }
    /// <summary>
    /// Lookup order is assigned stored value, then the live native value, then the default. For
    /// example, after LinkRelated = false on an object with no handle, this returns false from
    /// storage rather than true.
    /// </summary>
    protected bool __VCL_Getter_LinkRelated( bool _default_value_ )
    {
      if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.LinkRelated.IsAssigned() )
        return __VCL_TMP_Storage__.LinkRelated.Get();

      IntPtr aInstance = Get_Own_Handle();
      if( aInstance == IntPtr.Zero )
        return _default_value_;

      return LocalImports.DSSwitches.DSSources_o_TDSSwitches_o_GetProperty_o_LinkRelated( aInstance );
    }

    [Description("Specifies if the current settings will be used.")]
    [DefaultValue(true)]
    [Browsable(true)]
    [Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public virtual bool UseCurrent
    {
      // UseCurrent uses the same default and the same storage-or-native rule as LinkRelated.
      get { return __VCL_Getter_UseCurrent(true); }
      set
      {
        if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.UseCurrent.Set( value );
        else
          LocalImports.DSSwitches.DSSources_o_TDSSwitches_o_SetProperty_o_UseCurrent(Get_Own_Handle(), value);
      }
    }
    /// <summary>
    /// Same order as the LinkRelated getter; each flag's slot is tracked separately, so one can be
    /// assigned while the other still falls through.
    /// </summary>
    protected bool __VCL_Getter_UseCurrent( bool _default_value_ )
    {
      if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.UseCurrent.IsAssigned() )
        return __VCL_TMP_Storage__.UseCurrent.Get();

      IntPtr aInstance = Get_Own_Handle();
      if( aInstance == IntPtr.Zero )
        return _default_value_;

      return LocalImports.DSSwitches.DSSources_o_TDSSwitches_o_GetProperty_o_UseCurrent( aInstance );
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Description("Count of available video or audio sources.")]
    public virtual int Count
    {
      // Count has no stored fallback and always asks the native instance through its current
      // handle.
      get { return LocalImports.DSSwitches.DSSources_o_TDSSwitches_o_GetProperty_o_Count( Get_Own_Handle() ); }
    }

    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [DefaultValue( null )]
    public override VclBinaryData InternalData
    {
      get
      {
        // Reading InternalData is left entirely to the base class.
        return base.InternalData;
      }
      set
      {
        // Writes are routed through the base helper instead of a plain property assignment.
        __VCL_SetBinaryDataProperty( value );
      }
    }
    public bool ShowDialog()
    {
      // The bool result of the native dialog method is passed back unchanged.
      return LocalImports.DSSwitches.DSSources_o_TDSSwitches_o_Method_o_ShowDialog( Get_Own_Handle() );
    }
    public override void VCL_DestroyIntStorage()
    {
      // Pending LinkRelated and UseCurrent values are discarded here without being pushed to the
      // native object.
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorage();
    }
    /// <summary>
    /// When the container keeps storage, this object buffers its flags as well. From another
    /// instance, only the flags assigned in its storage are copied, so unassigned ones keep the
    /// default. If the other has no storage but has a handle, both live values are read instead.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, DSSwitches other )
    {
      if( ( container != null ) && container.Get_Has_Storage() )
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      if( other != null )
      {
        if( ( other.__VCL_TMP_Storage__ != null ) )
        {
          if( other.__VCL_TMP_Storage__.LinkRelated.IsAssigned() )
            LinkRelated = other.__VCL_TMP_Storage__.LinkRelated.Get();

          if( other.__VCL_TMP_Storage__.UseCurrent.IsAssigned() )
            UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();
        }
        else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
        {
          // Both assignments go through the setters, so they land in this object's storage or
          // native instance according to its own state.
          LinkRelated = other.LinkRelated;
          UseCurrent = other.UseCurrent;
        }
      }
    }
    static DSSwitches()
    {
			Vcl.TGlobalMap.RegisterVclName("TDSSwitches", "Ixvotix.AudioLab.DSSwitches");
    }
    /// <summary>
    /// Calling this empty static method makes the runtime run the static constructor first.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSSwitches():
			base()
		{
      // Storage is created before init, so flags set on an object built with no handle are
      // buffered.
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( null, null );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSSwitches(Vcl.IVclContainer container):
			base(container)
		{
      _VCL_InitMembers( container, null );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSSwitches(Vcl.IVclContainer container, string property_name):
			base(container, property_name)
		{
      _VCL_InitMembers( container, null );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSSwitches(Vcl.IVclContainer container, string property_name, DSSwitches other):
			base(container, property_name, other)
		{
      _VCL_InitMembers( container, other );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSSwitches(Vcl.IVclContainer container, IntPtr handle):
			base(container, handle)
		{
      _VCL_InitMembers( container, null );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSSwitches(Vcl.IVclContainer container, IntPtr handle, DSSwitches other):
			base(container, handle, other)
		{
      _VCL_InitMembers( container, other );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSSwitches(IntPtr handle):
			base(handle)
		{
      _VCL_InitMembers( null, null );
		}

    /// <summary>
    /// Null means both flags are read and written on the native instance.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
    private class __T_VCL_TMP_STORAGE__
    {
      public Vcl.VclTmpStorage<bool> LinkRelated = new Vcl.VclTmpStorage<bool>();
      /// <summary>
      /// Each flag has its own assigned marker, so the two can be replayed or skipped
      /// independently.
      /// </summary>
      public Vcl.VclTmpStorage<bool> UseCurrent = new Vcl.VclTmpStorage<bool>();
    }
    public override bool Get_Has_Storage()
    {
      return __VCL_TMP_Storage__ != null;
    }
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      // Existing storage is kept as is so buffered writes are not replaced by a snapshot.
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ aStorage = new __T_VCL_TMP_STORAGE__();
        if( Get_Own_Handle() != IntPtr.Zero )
        {
          // Both flags are read through their getters before the storage is attached, so the live
          // native values are captured.
          aStorage.LinkRelated.Set( LinkRelated );
          aStorage.UseCurrent.Set( UseCurrent );
        }
        __VCL_TMP_Storage__ = aStorage;
      }
      base.VCL_PopulateStorage( InvalidateHandle );
    }
    public override void VCL_PopulateFromStorage()
    {
      IntPtr aInstance = Get_Own_Handle();
      if( ( aInstance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
      {
        __T_VCL_TMP_STORAGE__ aStorage = __VCL_TMP_Storage__;
        // Storage is detached before replaying, so the setters write to the native instance
        // instead of back into storage.
        __VCL_TMP_Storage__ = null;

        if( aStorage.LinkRelated.IsAssigned() )
          LinkRelated = aStorage.LinkRelated.Get();

        if( aStorage.UseCurrent.IsAssigned() )
          UseCurrent = aStorage.UseCurrent.Get();
      }

      base.VCL_PopulateFromStorage();
    }
	}
}
