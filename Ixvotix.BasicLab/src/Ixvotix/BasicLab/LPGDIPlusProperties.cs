  /*
   * Wraps native blend-shape, blend and point-list objects so the Windows Forms designer can edit
   * them, and reaches the native side only through the P/Invoke entry points in LocalImports.
   * GPBlendShape and GPBlend keep each value in a private cache object while no native handle
   * exists, or while that cache is present. Their getters read the cache first, then the native
   * object, then a fixed default. VCL_PopulateStorage snapshots native values into the cache, and
   * VCL_PopulateFromStorage drains them back once a handle exists. GPBlend owns one GPBlends child
   * and one GPBlendShape child, and clears and disposes them along with itself. GPPoints has no
   * cache and forwards every call straight to its native handle.
   */
  using System;
using System.ComponentModel;
using System.Drawing;

using Vcl;

//---------------------------------------------------------------------------
namespace Ixvotix.BasicLab
{
/// <summary>
/// Holds the shape type, focus and scale of a blend. ShapeType is hidden from designer
/// serialization and is carried instead in the integer array that GetEnumsData builds.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("GDI+ blend brush shape class.")]
public class GPBlendShape : Vcl.VclProperty
{
	/// <summary>
	/// Runs once, before the type is first used, and pairs the native class name with this type's
	/// full name in Vcl.TGlobalMap.
	/// </summary>
	static GPBlendShape()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPBlendShape", "Ixvotix.BasicLab.GPBlendShape" );
	}
	/// <summary>
	/// Has no body; calling it is enough to make the runtime run the static constructor, so the
	/// name pair is registered before it is needed.
	/// </summary>
	new public static void ____ForceInit____() {}
/// <summary>
/// One slot per cached property. Each slot records whether it was assigned, so an unassigned slot
/// lets the getter fall through to the native value or the default.
/// </summary>
private class __T_VCL_TMP_STORAGE__
{
	public VclTmpStorage<Ixvotix.BasicLab.GPBlendShapeType> ShapeType;
	public VclTmpStorage<System.Single> Focus;
	public VclTmpStorage<System.Single> Scale;
}
/// <summary>
/// Null means setters go straight to the native object. Non-null means every setter writes here,
/// even when a handle already exists.
/// </summary>
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	#region Storage handling
	/// <summary>
	/// Reports only whether the cache object exists, not whether any slot in it is assigned.
	/// </summary>
	public override bool Get_Has_Storage()
	{
	   return __VCL_TMP_Storage__ != null;
	}
	/// <summary>
	/// Leaves an existing cache untouched. A new cache is filled from the native getters only when
	/// a handle exists; without one it starts empty, so the getters keep returning defaults. The
	/// base call runs after the cache is in place.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				storage.ShapeType.Set( ShapeType );
				storage.Focus.Set( Focus );
				storage.Scale.Set( Scale );
			}
			__VCL_TMP_Storage__ = storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	/// <summary>
	/// Drains the cache into the native object, but only when a handle exists; without one the
	/// cache is kept for a later call.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr _HANDLE_ = Get_Own_Handle();
		if( _HANDLE_ != IntPtr.Zero )
		{
		    if( __VCL_TMP_Storage__ != null )
		    {
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// Clearing the field first matters because the setters below write into the cache
				// whenever it is non-null. If the field were left in place, the values would loop
				// back into the cache and never reach the native object.
				__VCL_TMP_Storage__ = null;        // !!! MUST SET IT TO NULL HERE !!!!
				// Only assigned slots are pushed, so a property never set while cached keeps
				// whatever the native object already holds.
				if( storage.ShapeType.IsAssigned() )
					ShapeType = storage.ShapeType.Get();
				if( storage.Focus.IsAssigned() )
					Focus = storage.Focus.Get();
				if( storage.Scale.IsAssigned() )
					Scale = storage.Scale.Get();
		    }
		}
		base.VCL_PopulateFromStorage();
	}
	#endregion

		/// <summary>
		/// Reads fall back to GPBlendShapeType.None when neither the cache nor a handle supplies a
		/// value.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description("Specifies the shape type of the blend.")]
		[System.ComponentModel.DefaultValue(GPBlendShapeType.None)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual Ixvotix.BasicLab.GPBlendShapeType ShapeType
		{
			get
			{
				return __VCL_Getter_ShapeType( GPBlendShapeType.None );
			}
			set
			{
	// With no handle, a cache is created on demand. Once a cache exists, the value goes into it
	// and the method returns. The native setter therefore runs only when a handle exists and no
	// cache is present.
	if( Get_Own_Handle() == IntPtr.Zero )
        if( __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	if( __VCL_TMP_Storage__ != null )
	{
		__VCL_TMP_Storage__.ShapeType.Set( value );
		return;
	}
				LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_ShapeType(Get_Own_Handle(), value);
			}
		}

	/// <summary>
	/// Resolves in order: an assigned cache slot, then the native getter if a handle exists, then
	/// the caller's default. For example, with no handle and nothing assigned, the ShapeType getter
	/// gets None back.
	/// </summary>
	protected Ixvotix.BasicLab.GPBlendShapeType __VCL_Getter_ShapeType( Ixvotix.BasicLab.GPBlendShapeType _default_value_ )
	{
	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ShapeType.IsAssigned() )
		return __VCL_TMP_Storage__.ShapeType.Get();
	if( Get_Own_Handle() != IntPtr.Zero )
		return LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_ShapeType(Get_Own_Handle());
	return _default_value_;
	}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description("Specifies the focus of the blend.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.Single Focus
		{
			get
			{
				// Zero is the fallback when neither the cache nor the native object has a value.
				return __VCL_Getter_Focus( 0 );
			}
			set
			{
	// Same routing as ShapeType: the value is cached while a cache exists and goes native only
	// with a handle and no cache.
	if( Get_Own_Handle() == IntPtr.Zero )
        if( __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	if( __VCL_TMP_Storage__ != null )
	{
		__VCL_TMP_Storage__.Focus.Set( value );
		return;
	}
				LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Focus(Get_Own_Handle(), value);
			}
		}

	protected System.Single __VCL_Getter_Focus( System.Single _default_value_ )
	{
	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Focus.IsAssigned() )
		return __VCL_TMP_Storage__.Focus.Get();
	if( Get_Own_Handle() != IntPtr.Zero )
		return LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Focus(Get_Own_Handle());
	return _default_value_;
	}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the scale of the blend.")]
		[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue(1.0f)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.Single Scale
		{
			get
			{
				// With no handle and nothing cached, Scale reads as 1.0f. Once it is set while
				// cached, say to 2.5f, it reads 2.5f from the cache until the cache is drained to
				// the native object.
				return __VCL_Getter_Scale( 1.0f );
			}
			set
			{
	// Same cache-first routing as the other setters.
	if( Get_Own_Handle() == IntPtr.Zero )
        if( __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	if( __VCL_TMP_Storage__ != null )
	{
		__VCL_TMP_Storage__.Scale.Set( value );
		return;
	}
				LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Scale(Get_Own_Handle(), value);
			}
		}

	protected System.Single __VCL_Getter_Scale( System.Single _default_value_ )
	{
	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Scale.IsAssigned() )
		return __VCL_TMP_Storage__.Scale.Get();
	if( Get_Own_Handle() != IntPtr.Zero )
		return LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Scale(Get_Own_Handle());
	return _default_value_;
	}

		/// <summary>
		/// Hidden from the property grid but still serialized by the designer. Reads defer to the
		/// base class, and writes go through __VCL_SetBinaryDataProperty.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue(null)]
		public override VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}
			/// <summary>
			/// Builds an array of ShapeType as an int followed by the base class's entries. If the
			/// base returns null and ShapeType converts to 0, it returns null. With base data {4,
			/// 7} and ShapeType converting to 2, the result is {2, 4, 7}.
			/// </summary>
			public override int[] GetEnumsData()
			{
			int[] base_enums_data = base.GetEnumsData();
            int count = 1; // Start with 1 for 'own' enums
            if( base_enums_data != null )
                count += base_enums_data.Length;

            int[] ret_val = new int[ count ];

            bool data_is_default = true;

            ret_val[0] = (int)ShapeType;

            if( ret_val[0] != 0 )
                data_is_default = false;

            // A non-null base array forces a full array to be returned even when ShapeType is 0,
            // so the base entries keep their positions after slot 0.
            if( base_enums_data == null )
            {
                if( data_is_default )
                    return null;
            }
            else
                for( int i = 0; i < base_enums_data.Length; ++i )
                    ret_val[ i + 1 ] = base_enums_data[ i ];

            return ret_val;

			}

			/// <summary>
			/// Reads this class's single entry at start_index and hands the next index to the base,
			/// matching the layout GetEnumsData writes. An index at or past the array's end returns
			/// without touching ShapeType or calling the base.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
                if( start_index >= enums.Length )
                    return;

			    ShapeType = (Ixvotix.BasicLab.GPBlendShapeType)enums[ start_index ];
   		        base.SetEnumsData( enums, start_index + 1 );
   			}

		/// <summary>
		/// Drops the cache without draining it, so values held only there are lost. The base then
		/// clears its own state.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

    /// <summary>
    /// A cache is created when the container keeps one, so a child of a caching parent caches too.
    /// When copying, assigned slots in other's cache are copied one by one. If other has no cache,
    /// its values are read through its getters.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, GPBlendShape other )
    {
	if( container != null && container.Get_Has_Storage() )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	if( other != null )
	{
		if( other.__VCL_TMP_Storage__ != null )
		{
			if( other.__VCL_TMP_Storage__.ShapeType.IsAssigned() )
				ShapeType = other.__VCL_TMP_Storage__.ShapeType.Get();
			if( other.__VCL_TMP_Storage__.Focus.IsAssigned() )
				Focus = other.__VCL_TMP_Storage__.Focus.Get();
			if( other.__VCL_TMP_Storage__.Scale.IsAssigned() )
				Scale = other.__VCL_TMP_Storage__.Scale.Get();
		}
		else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
		{
			// Assigning through the setters routes each copied value to this object's cache or
			// native object by the usual rule.
			ShapeType = other.ShapeType;
			Focus = other.Focus;
			Scale = other.Scale;
		}
	}
    }
		/// <summary>
		/// Creates the cache before _VCL_InitMembers, so a standalone instance with neither
		/// container nor handle caches every value from the start.
		/// </summary>
		public GPBlendShape() : base()
		{
		    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
      /// <summary>
      /// Whether this instance starts with a cache depends only on the container's Get_Has_Storage.
      /// </summary>
      public GPBlendShape( Vcl.IVclContainer container ) : base( container )
      {
	_VCL_InitMembers( container, null );
      }
      public GPBlendShape( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
      {
	_VCL_InitMembers( container, null );
      }
      public GPBlendShape( Vcl.IVclContainer container, string property_name, GPBlendShape other ) : base( container, property_name, other )
      {
	_VCL_InitMembers( container, other );
      }
      /// <summary>
      /// The handle goes to the base, so values are read from the native object unless the
      /// container forces a cache.
      /// </summary>
      public GPBlendShape( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
      {
	_VCL_InitMembers( container, null );
      }
      public GPBlendShape( Vcl.IVclContainer container, IntPtr handle, GPBlendShape other ) : base( container, handle, other )
      {
	_VCL_InitMembers( container, other );
      }
      /// <summary>
      /// With no container, no cache is made here.
      /// </summary>
      public GPBlendShape( IntPtr handle ) : base( handle )
      {
	_VCL_InitMembers( null, null );
      }
}
}
//---------------------------------------------------------------------------
namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// Native entry points for the three blend-shape properties. Each takes the native instance
    /// handle first, and the enum is marshalled as its underlying integer value.
    /// </summary>
    internal class GPBlendShape
    {
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern Ixvotix.BasicLab.GPBlendShapeType LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_ShapeType( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_ShapeType( IntPtr _Instance, Ixvotix.BasicLab.GPBlendShapeType _Value );
		[System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab260.bpl", SetLastError=true )]
		public static extern System.Single LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Focus( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab260.bpl", SetLastError=true )]
		public static extern void LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Focus( IntPtr _Instance, System.Single _Value );
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern System.Single LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Scale( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab260.bpl", SetLastError=true )]
		public static extern void LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Scale( IntPtr _Instance, System.Single _Value );
    }
    }
namespace Ixvotix.BasicLab
{
/// <summary>
/// Groups a blend list, a blend shape and an enable flag. Only Enabled is cached here; Blends and
/// Shape are child wrappers that do their own caching.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("GDI+ blend properties class.")]
public class GPBlend : Vcl.VclProperty
{
/// <summary>
/// Child wrapper for the blend list. It is built in _VCL_InitMembers on every constructor path and
/// is replaced, not nulled, by the Blends setter.
/// </summary>
private Ixvotix.BasicLab.GPBlends __m_VCL_Blends;

/// <summary>
/// Child wrapper for the shape; it follows the same lifetime rules as the blend list.
/// </summary>
private Ixvotix.BasicLab.GPBlendShape __m_VCL_Shape;

	static GPBlend()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPBlend", "Ixvotix.BasicLab.GPBlend" );
	}
	new public static void ____ForceInit____() {}
private class __T_VCL_TMP_STORAGE__
{
	public VclTmpStorage<System.Boolean> Enabled;
}
/// <summary>
/// Caches only Enabled; the children keep their own caches.
/// </summary>
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	#region Storage handling
	public override bool Get_Has_Storage()
	{
	   return __VCL_TMP_Storage__ != null;
	}
	/// <summary>
	/// Snapshots Enabled from the native object only when a handle exists; an existing cache is
	/// kept as it is.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				storage.Enabled.Set( Enabled );
			}
			__VCL_TMP_Storage__ = storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage()
	{
		IntPtr _HANDLE_ = Get_Own_Handle();
		if( _HANDLE_ != IntPtr.Zero )
		{
		    if( __VCL_TMP_Storage__ != null )
		    {
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// Cleared before the setter below, so Enabled reaches the native object instead of
				// going back into the cache.
				__VCL_TMP_Storage__ = null;        // !!! MUST SET IT TO NULL HERE !!!!
				if( storage.Enabled.IsAssigned() )
					Enabled = storage.Enabled.Get();
		    }
		}
		base.VCL_PopulateFromStorage();
	}
	#endregion

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description("Specifies the blends.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual Ixvotix.BasicLab.GPBlends Blends
		{
			get
			{
				return __m_VCL_Blends;
			}
			// Unregisters the old child, then copies value into a new child named "Blends" with
			// this object as container. The old child is disposed only after the copy exists, and
			// value is disposed last because the copy reads from it. The caller gives up the
			// object it passes in.
			set
			{
				VclProperty __object__ = __m_VCL_Blends;;
				Remove_VCL_Child( __m_VCL_Blends );;
				__m_VCL_Blends = new Ixvotix.BasicLab.GPBlends( this, "Blends", value );;
				VclProperty.DisposeElement<VclProperty>( ref __object__ );;
				value.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description("Specifies the shape of the blend.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual Ixvotix.BasicLab.GPBlendShape Shape
		{
			get
			{
				return __m_VCL_Shape;
			}
			// Same order as Blends: unregister the old child, copy value into a new "Shape" child,
			// dispose the old child, then dispose value.
			set
			{
				VclProperty __object__ = __m_VCL_Shape;;
				Remove_VCL_Child( __m_VCL_Shape );;
				__m_VCL_Shape = new Ixvotix.BasicLab.GPBlendShape( this, "Shape", value );;
				VclProperty.DisposeElement<VclProperty>( ref __object__ );;
				value.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Enables or disables the blend.")]
		[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.Boolean Enabled
		{
			// Reads false when neither the cache nor the native object supplies a value.
			get
			{
				return __VCL_Getter_Enabled( false );
			}
			set
			{
	// Same cache-first routing as the GPBlendShape setters.
	if( Get_Own_Handle() == IntPtr.Zero )
        if( __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	if( __VCL_TMP_Storage__ != null )
	{
		__VCL_TMP_Storage__.Enabled.Set( value );
		return;
	}
				LocalImports.GPBlend.LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
			}
		}

	protected System.Boolean __VCL_Getter_Enabled( System.Boolean _default_value_ )
	{
	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
		return __VCL_TMP_Storage__.Enabled.Get();
	if( Get_Own_Handle() != IntPtr.Zero )
		return LocalImports.GPBlend.LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Enabled(Get_Own_Handle());
	return _default_value_;
	}


		/// <summary>
		/// Clears this cache, then tells both children to clear theirs. Every constructor path sets
		/// both child fields.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Blends.VCL_DestroyIntStorage();
			__m_VCL_Shape.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

    /// <summary>
    /// The children are built before Enabled is copied, either from other's children or empty, so
    /// Blends and Shape are set after every constructor.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, GPBlend other )
    {
	if( container != null && container.Get_Has_Storage() )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	if( other != null )
	{
		// Each child is built as a copy, so this object never shares a child with other.
		__m_VCL_Blends = new Ixvotix.BasicLab.GPBlends( this, "Blends", other.Blends );
		__m_VCL_Shape = new Ixvotix.BasicLab.GPBlendShape( this, "Shape", other.Shape );
		if( other.__VCL_TMP_Storage__ != null )
		{
			if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
				Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
		}
		else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
		{
			Enabled = other.Enabled;
		}
	}
	else
	{
		__m_VCL_Blends = new Ixvotix.BasicLab.GPBlends( this, "Blends" );
		__m_VCL_Shape = new Ixvotix.BasicLab.GPBlendShape( this, "Shape" );
	}
    }
		/// <summary>
		/// Creates the cache up front, so a standalone GPBlend caches Enabled until a handle
		/// appears.
		/// </summary>
		public GPBlend() : base()
		{
		    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
      public GPBlend( Vcl.IVclContainer container ) : base( container )
      {
	_VCL_InitMembers( container, null );
      }
      public GPBlend( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
      {
	_VCL_InitMembers( container, null );
      }
      public GPBlend( Vcl.IVclContainer container, string property_name, GPBlend other ) : base( container, property_name, other )
      {
	_VCL_InitMembers( container, other );
      }
      public GPBlend( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
      {
	_VCL_InitMembers( container, null );
      }
      public GPBlend( Vcl.IVclContainer container, IntPtr handle, GPBlend other ) : base( container, handle, other )
      {
	_VCL_InitMembers( container, other );
      }
      public GPBlend( IntPtr handle ) : base( handle )
      {
	_VCL_InitMembers( null, null );
      }

		/// <summary>
		/// Passes false to Dispose, the standard marker that cleanup comes from the finalizer
		/// rather than from user code.
		/// </summary>
		~GPBlend()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// Disposes both children before the base call. DisposeElement takes the fields by ref.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
            VclProperty.DisposeElement<Ixvotix.BasicLab.GPBlends>( ref __m_VCL_Blends );
            VclProperty.DisposeElement<Ixvotix.BasicLab.GPBlendShape>( ref __m_VCL_Shape );
            base.__INT_Disposed( disposing );
		}
	}
}
//---------------------------------------------------------------------------
namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// The Blends and Shape entry points exchange raw native handles. Enabled uses the default
    /// System.Boolean interop conversion, a 4-byte Win32 BOOL.
    /// </summary>
    internal class GPBlend
    {
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Blends( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Blends( IntPtr _Instance, IntPtr _Value );
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Shape( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Shape( IntPtr _Instance, IntPtr _Value );
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern System.Boolean LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Enabled( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Enabled( IntPtr _Instance, System.Boolean _Value );
    }
    }
namespace Ixvotix.BasicLab
{
/// <summary>
/// A point list with no cache. Every member reads Get_Own_Handle() on each call and forwards
/// straight to the native object, so the points live only on the native side.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("GDI+ list of point coordinates class.")]
public class GPPoints : Vcl.VclProperty
{
	static GPPoints()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPPoints", "Ixvotix.BasicLab.GPPoints" );
	}
	new public static void ____ForceInit____() {}
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Allows access to individual point from the list.")]
		public virtual System.Drawing.PointF get_Items( int AIndex )
		{
		// The native call fills ret_val through an out parameter. PointF is a plain struct of two
		// floats, so it marshals as a value.
		PointF ret_val;
            LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Items(Get_Own_Handle(), AIndex, out ret_val);
            return ret_val;
		}
		
		/// <summary>
		/// Write half of the get_/set_ pair. AIndex is passed to the native side as given, with no
		/// managed range check.
		/// </summary>
		public void set_Items( int AIndex, System.Drawing.PointF value )
		{
			LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_SetProperty_o_Items(Get_Own_Handle(), AIndex, value);
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Returns the count of points.")]
		public virtual int Count
		{
			// Read from the native object on every access, so it reflects Add and Clear
			// immediately.
			get
			{
				return LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Count(Get_Own_Handle());
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(null)]
		public override VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Removes all points on the native side; Count then reads the new native count.
		/// </summary>
		public void Clear()
		{
			LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Clear(Get_Own_Handle());
		}

		/// <summary>
		/// Appends one point given as separate X and Y floats rather than a PointF.
		/// </summary>
		public void Add( System.Single X, System.Single Y )
		{
			LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Add_o_Single_o_Single(Get_Own_Handle(), X, Y);
		}
		
		/// <summary>
		/// BeginUpdate and EndUpdate are forwarded one to one, and no nesting count is kept on the
		/// managed side. A typical sequence is BeginUpdate, several Add calls, then EndUpdate.
		/// </summary>
		public void BeginUpdate()
		{
			LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_BeginUpdate(Get_Own_Handle());
		}
		
		public void EndUpdate()
		{
			LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_EndUpdate(Get_Own_Handle());
		}
		
		/// <summary>
		/// The constructors only pass their arguments to the base, since GPPoints has no
		/// per-instance state of its own.
		/// </summary>
		public GPPoints() : base()
		{
		}
      public GPPoints( Vcl.IVclContainer container ) : base( container )
      {
      }
      public GPPoints( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
      {
      }
      public GPPoints( Vcl.IVclContainer container, string property_name, GPPoints other ) : base( container, property_name, other )
      {
      }
      public GPPoints( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
      {
      }
      public GPPoints( Vcl.IVclContainer container, IntPtr handle, GPPoints other ) : base( container, handle, other )
      {
      }
      public GPPoints( IntPtr handle ) : base( handle )
      {
      }

	}
}
//---------------------------------------------------------------------------
namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// Each entry point takes the native instance handle first. Add passes X and Y as two separate
    /// floats.
    /// </summary>
    internal class GPPoints
    {
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Items( IntPtr _Instance, int AIndex, out System.Drawing.PointF value );
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_SetProperty_o_Items( IntPtr _Instance, int AIndex, System.Drawing.PointF _Value );
		[System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab260.bpl", SetLastError=true )]
		public static extern int LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Count( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Clear( IntPtr _Instance);
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Add_o_Single_o_Single( IntPtr _Instance, System.Single X, System.Single Y);
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_BeginUpdate( IntPtr _Instance);
		[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_EndUpdate( IntPtr _Instance);
    }
    }
