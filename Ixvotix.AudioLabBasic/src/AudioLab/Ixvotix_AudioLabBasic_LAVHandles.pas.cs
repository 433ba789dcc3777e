/*
 * Wraps native compression-option objects as .NET classes: a collection, a named base option, a
 * typed base option, and integer and 64-bit integer options. The numeric options keep Value either
 * in the native object reached through a handle or in a private temporary storage object. While
 * that storage exists it takes priority for both reads and writes. VCL_PopulateStorage copies the
 * native value into storage, and VCL_PopulateFromStorage detaches storage and pushes its value
 * back through the handle. Each class registers its native class name in a static constructor, and
 * the LocalImports classes hold the P/Invoke getters and setters that the Value properties call.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using System.ComponentModel;

namespace Ixvotix.AudioLab
{
	/// <summary>Compression options collection.</summary>
	[Description("Compression options collection.")]
	[ToolboxItem(false)]

	public class LAVCompressionOptions : VclPersistentCollection
	{
		/// <summary>
		/// Runs once before the type is first used and maps the native class name to this .NET type
		/// name in TGlobalMap; the other classes here repeat the pattern with their own pair.
		/// </summary>
		static LAVCompressionOptions()
		{
			TGlobalMap.RegisterVclName("TMLLAVCompressionOptions", "Ixvotix.AudioLab.LAVCompressionOptions");
		}

		/// <summary>
		/// Has no body; calling it still makes the runtime run the static constructor first, so the
		/// name registration happens at a chosen point rather than on first use.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public LAVCompressionOptions()
		{
		}

		public LAVCompressionOptions( IVclContainer container ) : base( container )
		{
		}

		public LAVCompressionOptions( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public LAVCompressionOptions( IVclContainer container, string property_name, LAVCompressionOptions other ) : base( container, property_name, other )
		{
		}

		public LAVCompressionOptions( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public LAVCompressionOptions( IVclContainer container, IntPtr handle, LAVCompressionOptions other ) : base( container, handle, other )
		{
		}

		public LAVCompressionOptions( IntPtr handle ) : base( handle ) {}
	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>Basic compression option.</summary>
	[Description("Basic compression option.")]
	[ToolboxItem(false)]

	public class LAVCompressionOption : NamedPersistentItem
	{
		static LAVCompressionOption()
		{
			TGlobalMap.RegisterVclName("TMLLAVCompressionOption", "Ixvotix.AudioLab.LAVCompressionOption");
		}

		public static void ____ForceInit____()
		{
		}

		public LAVCompressionOption()
		{
		}

		public LAVCompressionOption( IVclContainer container ) : base( container )
		{
		}

		public LAVCompressionOption( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public LAVCompressionOption( IVclContainer container, string property_name, LAVCompressionOption other ) : base( container, property_name, other )
		{
		}

		public LAVCompressionOption( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public LAVCompressionOption( IVclContainer container, IntPtr handle, LAVCompressionOption other ) : base( container, handle, other )
		{
		}

		public LAVCompressionOption( IntPtr handle ) : base( handle ) {}
	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>Basic generic compression option.</summary>
	[Description("Basic generic compression option.")]
	[ToolboxItem(false)]

	public class LAVTypedCompressionOption : LAVCompressionOption
	{
		static LAVTypedCompressionOption()
		{
			TGlobalMap.RegisterVclName("TMLLAVTypedCompressionOption", "Ixvotix.AudioLab.LAVTypedCompressionOption");
		}

		public static void ____ForceInit____()
		{
		}

		public LAVTypedCompressionOption()
		{
		}

		public LAVTypedCompressionOption( IVclContainer container ) : base( container )
		{
		}

		public LAVTypedCompressionOption( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public LAVTypedCompressionOption( IVclContainer container, string property_name, LAVTypedCompressionOption other ) : base( container, property_name, other )
		{
		}

		public LAVTypedCompressionOption( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public LAVTypedCompressionOption( IVclContainer container, IntPtr handle, LAVTypedCompressionOption other ) : base( container, handle, other )
		{
		}

		public LAVTypedCompressionOption( IntPtr handle ) : base( handle ) {}
	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>Integer compression option.</summary>
	[Description("Integer compression option.")]
	[ToolboxItem(false)]

	public class LAVCompressionOptionInteger : LAVTypedCompressionOption
	{
		static LAVCompressionOptionInteger()
		{
			TGlobalMap.RegisterVclName("TMLLAVCompressionOptionInteger", "Ixvotix.AudioLab.LAVCompressionOptionInteger");
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>Specifies the value of the option.</summary>
		[Description("Specifies the value of the option.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(0)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual int Value
		{
			get { return __VCL_Getter_Value( 0 ); }
			set
			{
				// With neither a native object nor storage there is nowhere to write, so storage
				// is created on demand and the value is kept locally.
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Storage wins over the handle even when both exist, so writes made in storage
				// mode reach the native object only later, through VCL_PopulateFromStorage.
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				// Reached only with a live handle and no storage, because the no-handle case
				// always has storage by this point.
				LocalImports.LAVCompressionOptionInteger.MLLAVSupport_o_TMLLAVCompressionOptionInteger_o_SetProperty_o_Value(  Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Reports whether this option currently keeps its value locally; _VCL_InitMembers asks a
		/// container the same question to decide whether to start in storage mode.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Switches to storage mode: if no storage exists yet, it is created and, when a native
		/// object is attached, seeded with the current native Value so later reads return the same
		/// number. Existing storage is left as is, and InvalidateHandle is passed on to the base.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ LocalTempStorage = new __T_VCL_TMP_STORAGE__();
				// Value is read while __VCL_TMP_Storage__ is still null, so the getter goes to the
				// native object and not to the new, empty storage.
				if(Get_Own_Handle() != IntPtr.Zero)  
					LocalTempStorage.Value.Set(Value);
				__VCL_TMP_Storage__ = LocalTempStorage;
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Leaves storage mode: with both a handle and storage present, the stored value is written
		/// to the native object and the storage is dropped; with no handle, storage stays, so
		/// nothing is lost.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if(( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ LocalTempStorage = __VCL_TMP_Storage__;
				// Storage must be cleared before the assignment below; otherwise the Value setter
				// would see storage and write the number back into it instead of calling the
				// native setter.
				__VCL_TMP_Storage__ = null;
				// An unassigned slot means Value was never set in storage mode, so the native
				// value is left untouched.
				if( LocalTempStorage.Value.IsAssigned() )
					Value = LocalTempStorage.Value.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Read order is assigned storage, then the native object, then _default_value_. For
		/// example, storage that was never set plus a live handle returns the native value, while
		/// no storage and no handle returns 0 through the Value getter.
		/// </summary>
		protected int __VCL_Getter_Value( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Value.IsAssigned() ) )
				return __VCL_TMP_Storage__.Value.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.LAVCompressionOptionInteger.MLLAVSupport_o_TMLLAVCompressionOptionInteger_o_GetProperty_o_Value( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Drops the storage without writing it to the native object, so a value set only in
		/// storage mode is discarded; after that, reads go to the handle or fall back to 0.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Shared tail of every constructor: it starts in storage mode when the container has
		/// storage, then copies other's value, preferring other's assigned storage over a native
		/// read.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, LAVCompressionOptionInteger other )
		{
			if(( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new LAVCompressionOptionInteger.__T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// If other holds storage that was never assigned, nothing is copied and this
				// option keeps its default; if other has no storage, its Value is read only when
				// it has a handle.
				if( other.__VCL_TMP_Storage__ != null)
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();
				}
				else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero ))
					Value = other.Value;
			}
		}

		public LAVCompressionOptionInteger()
		{
			// Parameterless construction has no container or handle, so storage is created up
			// front and Value starts unassigned, reading as 0.
			__VCL_TMP_Storage__ = new LAVCompressionOptionInteger.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null ); 
		}

		public LAVCompressionOptionInteger( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null ); 
		}

		public LAVCompressionOptionInteger( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null ); 
		}

		public LAVCompressionOptionInteger( IVclContainer container, string property_name, LAVCompressionOptionInteger other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other ); 
		}

		public LAVCompressionOptionInteger( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null ); 
		}

		public LAVCompressionOptionInteger( IVclContainer container, IntPtr handle, LAVCompressionOptionInteger other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other ); 
		}

		/// <summary>
		/// Without a container, no storage is created here, so Value reads and writes go straight
		/// to the native object when the handle is non-zero.
		/// </summary>
		public LAVCompressionOptionInteger( IntPtr handle ) : base( handle ) 
		{ 
			_VCL_InitMembers( null, null ); 
		}

		/// <summary>
		/// Holds the locally kept value; its slot records whether it was ever set, which is how
		/// reads tell a stored 0 apart from no value.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<int> Value;
		}

		/// <summary>
		/// Null means reads and writes go through the native handle; non-null means they go to this
		/// object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
}
namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		/// <summary>
		/// P/Invoke entry points for the native Value property, each taking the native instance
		/// pointer; SetLastError makes the runtime save the last OS error after each call for
		/// Marshal.GetLastWin32Error.
		/// </summary>
		class LAVCompressionOptionInteger
		{
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVCompressionOptionInteger_o_GetProperty_o_Value", SetLastError = true)]
			public static extern int MLLAVSupport_o_TMLLAVCompressionOptionInteger_o_GetProperty_o_Value(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVCompressionOptionInteger_o_SetProperty_o_Value", SetLastError = true)]
			public static extern void MLLAVSupport_o_TMLLAVCompressionOptionInteger_o_SetProperty_o_Value(IntPtr _Instance, int _Value);
		}
	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>64 bit integer compression option.</summary>
	[Description("64 bit integer compression option.")]
	[ToolboxItem(false)]

	public class LAVCompressionOptionInt64 : LAVTypedCompressionOption
	{
		static LAVCompressionOptionInt64()
		{
			TGlobalMap.RegisterVclName("TMLLAVCompressionOptionInt64", "Ixvotix.AudioLab.LAVCompressionOptionInt64");
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>Specifies the value of the option.</summary>
		[Description("Specifies the value of the option.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(0)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual long Value
		{
			// Same storage-first logic as the integer option, with 0L as the fallback and long
			// throughout, so a number beyond the int range, such as 5000000000, is kept exactly.
			get { return __VCL_Getter_Value( 0L ); }
			set
			{
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				// Only reached with a live handle and no storage, as in the integer version.
				LocalImports.LAVCompressionOptionInt64.MLLAVSupport_o_TMLLAVCompressionOptionInt64_o_SetProperty_o_Value(  Get_Own_Handle(), value );
			}
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle)
		{
			// Seeds new storage from the native 64-bit value while the field is still null, so the
			// getter reads the native side.
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ LocalTempStorage = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != IntPtr.Zero)  
					LocalTempStorage.Value.Set(Value);
				__VCL_TMP_Storage__ = LocalTempStorage;
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if(( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ LocalTempStorage = __VCL_TMP_Storage__;
				// Cleared before the assignment so that the setter calls the native setter instead
				// of refilling storage.
				__VCL_TMP_Storage__ = null;
				if( LocalTempStorage.Value.IsAssigned() )
					Value = LocalTempStorage.Value.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		protected long __VCL_Getter_Value( long _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Value.IsAssigned() ) )
				return __VCL_TMP_Storage__.Value.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.LAVCompressionOptionInt64.MLLAVSupport_o_TMLLAVCompressionOptionInt64_o_GetProperty_o_Value( Get_Own_Handle() );

			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Copies only from another 64-bit option, using the same precedence as the integer
		/// version: other's assigned storage first, then other's native value.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, LAVCompressionOptionInt64 other )
		{
			if(( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new LAVCompressionOptionInt64.__T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null)
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();
				}
				else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero ))
					Value = other.Value;
			}
		}

		public LAVCompressionOptionInt64()
		{
			// Storage is created first so that a parameterless instance keeps its value locally
			// until it is attached to a native object.
			__VCL_TMP_Storage__ = new LAVCompressionOptionInt64.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null ); 
		}

		public LAVCompressionOptionInt64( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null ); 
		}

		public LAVCompressionOptionInt64( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null ); 
		}

		public LAVCompressionOptionInt64( IVclContainer container, string property_name, LAVCompressionOptionInt64 other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other ); 
		}

		public LAVCompressionOptionInt64( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null ); 
		}

		public LAVCompressionOptionInt64( IVclContainer container, IntPtr handle, LAVCompressionOptionInt64 other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other ); 
		}

		public LAVCompressionOptionInt64( IntPtr handle ) : base( handle ) 
		{ 
			_VCL_InitMembers( null, null ); 
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<long> Value;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
}
namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Mirrors the integer imports but passes and returns long, matching the 64-bit option's
		/// Value.
		/// </summary>
		class LAVCompressionOptionInt64
		{
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVCompressionOptionInt64_o_GetProperty_o_Value", SetLastError = true)]
			public static extern long MLLAVSupport_o_TMLLAVCompressionOptionInt64_o_GetProperty_o_Value(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVCompressionOptionInt64_o_SetProperty_o_Value", SetLastError = true)]
			public static extern void MLLAVSupport_o_TMLLAVCompressionOptionInt64_o_SetProperty_o_Value(IntPtr _Instance, long _Value);
		}
	}
}
