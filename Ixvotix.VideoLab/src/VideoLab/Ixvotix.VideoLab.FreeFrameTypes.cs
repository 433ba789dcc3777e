/*
 * Wraps native FreeFrame parameter, parameter-list and version objects in managed properties that
 * pass the native instance handle to exported functions for every read and write.
 * FreeFrameParameter buffers AsBoolean, AsSingle and AsString in a private storage object while it
 * has no usable handle, and VCL_PopulateFromStorage pushes the assigned values to the native
 * object once a handle exists, then drops the buffer. Its value getters look first in the buffer,
 * then at the native object, then fall back to a fixed default. FreeFrameParameters returns a new
 * FreeFrameParameter wrapper around each handle the native list gives back, while FreeFrameVersion
 * only reads two unsigned numbers. Each class's static constructor registers its native class name
 * against its managed type name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.VideoLab
{
	[Description("FreeFrame parameter class.")]
	[ToolboxItem(false)]
	public class FreeFrameParameter : Vcl.VclProperty
	{
		/// <summary>
		/// A null value means values go straight to the native object; a non-null value means
		/// setters write here instead. The buffer is created by the parameterless constructor, by
		/// setters when there is no handle, by VCL_PopulateStorage, and by _VCL_InitMembers when
		/// the container has storage. It is cleared by VCL_PopulateFromStorage (only when a handle
		/// exists) and by VCL_DestroyIntStorage.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static FreeFrameParameter()
		{
			// Maps the native class name to this managed type name, once per type, before the type
			// is first used.
			Vcl.TGlobalMap.RegisterVclName("TVLFreeFrameParameter", "Ixvotix.VideoLab.FreeFrameParameter");
		}
		
		/// <summary>
		/// The empty body is enough: calling any static member makes the runtime run the static
		/// constructor first, so this forces the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		public override Boolean Get_Has_Storage()
		{
			// Reports only that a buffer exists, not that any slot in it has been assigned.
			return (__VCL_TMP_Storage__ != null);
		}

		public override void VCL_PopulateStorage(Boolean InvalidateHandle)
		{
			// An existing buffer is kept, so values already set are not lost when storage is
			// populated again.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Value = new __T_VCL_TMP_STORAGE__();

				__VCL_TMP_Storage__ = Value;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Instance = Get_Own_Handle();
			// With a zero handle the buffer is left in place, so a later call can still deliver
			// the values.
			if( ( Instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				// Only assigned slots are sent, in Boolean, Single, String order, so unset slots
				// leave the native values unchanged.
				if( __VCL_TMP_Storage__.AsBoolean.IsAssigned() )
					LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_SetProperty_o_AsBoolean(Instance, __VCL_TMP_Storage__.AsBoolean.Get());
				if( __VCL_TMP_Storage__.AsSingle.IsAssigned() )
					LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_SetProperty_o_AsSingle(Instance, __VCL_TMP_Storage__.AsSingle.Get());
				if( __VCL_TMP_Storage__.AsString.IsAssigned() )
					LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_SetProperty_o_AsString(Instance, __VCL_TMP_Storage__.AsString.Get());
				// Dropping the buffer after the push sends later getters and setters directly to
				// the native object.
				__VCL_TMP_Storage__ = null;
			}
			base.VCL_PopulateFromStorage();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Return the DisplayValue of the FreeFrame parameter.")]
		public virtual String DisplayValue
		{
			get { return __VCL_Getter_DisplayValue(); }
		}
		protected String __VCL_Getter_DisplayValue()
		{
		  	IntPtr Instance = Get_Own_Handle();
		  	// Without a handle this returns an empty string and skips the native call.
		  	if( Instance == IntPtr.Zero )
		  		return "";
		  	// The native getter returns a pointer to a string instance, which the helper turns
		  	// into a managed string.
		  	return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_DisplayValue(Instance));
		}

		[Description("Returns the default value of the property as Boolean.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual Boolean DefaultAsBoolean
		{
			// Reads the native default directly from the handle; buffered values play no part in
			// the Default properties.
			get { return LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_DefaultAsBoolean(Get_Own_Handle()); }
		}

		[Browsable(false)]
		[Description("Returns the default value of the property as Single(float).")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Single DefaultAsSingle
		{
			get { return LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_DefaultAsSingle(Get_Own_Handle()); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Returns the default value of the property as String.")]
		[Browsable(false)]
		public virtual String DefaultAsString
		{
			get { return __VCL_Getter_DefaultAsString(); }
		}
		protected String __VCL_Getter_DefaultAsString()
		{
		  	IntPtr Instance = Get_Own_Handle();
		  	if( Instance == IntPtr.Zero )
		  		return "";
		  	return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_DefaultAsString(Instance));
		}

		[Description("Sets or gets the value of the property as Boolean.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Boolean AsBoolean
		{
			get { return __VCL_Getter_AsBoolean(false); }
			set 
			{
				// When there is no handle and no buffer, a buffer is created so the value can be
				// kept. From then on, any existing buffer takes the value even if a handle exists,
				// and the native object only sees it after VCL_PopulateFromStorage. Example: new
				// FreeFrameParameter() then AsBoolean = true stores true in the buffer; after a
				// handle is attached and storage is populated, the native setter receives true.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.AsBoolean.Set( value );
					return;
				}

				LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_SetProperty_o_AsBoolean(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Lookup order is an assigned buffered value, then the native value if a handle exists,
		/// then _default_value_, which AsBoolean passes as false.
		/// </summary>
		protected Boolean __VCL_Getter_AsBoolean(Boolean _default_value_)
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.AsBoolean.IsAssigned() ) )
				return __VCL_TMP_Storage__.AsBoolean.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			{
			  	return LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_AsBoolean(Get_Own_Handle());
			}
		  	return _default_value_;
		}

		[Browsable(false)]
		[Description("Sets or gets the value of the property as Single(float).")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Single AsSingle
		{
			// 0f is returned when nothing is buffered and there is no handle.
			get { return __VCL_Getter_AsSingle(0f); }
			set 
			{
				// Same buffering rule as AsBoolean: with no handle the value is kept locally until
				// the storage is populated.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.AsSingle.Set( value );
					return;
				}

				LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_SetProperty_o_AsSingle(Get_Own_Handle(), value);
			}
		}
		protected System.Single __VCL_Getter_AsSingle(System.Single _default_value_)
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.AsSingle.IsAssigned() ) )
				return __VCL_TMP_Storage__.AsSingle.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			{
			  	return LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_AsSingle(Get_Own_Handle());
			}
		  	return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Sets or gets the value of the property as String.")]
		[Browsable(false)]
		public virtual String AsString
		{
			// An empty string is the fallback when nothing is buffered and there is no handle.
			get { return __VCL_Getter_AsString(""); }
			set 
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.AsString.Set( value );
					return;
				}

				// The value is marshalled as a null-terminated UTF-16 pointer (LPWStr) for the
				// native setter.
				LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_SetProperty_o_AsString(Get_Own_Handle(), value);
			}
		}
		protected String __VCL_Getter_AsString(String _default_value_)
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.AsString.IsAssigned() ) )
				return __VCL_TMP_Storage__.AsString.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			{
			  	// As with Name and DisplayValue, the returned string instance pointer is turned
			  	// into a managed string by the helper.
			  	return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_AsString(Get_Own_Handle()));
			}
		  	return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Return the name of the FreeFrame parameter.")]
		[Browsable(false)]
		public virtual String Name
		{
			get { return __VCL_Getter_Name(); }
		}
		protected String __VCL_Getter_Name()
		{
		  	// Name returns an empty string without a handle and is never buffered.
		  	IntPtr Instance = Get_Own_Handle();
		  	if( Instance == IntPtr.Zero )
		  		return "";
		  	return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.FreeFrameParameter.VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_Name(Instance));
		}

		// Members Init and Clear
		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Each slot records whether it was set, so unset slots are skipped when values are
			/// pushed and fall through to the native value or the default in getters.
			/// </summary>
			public Vcl.VclTmpStorage<Boolean> AsBoolean;
			public Vcl.VclTmpStorage<System.Single> AsSingle;
			public Vcl.VclTmpStorage<String> AsString;

		}
		
		public override void VCL_DestroyIntStorage()
		{
			// Discards any buffered values that were not yet pushed to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// If the container reports storage, this parameter buffers too. Values are then copied
		/// from other through the public setters, so they follow the same buffer-or-native rule. If
		/// other has a buffer, only its assigned slots are copied. Otherwise all three values are
		/// read through other's getters, but only when other has storage or a handle. A null other
		/// copies nothing.
		/// </summary>
		private void _VCL_InitMembers(Vcl.IVclContainer container, FreeFrameParameter other)
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
			{
				__T_VCL_TMP_STORAGE__ Value = new __T_VCL_TMP_STORAGE__();

				__VCL_TMP_Storage__ = Value;
			}

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.AsBoolean.IsAssigned() )
						AsBoolean = other.__VCL_TMP_Storage__.AsBoolean.Get();
					if( other.__VCL_TMP_Storage__.AsSingle.IsAssigned() )
						AsSingle = other.__VCL_TMP_Storage__.AsSingle.Get();
					if( other.__VCL_TMP_Storage__.AsString.IsAssigned() )
						AsString = other.__VCL_TMP_Storage__.AsString.Get();
				} else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					AsBoolean = other.AsBoolean;
					AsSingle = other.AsSingle;
					AsString = other.AsString;
				}
			}
		}
		
		/// <summary>
		/// The buffer is created before _VCL_InitMembers, so every value set before a handle exists
		/// is held locally.
		/// </summary>
		public FreeFrameParameter() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public FreeFrameParameter( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public FreeFrameParameter( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		/// <summary>
		/// other goes to both the base constructor and _VCL_InitMembers, which copies its three
		/// values.
		/// </summary>
		public FreeFrameParameter( Vcl.IVclContainer container, String property_name, FreeFrameParameter other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public FreeFrameParameter( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public FreeFrameParameter( Vcl.IVclContainer container, IntPtr handle, FreeFrameParameter other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		/// <summary>
		/// No buffer is created here, so with a nonzero handle setters call the native object
		/// directly. With a zero handle the first setter creates a buffer.
		/// </summary>
		public FreeFrameParameter( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

	}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points for a single parameter. Each takes the native instance handle first.
	/// String getters return instance pointers that callers convert, and the string setter marshals
	/// its value as LPWStr.
	/// </summary>
	internal class FreeFrameParameter
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_DisplayValue( IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern Boolean VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_DefaultAsBoolean( IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern System.Single VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_DefaultAsSingle( IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_DefaultAsString( IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern Boolean VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_AsBoolean( IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLFreeFrame_o_TVLFreeFrameParameter_o_SetProperty_o_AsBoolean( IntPtr _Instance,  Boolean _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern System.Single VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_AsSingle( IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLFreeFrame_o_TVLFreeFrameParameter_o_SetProperty_o_AsSingle( IntPtr _Instance,  System.Single _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_AsString( IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLFreeFrame_o_TVLFreeFrameParameter_o_SetProperty_o_AsString( IntPtr _Instance,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLFreeFrame_o_TVLFreeFrameParameter_o_GetProperty_o_Name( IntPtr _Instance);
	}
}

namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Read-only access to the native parameter list through its handle. The list hands out new
	/// wrappers on each call.
	/// </summary>
	[Description("List of FreeFrame filter parameters class.")]
	[ToolboxItem(false)]
	public class FreeFrameParameters : Vcl.VclProperty
	{
		static FreeFrameParameters()
		{
			// Registers the native list class name once, before the type is first used.
			Vcl.TGlobalMap.RegisterVclName("TVLFreeFrameParameters", "Ixvotix.VideoLab.FreeFrameParameters");
		}
		
		public static void ____ForceInit____()
		{
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Returns parameter by name.")]
		public virtual FreeFrameParameter get_ByName(String AName)
		{
			// Each call makes a new wrapper through the handle-only constructor, so it has no
			// buffer. If the native lookup returns a zero handle, the wrapper's string getters
			// give an empty string and AsBoolean gives false, and the first setter only creates a
			// buffer.
			return new FreeFrameParameter(LocalImports.FreeFrameParameters.VLFreeFrame_o_TVLFreeFrameParameters_o_GetProperty_o_ByName(Get_Own_Handle(), AName));
		}

		[Description("Access to an individual FreeFrame parameter.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual FreeFrameParameter get_Items(System.Int32 AIndex)
		{
			// AIndex goes to the native side unchecked, and each call returns a distinct wrapper
			// even for the same index.
			return new FreeFrameParameter(LocalImports.FreeFrameParameters.VLFreeFrame_o_TVLFreeFrameParameters_o_GetProperty_o_Items(Get_Own_Handle(), AIndex));
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Returns the parameters count.")]
		public virtual System.Int32 Count
		{
			// The count is read from the native object on each access, not cached.
			get { return LocalImports.FreeFrameParameters.VLFreeFrame_o_TVLFreeFrameParameters_o_GetProperty_o_Count(Get_Own_Handle()); }
		}

		/// <summary>
		/// Unlike the other properties, this one is visible to designer serialization. Its setter
		/// stores the value through the base class's binary-data helper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(null)]
		[Browsable(false)]
		public override Vcl.VclBinaryData InternalData
		{
			get 
			{
				return base.InternalData;
			}
			set 
			{
				base.__VCL_SetBinaryDataProperty(value);
			}
		}

		public FreeFrameParameters() : base()
		{
		}
		public FreeFrameParameters( Vcl.IVclContainer container ) : base( container )
		{
		}
		public FreeFrameParameters( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
		}
		public FreeFrameParameters( Vcl.IVclContainer container, String property_name, FreeFrameParameters other ) : base( container, property_name, other )
		{
		}
		public FreeFrameParameters( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		public FreeFrameParameters( Vcl.IVclContainer container, IntPtr handle, FreeFrameParameters other ) : base( container, handle, other )
		{
		}
		public FreeFrameParameters( IntPtr handle ) : base( handle )
		{
		}

	}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points for the parameter list. The name lookup marshals AName as LPWStr, and
	/// both lookups return a native handle.
	/// </summary>
	internal class FreeFrameParameters
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLFreeFrame_o_TVLFreeFrameParameters_o_GetProperty_o_ByName( IntPtr _Instance,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String AName);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLFreeFrame_o_TVLFreeFrameParameters_o_GetProperty_o_Items( IntPtr _Instance,  System.Int32 AIndex);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern System.Int32 VLFreeFrame_o_TVLFreeFrameParameters_o_GetProperty_o_Count( IntPtr _Instance);
	}
}

namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Exposes the major and minor version numbers of the loaded plug-in, read-only, from the
	/// native object.
	/// </summary>
	[Description("FreeFrame version info class.")]
	[ToolboxItem(false)]
	public class FreeFrameVersion : Vcl.VclProperty
	{
		static FreeFrameVersion()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLFreeFrameVersion", "Ixvotix.VideoLab.FreeFrameVersion");
		}
		
		public static void ____ForceInit____()
		{
		}
		
		[Browsable(false)]
		[Description("Returns the minor version of the loaded FreeFrame Plug-In.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual uint Minor
		{
			// Both numbers are read from the native object on every access.
			get { return LocalImports.FreeFrameVersion.VLFreeFrame_o_TVLFreeFrameVersion_o_GetProperty_o_Minor(Get_Own_Handle()); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Returns the major version of the loaded FreeFrame Plug-In.")]
		[Browsable(false)]
		public virtual uint Major
		{
			get { return LocalImports.FreeFrameVersion.VLFreeFrame_o_TVLFreeFrameVersion_o_GetProperty_o_Major(Get_Own_Handle()); }
		}

		public FreeFrameVersion() : base()
		{
		}
		public FreeFrameVersion( Vcl.IVclContainer container ) : base( container )
		{
		}
		public FreeFrameVersion( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
		}
		public FreeFrameVersion( Vcl.IVclContainer container, String property_name, FreeFrameVersion other ) : base( container, property_name, other )
		{
		}
		public FreeFrameVersion( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		public FreeFrameVersion( Vcl.IVclContainer container, IntPtr handle, FreeFrameVersion other ) : base( container, handle, other )
		{
		}
		public FreeFrameVersion( IntPtr handle ) : base( handle )
		{
		}

	}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points that return the two unsigned version numbers for a native instance
	/// handle.
	/// </summary>
	internal class FreeFrameVersion
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern uint VLFreeFrame_o_TVLFreeFrameVersion_o_GetProperty_o_Minor( IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		public static extern uint VLFreeFrame_o_TVLFreeFrameVersion_o_GetProperty_o_Major( IntPtr _Instance);
	}
}
