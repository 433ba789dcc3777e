/*
 * Exposes one native capture source channel as a designer-visible property object that holds the
 * native instance as an IntPtr from Get_Own_Handle. Name is always read live from the native
 * object. Enabled goes to the native object when there is no private temporary storage; otherwise
 * it is kept in that storage until VCL_PopulateFromStorage replays it to the native instance.
 * VCL_PopulateStorage does the reverse and snapshots live values into new storage. Every
 * constructor ends in _VCL_InitMembers, which decides whether storage exists and copies Enabled
 * from another instance. The static constructor maps the native class name to this managed type in
 * TGlobalMap.
 */
using System;
using System.Drawing.Design;
using Vcl;
using System.ComponentModel;
using Ixvotix.BasicLab;
using Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
  [ToolboxItem( false )]
  [Description("Signal source for DirectShow video and audio capture devices class.")]
	public class DSCaptureSource : VclProperty
	{
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the name of the source channel." )]
    [Browsable(false)]
		public virtual string Name
		{
			get
			{
				// Name has no setter and no storage slot, so it is only ever available from a live
				// native instance.
				return __VCL_Getter_Name();
			}
		}
    protected string __VCL_Getter_Name()
    {
      IntPtr aInstance = Get_Own_Handle();
      // Without a native instance there is nothing to query, so an empty string is returned
      // instead of calling the import with a zero handle.
      if( aInstance == IntPtr.Zero )
        return "";

      // The import returns a pointer to a native string, which VCL_GetStringFromInstance_Release
      // turns into the managed result.
      return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.DSCaptureSource.DSSources_o_TVLDSCaptureSource_o_GetProperty_o_Name( aInstance ) );
    }

    [Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Description("Enables/Disables a single capture device source channel.")]
    [Browsable(true)]
    public virtual bool Enabled
    {
      // False is returned only when there is neither an assigned stored value nor a native
      // instance.
      get { return __VCL_Getter_Enabled( false ); }
      set
      {
        // Storage is created on the first write made before any native instance exists, so the
        // value is kept rather than sent to a zero handle. While storage exists, writes go into it
        // even if a handle has since appeared.
        if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.Enabled.Set( value );
        else
          LocalImports.DSCaptureSource.DSSources_o_TVLDSCaptureSource_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
      }
    }
    /// <summary>
    /// Lookup order is assigned stored value, then the live native value, then the default. For
    /// example, with storage present, Enabled unassigned and no handle, the result is the default.
    /// </summary>
    protected bool __VCL_Getter_Enabled( bool _default_value_ )
    {
      if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Enabled.IsAssigned() )
        return __VCL_TMP_Storage__.Enabled.Get();

      IntPtr aInstance = Get_Own_Handle();
      if( aInstance == IntPtr.Zero )
        return _default_value_;

      return LocalImports.DSCaptureSource.DSSources_o_TVLDSCaptureSource_o_GetProperty_o_Enabled( aInstance );
    }

    public override void VCL_DestroyIntStorage()
    {
      // Pending stored values are dropped here without being pushed to the native object.
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorage();
    }
    /// <summary>
    /// Storage is created when the container keeps storage, so later writes are buffered. From
    /// another instance, only the assigned stored value is copied; if the other has no storage but
    /// has a handle, its live value is read. Either way the copy goes through the Enabled setter,
    /// so it follows this instance's own storage-or-native rule.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, DSCaptureSource other )
    {
      if( ( container != null ) && container.Get_Has_Storage() )
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      if( other != null )
      {
        if( ( other.__VCL_TMP_Storage__ != null ) )
        {
          if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
            Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
        }
        else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
        {
          Enabled = other.Enabled;
        }
      }
    }
    static DSCaptureSource()
    {
			Vcl.TGlobalMap.RegisterVclName("TVLDSCaptureSource", "Ixvotix.AudioLab.DSCaptureSource");
    }
    /// <summary>
    /// Calling this empty static method is enough to make the runtime run the static constructor,
    /// which performs the name registration.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSCaptureSource():
			base()
		{
      // Storage is created before init, so an object built with no handle buffers Enabled from the
      // start.
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( null, null );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSCaptureSource(Vcl.IVclContainer container):
			base(container)
		{
      _VCL_InitMembers( container, null );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSCaptureSource(Vcl.IVclContainer container, string property_name):
			base(container, property_name)
		{
      _VCL_InitMembers( container, null );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSCaptureSource(Vcl.IVclContainer container, string property_name, DSCaptureSource other):
			base(container, property_name, other)
		{
      _VCL_InitMembers( container, other );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSCaptureSource(Vcl.IVclContainer container, IntPtr handle):
			base(container, handle)
		{
      _VCL_InitMembers( container, null );
		}
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSCaptureSource(Vcl.IVclContainer container, IntPtr handle, DSCaptureSource other):
			base(container, handle, other)
		{
      _VCL_InitMembers( container, other );
		}
		/// <summary>
		/// No storage is created here, so Enabled reads and writes on an object built from a bare
		/// handle go straight to the native instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough]
		public DSCaptureSource(IntPtr handle):
			base(handle)
		{
      _VCL_InitMembers( null, null );
		}
    /// <summary>
    /// Null means no buffered values: Enabled is read and written on the native instance.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
    private class __T_VCL_TMP_STORAGE__
    {
      /// <summary>
      /// Each slot tracks whether a value was assigned, so an unset value never overrides the
      /// native or default value.
      /// </summary>
      public Vcl.VclTmpStorage<bool> Enabled = new Vcl.VclTmpStorage<bool>();
    }
    public override bool Get_Has_Storage()
    {
      return __VCL_TMP_Storage__ != null;
    }
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      // Existing storage is left untouched so pending writes are not overwritten by live native
      // values.
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ aStorage = new __T_VCL_TMP_STORAGE__();
        if( Get_Own_Handle() != IntPtr.Zero )
        {
          // Live values are snapshotted only when a native instance exists; without one the new
          // storage starts unassigned.
          aStorage.Enabled.Set( Enabled );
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
        // Storage is detached before replaying; otherwise the Enabled setter would see storage and
        // write the value back into it instead of to the native object.
        __VCL_TMP_Storage__ = null;

        if( aStorage.Enabled.IsAssigned() )
          Enabled = aStorage.Enabled.Get();
      }

      base.VCL_PopulateFromStorage();
    }
	}
}
