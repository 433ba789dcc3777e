/*
 * Wraps unmanaged property objects in managed classes. Each class keeps its property values in a
 * private managed storage object while it has no handle, and forwards reads and writes to
 * functions imported from the library once Get_Own_Handle returns a non-zero handle.
 * VCL_PopulateStorage copies values from the handle into storage, and VCL_PopulateFromStorage
 * writes buffered values back and discards the storage. The hierarchy is BasicSetting, then
 * TypedSetting, then DCTAlgorithmSetting and IDCTAlgorithmSetting, with LAVCompressionPersistent
 * as a sibling. Each level owns a separate storage object and calls base after its own work, so
 * one call reaches every level. GetEnumsData and SetEnumsData pack enum properties into an int
 * array: the most derived level comes first, followed by the base levels.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using System.ComponentModel;

namespace Ixvotix
{
	namespace AudioLab
	{
		/// <summary>
		/// Carries one string property, Name, which is buffered or forwarded depending on whether a
		/// handle exists.
		/// </summary>
		[ToolboxItem(false)]
		[Description("Basic logging element properties class.")]
		public class LAVLoggingElement : VclProperty		
		{
			#region Class TmpStorage
            /// <summary>
            /// Holds one VclTmpStorage slot per property; IsAssigned separates a value that was set
            /// from one that was never touched.
            /// </summary>
            private class __T_VCL_TMP_STORAGE__
			{
                public VclTmpStorage< string > Name;
			}
			
			/// <summary>
			/// While non-null, Name is read from and written to this buffer. While null, Name goes
			/// straight through the handle.
			/// </summary>
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			#endregion
			#region Generated Code 
			/// <summary>
			/// Runs once before the type is first used, pairing the prefixed name with the full
			/// managed type name in the global map.
			/// </summary>
			static LAVLoggingElement()
			{
				Vcl.TGlobalMap.RegisterVclName( "TMLLAVLoggingElement", "Ixvotix.AudioLab.LAVLoggingElement" );
			}
			
            /// <summary>
            /// Has an empty body; calling it is enough to make the runtime run the static
            /// constructor, and so the registration. The new modifier hides the base class method
            /// of the same name.
            /// </summary>
            new public static void ____ForceInit____()
			{
			}
			#region Events 
			#endregion
			#region Fast Properties 
			#endregion
			#region Generated Properties
			/// <summary>
			/// Reports only this class's buffer; it does not consult base.
			/// </summary>
			public override bool Get_Has_Storage()
			{
			return !( __VCL_TMP_Storage__ == null );
			}
			
			/// <summary>
			/// Builds the buffer only when none exists, so values already buffered are not
			/// overwritten. Name is copied from the handle only if there is one; otherwise the new
			/// buffer stays empty. The base class then buffers its own members with the same flag.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					var tmp_storage = new __T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != IntPtr.Zero )
					{
						tmp_storage.Name.Set( Name );
					}
					__VCL_TMP_Storage__ = tmp_storage;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			/// <summary>
			/// Acts only when a handle exists. Otherwise the buffer stays as it is until a later
			/// call.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				IntPtr handle = Get_Own_Handle();
				if( handle != IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						var tmp_storage = __VCL_TMP_Storage__;
						// The buffer is detached before Name is assigned, so the setter sees no
						// storage and writes through the handle instead of buffering the value
						// again.
						__VCL_TMP_Storage__ = null;
						// A slot that was never set is skipped, which leaves the value on the
						// handle unchanged.
						if( tmp_storage.Name.IsAssigned() )
						{
							Name = tmp_storage.Name.Get();
						}
					}
				}
				base.VCL_PopulateFromStorage();
			}
			
			[DefaultValue("Auto Select")]
			[System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Description("Specifies the name of the element.")]
			[Browsable(true)]
			public virtual string Name
			{
				get
				{
					// Falls back to "Auto Select" when there is no buffered value and no handle.
					return __VCL_Getter_Name( "Auto Select" );
				}
			
				set
				{
					// Without a handle or a buffer the value would have nowhere to go, so a buffer
					// is created on demand.
					if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Name.Set( value );
					}
					else
					{
						// Reached only when there is a handle and no buffer, so the write goes
						// straight to the library.
						Ixvotix.AudioLab.LocalImports.LAVLoggingElement.MLLAVSupport_o_TMLLAVLoggingElement_o_SetProperty_o_Name( Get_Own_Handle(), value );
					}
				}
			}
			
			/// <summary>
			/// Resolves in a fixed order: an assigned buffer slot, then the handle, then the
			/// caller's default. For example, an instance made by the parameterless constructor has
			/// a buffer with Name unassigned and no handle, so it returns "Auto Select".
			/// </summary>
			protected string __VCL_Getter_Name( string _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Name.IsAssigned()  )
				{
					return __VCL_TMP_Storage__.Name.Get();
				}
				else
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Converts the pointer returned by the library into a managed string.
					return Vcl.Imports.VCL_GetStringFromInstance_Release(Ixvotix.AudioLab.LocalImports.LAVLoggingElement.MLLAVSupport_o_TMLLAVLoggingElement_o_GetProperty_o_Name( Get_Own_Handle ()));
				}
				else
				{
					return _default_value_;
				}
			}
			
			#endregion
			#region Class/Method Processing
			/// <summary>
			/// Drops buffered values without writing them anywhere, then lets the base class do the
			/// same for its members.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorage();
			}
			
			/// <summary>
			/// Shared by every constructor after the base constructor has run. A container that is
			/// itself buffering makes this object buffer too.
			/// </summary>
			void _VCL_InitMembers( Vcl.IVclContainer container, LAVLoggingElement other )
			{
				if( ( container != null ) && container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			
				if( other != null )
				{
					// If the source is buffering, only its assigned slot is copied, so an unset
					// Name stays unset here.
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Name.IsAssigned()  ) 
						{
							Name = other.__VCL_TMP_Storage__.Name.Get();
						}
					}
					else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						Name = other.Name;
					}
				}
			}
			
			/// <summary>
			/// Creates the buffer up front, so a Name set before any handle exists is kept. With
			/// two null arguments, _VCL_InitMembers adds nothing further.
			/// </summary>
			public LAVLoggingElement() : 
				base()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers( null, null );
			}
			
			/// <summary>
			/// Buffers only when the container reports storage; otherwise the buffer stays null
			/// until the setter needs one.
			/// </summary>
			public LAVLoggingElement( Vcl.IVclContainer container ) : 
				base( container )
			{
				_VCL_InitMembers( container, null );
			}
			
			public LAVLoggingElement( Vcl.IVclContainer container, string property_name ) : 
				base( container, property_name )
			{
				_VCL_InitMembers( container, null );
			}
			
			/// <summary>
			/// Copies Name from other after the base has copied its own members.
			/// </summary>
			public LAVLoggingElement( Vcl.IVclContainer container, string property_name, LAVLoggingElement other ) : 
				base( container, property_name, other )
			{
				_VCL_InitMembers( container, other );
			}
			
			public LAVLoggingElement( Vcl.IVclContainer container, IntPtr handle ) : 
				base( container, handle )
			{
				_VCL_InitMembers( container, null );
			}
			
			public LAVLoggingElement( Vcl.IVclContainer container, IntPtr handle, LAVLoggingElement other ) : 
				base( container, handle, other )
			{
				_VCL_InitMembers( container, other );
			}
			
			/// <summary>
			/// Starts with no buffer, so Name is read from and written to this handle directly.
			/// </summary>
			public LAVLoggingElement( IntPtr handle ) : 
				base( handle )
			{
				_VCL_InitMembers( null, null );
			}
			#endregion
			#endregion
		}
	}
}

namespace Ixvotix
{
	namespace AudioLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Declares the entry points imported from the package library; SetLastError makes the
			/// error code readable through Marshal.GetLastWin32Error after a call.
			/// </summary>
			class LAVLoggingElement
			{
				#region Imports
				/// <summary>
				/// Returns a pointer that the managed getter converts into a string.
				/// </summary>
				[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError = true)]
				unsafe public static extern System.IntPtr MLLAVSupport_o_TMLLAVLoggingElement_o_GetProperty_o_Name(System.IntPtr _Instance);
				
				/// <summary>
				/// Passes the string as a null-terminated UTF-16 pointer.
				/// </summary>
				[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError = true)]
				unsafe public static extern void MLLAVSupport_o_TMLLAVLoggingElement_o_SetProperty_o_Name(System.IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
				#endregion
			}
		}
	}
}

namespace Ixvotix
{
	namespace AudioLab
	{
		/// <summary>
		/// Declares no properties of its own. It registers its name and forwards each constructor
		/// to the base, serving as the common base for the setting classes below.
		/// </summary>
		[Description("Basic settings class.")]
		[ToolboxItem(false)]
		public class BasicSetting : VclProperty
		{
			#region Generated Code 
			static BasicSetting()
			{
				// Registers this type's name pair in the global map, as the other classes do.
				Vcl.TGlobalMap.RegisterVclName( "TMLBasicSetting", "Ixvotix.AudioLab.BasicSetting" );
			}
			
            new public static void ____ForceInit____()
			{
			}
			#region Events 
			#endregion
			#region Fast Properties 
			#endregion
			#region Generated Properties
			#endregion
			#region Class/Method Processing
			/// <summary>
			/// Each constructor only forwards its arguments, because this level has no members to
			/// initialise.
			/// </summary>
			public BasicSetting() : 
				base()
			{
			}
			
			public BasicSetting( Vcl.IVclContainer container ) : 
				base( container )
			{
			}
			
			public BasicSetting( Vcl.IVclContainer container, string property_name ) : 
				base( container, property_name )
			{
			}
			
			public BasicSetting( Vcl.IVclContainer container, string property_name, BasicSetting other ) : 
				base( container, property_name, other )
			{
			}
			
			public BasicSetting( Vcl.IVclContainer container, IntPtr handle ) : 
				base( container, handle )
			{
			}
			
			public BasicSetting( Vcl.IVclContainer container, IntPtr handle, BasicSetting other ) : 
				base( container, handle, other )
			{
			}
			
			public BasicSetting( IntPtr handle ) : 
				base( handle )
			{
			}
			#endregion
			#endregion
		}
	}
}

namespace Ixvotix
{
	namespace AudioLab
	{
		/// <summary>
		/// Adds a Mode property, using the same buffer-or-handle scheme as LAVLoggingElement, and
		/// contributes Mode to the enum array.
		/// </summary>
		[Description("Typed setting class.")]
		[ToolboxItem(false)]
		public class TypedSetting : BasicSetting
		{
			#region Class TmpStorage
            /// <summary>
            /// Private to this level, so it does not collide with the storage classes declared in
            /// derived types.
            /// </summary>
            private class __T_VCL_TMP_STORAGE__
			{
                public VclTmpStorage< LAVParameterMode > Mode;
			}
			
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			#endregion
			#region Generated Code 
			static TypedSetting()
			{
				Vcl.TGlobalMap.RegisterVclName( "TMLTypedSetting", "Ixvotix.AudioLab.TypedSetting" );
			}
			
            new public static void ____ForceInit____()
			{
			}
			#region Events 
			#endregion
			#region Fast Properties 
			#endregion
			#region Generated Properties
			public override bool Get_Has_Storage()
			{
			return !( __VCL_TMP_Storage__ == null );
			}
			
			/// <summary>
			/// Captures Mode from the handle when a handle exists, then continues into
			/// BasicSetting.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					var tmp_storage = new __T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != IntPtr.Zero )
					{
						tmp_storage.Mode.Set( Mode );
					}
					__VCL_TMP_Storage__ = tmp_storage;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			public override void VCL_PopulateFromStorage()
			{
				IntPtr handle = Get_Own_Handle();
				if( handle != IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						var tmp_storage = __VCL_TMP_Storage__;
						// Detaching first makes the Mode setter below write through the handle.
						__VCL_TMP_Storage__ = null;
						if( tmp_storage.Mode.IsAssigned() )
						{
							Mode = tmp_storage.Mode.Get();
						}
					}
				}
				base.VCL_PopulateFromStorage();
			}
			
			/// <summary>
			/// Hidden from designer serialization; Mode travels through GetEnumsData instead.
			/// </summary>
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Description("Specifies the mode of the setting.")]
			[DefaultValue(LAVParameterMode.Default)]
			[Browsable(true)]
			[System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			public virtual LAVParameterMode Mode
			{
				get
				{
					// Returns LAVParameterMode.Default when nothing is buffered and there is no
					// handle.
					return __VCL_Getter_Mode( LAVParameterMode.Default );
				}
			
				set
				{
					// Creates a buffer on demand when there is neither a handle nor storage.
					if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Mode.Set( value );
					}
					else
					{
						Ixvotix.AudioLab.LocalImports.TypedSetting.MLLAVSupport_o_TMLTypedSetting_o_SetProperty_o_Mode( Get_Own_Handle(), value );
					}
				}
			}
			
			/// <summary>
			/// Checks an assigned buffer slot first, then the handle, then the default.
			/// </summary>
			protected LAVParameterMode __VCL_Getter_Mode( LAVParameterMode _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Mode.IsAssigned()  )
				{
					return __VCL_TMP_Storage__.Mode.Get();
				}
				else
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					return Ixvotix.AudioLab.LocalImports.TypedSetting.MLLAVSupport_o_TMLTypedSetting_o_GetProperty_o_Mode( Get_Own_Handle ());
				}
				else
				{
					return _default_value_;
				}
			}
			
			/// <summary>
			/// Excluded from the property grid but serialized. The getter defers to base, and the
			/// setter goes through __VCL_SetBinaryDataProperty.
			/// </summary>
			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[DefaultValue(null)]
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
			#endregion
			#region Class/Method Processing
			/// <summary>
			/// Puts Mode at index 0, followed by whatever the base returns. If the base returns
			/// null and Mode is 0, the result is null. Examples: base null with Mode 2 gives [2];
			/// base [5,7] with Mode 0 gives [0,5,7].
			/// </summary>
			public override int[] GetEnumsData()
			{
				int[] data = base.GetEnumsData();
				int length = 1;
				if( data != null )
				{
					length += data.Length;
				}
				
				int[] enums = new int[length];
				bool can_return_null = true;
				
				enums[0] = (int)Mode;
				// Matters only when the base returned null; a non-null base array is always
				// returned.
				if( (int)Mode != 0 ) can_return_null = false;
				
				if( data == null )
				{
					if( can_return_null )
					{
						return null;
					}
				}
				else
				{
					for( int i = 0; i < data.Length; i ++ )
					{
						enums[i + 1] = data[i];
					}
				}
				
				return enums;
			}
			
			/// <summary>
			/// Mirrors GetEnumsData by reading Mode at start_index and handing start_index + 1 to
			/// the base. The enums argument must not be null, because its Length is read first.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
				// An index past the end stops the whole chain, so Mode and all base members keep
				// their values.
				if( start_index >= enums.Length )
				{
					return;
				}
				
				Mode = (LAVParameterMode)enums[start_index];
				base.SetEnumsData( enums, start_index + 1 );
			}

			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorage();
			}
			
			/// <summary>
			/// Follows the same rules as the LAVLoggingElement version, applied to Mode.
			/// </summary>
			void _VCL_InitMembers( Vcl.IVclContainer container, TypedSetting other )
			{
				if( ( container != null ) && container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			
				if( other != null )
				{
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Mode.IsAssigned()  ) 
						{
							Mode = other.__VCL_TMP_Storage__.Mode.Get();
						}
					}
					else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						Mode = other.Mode;
					}
				}
			}
			
			/// <summary>
			/// Creates the buffer immediately so a Mode set before any handle exists is kept.
			/// </summary>
			public TypedSetting() : 
				base()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers( null, null );
			}
			
			public TypedSetting( Vcl.IVclContainer container ) : 
				base( container )
			{
				_VCL_InitMembers( container, null );
			}
			
			public TypedSetting( Vcl.IVclContainer container, string property_name ) : 
				base( container, property_name )
			{
				_VCL_InitMembers( container, null );
			}
			
			/// <summary>
			/// Copies Mode from other once the BasicSetting constructor has run.
			/// </summary>
			public TypedSetting( Vcl.IVclContainer container, string property_name, TypedSetting other ) : 
				base( container, property_name, other )
			{
				_VCL_InitMembers( container, other );
			}
			
			public TypedSetting( Vcl.IVclContainer container, IntPtr handle ) : 
				base( container, handle )
			{
				_VCL_InitMembers( container, null );
			}
			
			public TypedSetting( Vcl.IVclContainer container, IntPtr handle, TypedSetting other ) : 
				base( container, handle, other )
			{
				_VCL_InitMembers( container, other );
			}
			
			/// <summary>
			/// With only a handle, Mode is always forwarded to that handle.
			/// </summary>
			public TypedSetting( IntPtr handle ) : 
				base( handle )
			{
				_VCL_InitMembers( null, null );
			}
			#endregion
			#endregion
		}
	}
}

namespace Ixvotix
{
	namespace AudioLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Imports the Mode accessors, which pass the enum by value as its underlying integer
			/// type.
			/// </summary>
			class TypedSetting
			{
				#region Imports
				[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError = true)]
				unsafe public static extern LAVParameterMode MLLAVSupport_o_TMLTypedSetting_o_GetProperty_o_Mode(System.IntPtr _Instance);
				
				[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError = true)]
				unsafe public static extern void MLLAVSupport_o_TMLTypedSetting_o_SetProperty_o_Mode(System.IntPtr _Instance, LAVParameterMode _Value);
				#endregion
			}
		}
	}
}

namespace Ixvotix
{
	namespace AudioLab
	{
		/// <summary>
		/// Declares no properties of its own; it registers its name and forwards each constructor
		/// to BasicSetting.
		/// </summary>
		[ToolboxItem(false)]
		[Description("Basic compression settings class.")]
		public class LAVCompressionPersistent : BasicSetting
		{
			#region Generated Code 
			static LAVCompressionPersistent()
			{
				Vcl.TGlobalMap.RegisterVclName( "TMLLAVCompressionPersistent", "Ixvotix.AudioLab.LAVCompressionPersistent" );
			}
			
            new public static void ____ForceInit____()
			{
			}
			#region Events 
			#endregion
			#region Fast Properties 
			#endregion
			#region Generated Properties
			#endregion
			#region Class/Method Processing
			/// <summary>
			/// Each constructor only forwards its arguments to BasicSetting.
			/// </summary>
			public LAVCompressionPersistent() : 
				base()
			{
			}
			
			public LAVCompressionPersistent( Vcl.IVclContainer container ) : 
				base( container )
			{
			}
			
			public LAVCompressionPersistent( Vcl.IVclContainer container, string property_name ) : 
				base( container, property_name )
			{
			}
			
			public LAVCompressionPersistent( Vcl.IVclContainer container, string property_name, LAVCompressionPersistent other ) : 
				base( container, property_name, other )
			{
			}
			
			public LAVCompressionPersistent( Vcl.IVclContainer container, IntPtr handle ) : 
				base( container, handle )
			{
			}
			
			public LAVCompressionPersistent( Vcl.IVclContainer container, IntPtr handle, LAVCompressionPersistent other ) : 
				base( container, handle, other )
			{
			}
			
			public LAVCompressionPersistent( IntPtr handle ) : 
				base( handle )
			{
			}
			#endregion
			#endregion
		}
	}
}

namespace Ixvotix
{
	namespace AudioLab
	{
		/// <summary>
		/// Adds a Value of type LAVDCTAlgorithm on top of TypedSetting's Mode. Its storage is
		/// separate from TypedSetting's, and every override calls base, so both levels are buffered
		/// and restored together.
		/// </summary>
		[Description("Skip DCT algorithm setting.")]
		[ToolboxItem(false)]
		public class DCTAlgorithmSetting : TypedSetting
		{
			#region Class TmpStorage
            private class __T_VCL_TMP_STORAGE__
			{
                public VclTmpStorage< LAVDCTAlgorithm > Value;
			}
			
			/// <summary>
			/// Buffers only Value; Mode lives in TypedSetting's own private storage.
			/// </summary>
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			#endregion
			#region Generated Code 
			static DCTAlgorithmSetting()
			{
				Vcl.TGlobalMap.RegisterVclName( "TMLDCTAlgorithmSetting", "Ixvotix.AudioLab.DCTAlgorithmSetting" );
			}
			
            new public static void ____ForceInit____()
			{
			}
			#region Events 
			#endregion
			#region Fast Properties 
			#endregion
			#region Generated Properties
			/// <summary>
			/// Reports only this level's buffer. Because the method is virtual, TypedSetting's copy
			/// logic receives this answer when the source is a DCTAlgorithmSetting.
			/// </summary>
			public override bool Get_Has_Storage()
			{
			return !( __VCL_TMP_Storage__ == null );
			}
			
			/// <summary>
			/// Captures Value, then lets TypedSetting capture Mode.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					var tmp_storage = new __T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != IntPtr.Zero )
					{
						tmp_storage.Value.Set( Value );
					}
					__VCL_TMP_Storage__ = tmp_storage;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			public override void VCL_PopulateFromStorage()
			{
				IntPtr handle = Get_Own_Handle();
				if( handle != IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						var tmp_storage = __VCL_TMP_Storage__;
						// Detaches the buffer so the assignment below reaches the handle.
						__VCL_TMP_Storage__ = null;
						if( tmp_storage.Value.IsAssigned() )
						{
							Value = tmp_storage.Value.Get();
						}
					}
				}
				base.VCL_PopulateFromStorage();
			}
			
			[System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Description("Specifies the value of the setting.")]
			[Browsable(true)]
			public virtual LAVDCTAlgorithm Value
			{
				get
				{
					// Falls back to LAVDCTAlgorithm.Auto when nothing is buffered and there is no
					// handle.
					return __VCL_Getter_Value( LAVDCTAlgorithm.Auto );
				}
			
				set
				{
					// Creates a buffer on demand when there is neither a handle nor storage.
					if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Value.Set( value );
					}
					else
					{
						Ixvotix.AudioLab.LocalImports.DCTAlgorithmSetting.MLLAVSupport_o_TMLDCTAlgorithmSetting_o_SetProperty_o_Value( Get_Own_Handle(), value );
					}
				}
			}
			
			/// <summary>
			/// Checks an assigned buffer slot, then the handle, then the given default.
			/// </summary>
			protected LAVDCTAlgorithm __VCL_Getter_Value( LAVDCTAlgorithm _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Value.IsAssigned()  )
				{
					return __VCL_TMP_Storage__.Value.Get();
				}
				else
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					return Ixvotix.AudioLab.LocalImports.DCTAlgorithmSetting.MLLAVSupport_o_TMLDCTAlgorithmSetting_o_GetProperty_o_Value( Get_Own_Handle ());
				}
				else
				{
					return _default_value_;
				}
			}
			
			/// <summary>
			/// Same serialization arrangement as TypedSetting: hidden from the grid, written
			/// through __VCL_SetBinaryDataProperty.
			/// </summary>
			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[DefaultValue(null)]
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
			#endregion
			#region Class/Method Processing
			/// <summary>
			/// Always returns an array, even when every value is zero. Value comes first, then
			/// TypedSetting's entries. For example, Value 1 with Mode 0 gives [1] because
			/// TypedSetting returns null; Value 1 with Mode 2 gives [1,2].
			/// </summary>
			public override int[] GetEnumsData()
			{
				int[] data = base.GetEnumsData();
				
				int length = 1;
				if( data != null )
				{
					length += data.Length;
				}
				
				int[] enums = new int[length];
				
				enums[0] = (int)Value;

				if( data != null )
				{
					for( int i = 0; i < data.Length; i ++ )
					{
						enums[i + 1] = data[i];
					}
				}
				
				return enums;
			}
			
			/// <summary>
			/// Reads Value at start_index, then TypedSetting reads Mode at start_index + 1. For
			/// example, [3,1] from index 0 sets Value 3 and Mode 1, while [3] sets only Value and
			/// leaves Mode unchanged.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
				if( start_index >= enums.Length )
				{
					return;
				}
				
				Value = (LAVDCTAlgorithm)enums[start_index];
				base.SetEnumsData( enums, start_index + 1 );
			}

			/// <summary>
			/// Clears this level's buffer, then TypedSetting's and the levels above.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorage();
			}
			
			/// <summary>
			/// Copies only Value here, because TypedSetting's _VCL_InitMembers has already copied
			/// Mode during base construction.
			/// </summary>
			void _VCL_InitMembers( Vcl.IVclContainer container, DCTAlgorithmSetting other )
			{
				if( ( container != null ) && container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			
				if( other != null )
				{
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Value.IsAssigned()  ) 
						{
							Value = other.__VCL_TMP_Storage__.Value.Get();
						}
					}
					else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						Value = other.Value;
					}
				}
			}
			
			/// <summary>
			/// Gives this level its own buffer; TypedSetting's parameterless constructor has
			/// already created one for Mode.
			/// </summary>
			public DCTAlgorithmSetting() : 
				base()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers( null, null );
			}
			
			public DCTAlgorithmSetting( Vcl.IVclContainer container ) : 
				base( container )
			{
				_VCL_InitMembers( container, null );
			}
			
			public DCTAlgorithmSetting( Vcl.IVclContainer container, string property_name ) : 
				base( container, property_name )
			{
				_VCL_InitMembers( container, null );
			}
			
			/// <summary>
			/// Copies Value from other after the base constructor has copied Mode.
			/// </summary>
			public DCTAlgorithmSetting( Vcl.IVclContainer container, string property_name, DCTAlgorithmSetting other ) : 
				base( container, property_name, other )
			{
				_VCL_InitMembers( container, other );
			}
			
			public DCTAlgorithmSetting( Vcl.IVclContainer container, IntPtr handle ) : 
				base( container, handle )
			{
				_VCL_InitMembers( container, null );
			}
			
			public DCTAlgorithmSetting( Vcl.IVclContainer container, IntPtr handle, DCTAlgorithmSetting other ) : 
				base( container, handle, other )
			{
				_VCL_InitMembers( container, other );
			}
			
			/// <summary>
			/// With only a handle, Value and Mode are both forwarded to it.
			/// </summary>
			public DCTAlgorithmSetting( IntPtr handle ) : 
				base( handle )
			{
				_VCL_InitMembers( null, null );
			}
			#endregion
			#endregion
		}
	}
}

namespace Ixvotix
{
	namespace AudioLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Imports the Value accessors, which pass LAVDCTAlgorithm by value.
			/// </summary>
			class DCTAlgorithmSetting
			{
				#region Imports
				[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError = true)]
				unsafe public static extern LAVDCTAlgorithm MLLAVSupport_o_TMLDCTAlgorithmSetting_o_GetProperty_o_Value(System.IntPtr _Instance);
				
				[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError = true)]
				unsafe public static extern void MLLAVSupport_o_TMLDCTAlgorithmSetting_o_SetProperty_o_Value(System.IntPtr _Instance, LAVDCTAlgorithm _Value);
				#endregion
			}
		}
	}
}

namespace Ixvotix
{
	namespace AudioLab
	{
		/// <summary>
		/// Applies the same scheme as DCTAlgorithmSetting to a Value of type LAVIDCTAlgorithm.
		/// </summary>
		[ToolboxItem(false)]
		[Description("Skip IDCT algorithm setting.")]
		public class IDCTAlgorithmSetting : TypedSetting
		{
			#region Class TmpStorage
            private class __T_VCL_TMP_STORAGE__
			{
                public VclTmpStorage< LAVIDCTAlgorithm > Value;
			}
			
			/// <summary>
			/// Buffers only Value; Mode stays in TypedSetting's storage.
			/// </summary>
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			#endregion
			#region Generated Code 
			static IDCTAlgorithmSetting()
			{
				Vcl.TGlobalMap.RegisterVclName( "TMLIDCTAlgorithmSetting", "Ixvotix.AudioLab.IDCTAlgorithmSetting" );
			}
			
            new public static void ____ForceInit____()
			{
			}
			#region Events 
			#endregion
			#region Fast Properties 
			#endregion
			#region Generated Properties
			/// <summary>
			/// Reports only this level's buffer, not TypedSetting's.
			/// </summary>
			public override bool Get_Has_Storage()
			{
			return !( __VCL_TMP_Storage__ == null );
			}
			
			/// <summary>
			/// Captures Value from the handle, then continues into TypedSetting.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					var tmp_storage = new __T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != IntPtr.Zero )
					{
						tmp_storage.Value.Set( Value );
					}
					__VCL_TMP_Storage__ = tmp_storage;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			public override void VCL_PopulateFromStorage()
			{
				IntPtr handle = Get_Own_Handle();
				if( handle != IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						var tmp_storage = __VCL_TMP_Storage__;
						// Detaches the buffer so the assignment writes through the handle.
						__VCL_TMP_Storage__ = null;
						if( tmp_storage.Value.IsAssigned() )
						{
							Value = tmp_storage.Value.Get();
						}
					}
				}
				base.VCL_PopulateFromStorage();
			}
			
			[Description("Specifies the value of the setting.")]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			[Browsable(true)]
			public virtual LAVIDCTAlgorithm Value
			{
				get
				{
					// Falls back to LAVIDCTAlgorithm.Auto when nothing is buffered and there is no
					// handle.
					return __VCL_Getter_Value( LAVIDCTAlgorithm.Auto );
				}
			
				set
				{
					if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Value.Set( value );
					}
					else
					{
						Ixvotix.AudioLab.LocalImports.IDCTAlgorithmSetting.MLLAVSupport_o_TMLIDCTAlgorithmSetting_o_SetProperty_o_Value( Get_Own_Handle(), value );
					}
				}
			}
			
			/// <summary>
			/// Checks an assigned buffer slot first, then the handle, then the default.
			/// </summary>
			protected LAVIDCTAlgorithm __VCL_Getter_Value( LAVIDCTAlgorithm _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Value.IsAssigned()  )
				{
					return __VCL_TMP_Storage__.Value.Get();
				}
				else
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					return Ixvotix.AudioLab.LocalImports.IDCTAlgorithmSetting.MLLAVSupport_o_TMLIDCTAlgorithmSetting_o_GetProperty_o_Value( Get_Own_Handle ());
				}
				else
				{
					return _default_value_;
				}
			}
			
			/// <summary>
			/// Hidden from the grid but serialized, with writes routed through
			/// __VCL_SetBinaryDataProperty.
			/// </summary>
			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[DefaultValue(null)]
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
			#endregion
			#region Class/Method Processing
			/// <summary>
			/// Always returns a non-null array of one entry plus the base's count, with Value at
			/// index 0.
			/// </summary>
			public override int[] GetEnumsData()
			{
				int[] data = base.GetEnumsData();
				
				int length = 1;
				if( data != null )
				{
					length += data.Length;
				}
				
				int[] enums = new int[length];
				
				enums[0] = (int)Value;

				if( data != null )
				{
					for( int i = 0; i < data.Length; i ++ )
					{
						enums[i + 1] = data[i];
					}
				}
				
				return enums;
			}
			
			/// <summary>
			/// Consumes one slot for Value and passes the next index to TypedSetting, in the same
			/// order GetEnumsData writes them.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
				if( start_index >= enums.Length )
				{
					return;
				}
				
				Value = (LAVIDCTAlgorithm)enums[start_index];
				base.SetEnumsData( enums, start_index + 1 );
			}

			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorage();
			}
			
			/// <summary>
			/// Copies only this level's Value; Mode is handled by TypedSetting.
			/// </summary>
			void _VCL_InitMembers( Vcl.IVclContainer container, IDCTAlgorithmSetting other )
			{
				if( ( container != null ) && container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			
				if( other != null )
				{
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Value.IsAssigned()  ) 
						{
							Value = other.__VCL_TMP_Storage__.Value.Get();
						}
					}
					else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						Value = other.Value;
					}
				}
			}
			
			/// <summary>
			/// Gives this level its own buffer so a Value set before any handle exists is kept.
			/// </summary>
			public IDCTAlgorithmSetting() : 
				base()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers( null, null );
			}
			
			public IDCTAlgorithmSetting( Vcl.IVclContainer container ) : 
				base( container )
			{
				_VCL_InitMembers( container, null );
			}
			
			public IDCTAlgorithmSetting( Vcl.IVclContainer container, string property_name ) : 
				base( container, property_name )
			{
				_VCL_InitMembers( container, null );
			}
			
			public IDCTAlgorithmSetting( Vcl.IVclContainer container, string property_name, IDCTAlgorithmSetting other ) : 
				base( container, property_name, other )
			{
				_VCL_InitMembers( container, other );
			}
			
			public IDCTAlgorithmSetting( Vcl.IVclContainer container, IntPtr handle ) : 
				base( container, handle )
			{
				_VCL_InitMembers( container, null );
			}
			
			public IDCTAlgorithmSetting( Vcl.IVclContainer container, IntPtr handle, IDCTAlgorithmSetting other ) : 
				base( container, handle, other )
			{
				_VCL_InitMembers( container, other );
			}
			
			/// <summary>
			/// With only a handle, reads and writes of Value go straight to it.
			/// </summary>
			public IDCTAlgorithmSetting( IntPtr handle ) : 
				base( handle )
			{
				_VCL_InitMembers( null, null );
			}
			#endregion
			#endregion
		}
	}
}

namespace Ixvotix
{
	namespace AudioLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Imports the Value accessors, which pass LAVIDCTAlgorithm by value.
			/// </summary>
			class IDCTAlgorithmSetting
			{
				#region Imports
				[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError = true)]
				unsafe public static extern LAVIDCTAlgorithm MLLAVSupport_o_TMLIDCTAlgorithmSetting_o_GetProperty_o_Value(System.IntPtr _Instance);
				
				[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError = true)]
				unsafe public static extern void MLLAVSupport_o_TMLIDCTAlgorithmSetting_o_SetProperty_o_Value(System.IntPtr _Instance, LAVIDCTAlgorithm _Value);
				#endregion
			}
		}
	}
}
