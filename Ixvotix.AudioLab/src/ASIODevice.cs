/*
 * Wraps native audio-device objects for .NET. ASIODevice holds a device name and an
 * ASIODeviceItems collection of ASIODeviceItem alternatives, and each wrapper reaches its native
 * counterpart through the P/Invoke entry points in the LocalImports classes. While a wrapper has a
 * __VCL_TMP_Storage__ buffer, DeviceName is read from and written to that buffer instead of the
 * native object. VCL_PopulateFromStorage later replays the buffered name onto the native object
 * and drops the buffer. Copy constructors carry the name and, for ASIODevice, the collection
 * content over from another wrapper, and each static constructor registers the native class name
 * against the .NET type name.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Ixvotix;
using System.Security.Cryptography;

using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Wrapper for one native collection item whose only own state is the device name, held either
	/// by the native object or by __VCL_TMP_Storage__.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "ASIO device collection item." )]
	public class ASIODeviceItem : VclCollectionItem
	{
	    /// <summary>
	    /// Buffer for values set while no native object should receive them; DeviceName is read
	    /// from it only after IsAssigned reports a stored value, so a name never set does not
	    /// overwrite the native one.
	    /// </summary>
	    class __T_VCL_TMP_STORAGE__
	    {
            public VclTmpStorage<string> DeviceName;
        }
	    /// <summary>
	    /// Non-null means the item is buffering: the DeviceName setter writes here and returns even
	    /// if a handle exists, and the getter prefers an assigned value from here.
	    /// </summary>
	    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static ASIODeviceItem()
		{
			// Maps the native class name to this type's full name in TGlobalMap; as a static
			// constructor it runs once, before the type is first used.
			TGlobalMap.RegisterVclName("TALASIODeviceItem", "Ixvotix.AudioLab.ASIODeviceItem");
		}

		/// <summary>
		/// Calling this empty static method forces the static constructor, and with it the name
		/// registration, to run.
		/// </summary>
		public new static void ____ForceInit____() {}

		public override bool Get_Has_Storage()
		{
			// True whenever a buffer object exists, whether or not it holds an assigned name.
			return ! ( __VCL_TMP_Storage__ == null );
		}

		/// <summary>
		/// Switches the item to buffering. The current name is captured from the native object only
		/// when a handle exists and no buffer is present yet; an existing buffer is kept, so values
		/// already buffered are not replaced.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					storage.DeviceName.Set( DeviceName );
				}
				__VCL_TMP_Storage__ = storage ;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Replays buffered values onto the native object. The field is cleared before the
		/// DeviceName assignment so that the setter finds no buffer and calls the native setter; in
		/// the other order the value would go straight back into the buffer. Example: "Mic" is
		/// buffered and the handle is now non-zero, so the buffer is detached and "Mic" reaches the
		/// native SetProperty call. With a zero handle nothing happens and the buffer stays.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr _Handle = Get_Own_Handle();
			if( ( _Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( Storage.DeviceName.IsAssigned() )
					DeviceName = Storage.DeviceName.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		[Browsable(true)]
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
		[Description( "Specifies the name of the device to be used." )]
		[DefaultValue("")]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual String DeviceName
		{
			get { return __VCL_Getter_DeviceName(""); }

			set
			{
				// A wrapper with neither a handle nor a buffer gets a new buffer here, so a value
				// set before the native object exists is kept instead of being passed with a zero
				// handle.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.DeviceName.Set( (string)( value ) );
					return;
				}

				// Reached only when there is no buffer, which after the line above means a
				// non-zero handle; the LPWStr attribute marshals the string as null-terminated
				// UTF-16.
				LocalImports.ASIODeviceItem.ALASIODevice_o_TALASIODeviceItem_o_SetProperty_o_DeviceName(Get_Own_Handle(), value);
				
			}
		}

		/// <summary>
		/// Resolution order: an assigned buffered value, then the native value when a handle
		/// exists, then _default_value_ (DeviceName passes an empty string, matching its
		/// DefaultValue).
		/// </summary>
		protected string __VCL_Getter_DeviceName( string _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.DeviceName.IsAssigned() ) )
				return __VCL_TMP_Storage__.DeviceName.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.ASIODeviceItem.ALASIODevice_o_TALASIODeviceItem_o_GetProperty_o_DeviceName( Get_Own_Handle() ) );
			return _default_value_;

		}

		/// <summary>
		/// Calls the native object with the current handle directly and ignores the buffer; the
		/// native Boolean result is returned as is.
		/// </summary>
		public bool ShowDeviceSelctDialog()
		{
			return LocalImports.ASIODeviceItem.ALASIODevice_o_TALASIODeviceItem_o_Method_o_ShowDeviceSelctDialog( Get_Own_Handle() );
		}

		public String[] GetDeviceList()
		{
			IStringArrayList _retValue_;
			// The native call fills an IStringArrayList through the out parameter, and
			// StringArrayList.GetStrings converts it into a string array.
			LocalImports.ASIODeviceItem.ALASIODevice_o_TALASIODeviceItem_o_Method_o_GetDeviceList( Get_Own_Handle(), out _retValue_ );
			return StringArrayList.GetStrings(_retValue_);
		}

		/// <summary>
		/// Discards the buffer, including any name not yet replayed, and then lets the base class
		/// clear its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		// ______ Initialization Instruction(s) _____
		private void _VCL_InitMembers( IVclContainer container, ASIODeviceItem other )
		{
			// An item created in a buffering container buffers as well, so its values wait for the
			// same native instantiation.
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				// If other is not buffering, its name is read through its property, which goes to
				// the native object. An other with no handle that reports no storage is skipped,
				// because its getter could only return the default empty string.
				if( other.__VCL_TMP_Storage__ == null )
				{
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						DeviceName = other.DeviceName;
					}
				}
				else
				{
					// From a buffering other, only an assigned name is copied. The copy goes
					// through this item's own setter, so it is buffered or sent to the native
					// object under the same rules.
					if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
						DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();

				}
			}
		}
		public ASIODeviceItem() : base()
		{
		    // An item made with no container and no handle starts out buffering, so a name set
		    // before it has a native object is kept.
		    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}
		public ASIODeviceItem(IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIODeviceItem(IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIODeviceItem(IVclContainer container, string property_name, ASIODeviceItem other) : base( container, property_name, (VclCollectionItem)other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Wraps an existing native item. A buffer is created only if the container is buffering;
		/// otherwise DeviceName goes straight to the native object.
		/// </summary>
		public ASIODeviceItem(IVclContainer container, IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIODeviceItem(IVclContainer container, IntPtr handle, ASIODeviceItem other) : base( container, handle, (VclCollectionItem)other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Without a container no buffer is created, so DeviceName reaches the native object
		/// directly whenever the handle is non-zero.
		/// </summary>
		public ASIODeviceItem(IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

	}
}

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
}
}

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	using Ixvotix;
	using Ixvotix.AudioLab;
	using System;
	using System.Runtime.InteropServices;
	using System.CodeDom.Compiler;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	/// <summary>
	/// Native entry points for the item, each taking the native instance pointer as its first
	/// argument; SetLastError = true makes the runtime save the last Win32 error after each call
	/// for Marshal.GetLastWin32Error.
	/// </summary>
	internal class ASIODeviceItem
	{
		// ===== Group: ASIODeviceItems, Class: ASIODeviceItem  =====

		// ===== Property: DeviceName  =====
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern IntPtr ALASIODevice_o_TALASIODeviceItem_o_GetProperty_o_DeviceName(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIODevice_o_TALASIODeviceItem_o_SetProperty_o_DeviceName(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);


		// === METHOD =========================================

		// ALASIODevice_o_TALASIODeviceItem_o_Method_o_ShowDeviceSelctDialog ( Return: Boolean )
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALASIODevice_o_TALASIODeviceItem_o_Method_o_ShowDeviceSelctDialog(IntPtr _Instance);


		// ALASIODevice_o_TALASIODeviceItem_o_Method_o_GetDeviceList ( Return: IStringArrayList )
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIODevice_o_TALASIODeviceItem_o_Method_o_GetDeviceList(IntPtr _Instance, out Ixvotix.IStringArrayList _o_Result_);

	}
}
}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Device property that uses the same buffered DeviceName handling as ASIODeviceItem and adds
	/// an owned AlternativeDevices collection.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "ASIO device." )]
	public class ASIODevice : VclProperty
	{
	    class __T_VCL_TMP_STORAGE__
	    {
            public VclTmpStorage<string> DeviceName;
        }
	    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Owned collection. Every constructor creates it through _VCL_InitMembers, the
		/// AlternativeDevices setter replaces it, and __INT_Disposed disposes it.
		/// </summary>
		ASIODeviceItems m_VCL_AlternativeDevices;

		static ASIODevice()
		{
			TGlobalMap.RegisterVclName("TALASIODevice", "Ixvotix.AudioLab.ASIODevice");
		}

		public new static void ____ForceInit____() {}

		public override bool Get_Has_Storage()
		{
			return ! ( __VCL_TMP_Storage__ == null );
		}

		/// <summary>
		/// Captures the name exactly as in ASIODeviceItem; the alternative-device collection is not
		/// touched here.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					storage.DeviceName.Set( DeviceName );
				}
				__VCL_TMP_Storage__ = storage ;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// The buffer is cleared before the name is replayed, for the same reason as in
		/// ASIODeviceItem: the setter must see no buffer in order to reach the native object.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr _Handle = Get_Own_Handle();
			if( ( _Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( Storage.DeviceName.IsAssigned() )
					DeviceName = Storage.DeviceName.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		[Browsable(true)]
		[Description( "Specifies a collection of alternative devices to be used if the primary one is not available." )]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public virtual Ixvotix.AudioLab.ASIODeviceItems AlternativeDevices
		{
			get { return m_VCL_AlternativeDevices; }
			// Assignment copies rather than adopts. The old collection is detached and disposed, a
			// new one is built from value's content under the property name "AlternativeDevices",
			// and value itself is then disposed, so the caller must not use the collection it
			// passed in.
			set 
			{
				// The old collection is held in a local so that it can be disposed after its
				// replacement exists.
				IDisposable disposable_local_value = m_VCL_AlternativeDevices;
				Remove_VCL_Child( m_VCL_AlternativeDevices );
				m_VCL_AlternativeDevices = new ASIODeviceItems( this, "AlternativeDevices", value );
				DisposeElement<IDisposable>( ref disposable_local_value );
                value.Dispose();
            }
		}

		[DefaultValue("")]
		[Description( "Specifies the name of the device to be used." )]
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual String DeviceName
		{
			get { return __VCL_Getter_DeviceName(""); }

			set
			{
				// Same buffering rule as ASIODeviceItem.DeviceName: with no handle a buffer is
				// created, and while a buffer exists the native setter is never called.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.DeviceName.Set( (string)( value ) );
					return;
				}

				LocalImports.ASIODevice.ALASIODevice_o_TALASIODevice_o_SetProperty_o_DeviceName(Get_Own_Handle(), value);
				
			}
		}

		protected string __VCL_Getter_DeviceName( string _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.DeviceName.IsAssigned() ) )
				return __VCL_TMP_Storage__.DeviceName.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.ASIODevice.ALASIODevice_o_TALASIODevice_o_GetProperty_o_DeviceName( Get_Own_Handle() ) );
			return _default_value_;

		}

		/// <summary>
		/// Like ShowDeviceSelctDialog, this always uses the current handle and ignores the buffer.
		/// </summary>
		public String[] GetDeviceList()
		{
			IStringArrayList _retValue_;
			LocalImports.ASIODevice.ALASIODevice_o_TALASIODevice_o_Method_o_GetDeviceList( Get_Own_Handle(), out _retValue_ );
			return StringArrayList.GetStrings(_retValue_);
		}

		public bool ShowDeviceSelctDialog()
		{
			return LocalImports.ASIODevice.ALASIODevice_o_TALASIODevice_o_Method_o_ShowDeviceSelctDialog( Get_Own_Handle() );
		}

		/// <summary>
		/// Also clears the storage of the alternative-device collection, so buffered item names are
		/// dropped together with this device's own name.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			m_VCL_AlternativeDevices.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		// ______ Initialization Instruction(s) _____
		private void _VCL_InitMembers( IVclContainer container, ASIODevice other )
		{
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				// A copy gets its own ASIODeviceItems built from other's collection; after that
				// the name is copied under the same rules as for items.
				m_VCL_AlternativeDevices = new ASIODeviceItems( this, "AlternativeDevices", other.AlternativeDevices );
				if( other.__VCL_TMP_Storage__ == null )
				{
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						DeviceName = other.DeviceName;
					}
				}
				else
				{
					if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
						DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();

				}
			}
			else
				m_VCL_AlternativeDevices = new ASIODeviceItems( this, "AlternativeDevices" );
		}
		/// <summary>
		/// Default construction buffers from the start, as it does for ASIODeviceItem.
		/// </summary>
		public ASIODevice() : base()
		{
		    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}
		public ASIODevice(IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIODevice(IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIODevice(IVclContainer container, string property_name, ASIODevice other) : base( container, property_name, (VclProperty)other )
		{
			_VCL_InitMembers( container, other );
		}

		public ASIODevice(IVclContainer container, IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIODevice(IVclContainer container, IntPtr handle, ASIODevice other) : base( container, handle, (VclProperty)other )
		{
			_VCL_InitMembers( container, other );
		}

		public ASIODevice(IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Calls Dispose with false when the object is finalized without being disposed explicitly.
		/// </summary>
		~ASIODevice()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes the owned collection before the base class's own dispose step.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			DisposeElement<ASIODeviceItems>( ref m_VCL_AlternativeDevices );
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
}
}

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	using Ixvotix;
	using Ixvotix.AudioLab;
	using System;
	using System.Runtime.InteropServices;
	using System.CodeDom.Compiler;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	/// <summary>
	/// Entry points for the device. The AlternativeDevices pair exchanges the collection as a raw
	/// native pointer, and DeviceName uses the same string conventions as the item imports.
	/// </summary>
	internal class ASIODevice
	{
		// ===== Group: ASIODevice, Class: ASIODevice  =====

		// ===== Property: AlternativeDevices  =====
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern IntPtr ALASIODevice_o_TALASIODevice_o_GetProperty_o_AlternativeDevices(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIODevice_o_TALASIODevice_o_SetProperty_o_AlternativeDevices(IntPtr _Instance, IntPtr _Value);


		// ===== Property: DeviceName  =====
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern IntPtr ALASIODevice_o_TALASIODevice_o_GetProperty_o_DeviceName(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIODevice_o_TALASIODevice_o_SetProperty_o_DeviceName(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);


		// === METHOD =========================================

		// ALASIODevice_o_TALASIODevice_o_Method_o_GetDeviceList ( Return: IStringArrayList )
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIODevice_o_TALASIODevice_o_Method_o_GetDeviceList(IntPtr _Instance, out Ixvotix.IStringArrayList _o_Result_);


		// ALASIODevice_o_TALASIODevice_o_Method_o_ShowDeviceSelctDialog ( Return: Boolean )
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALASIODevice_o_TALASIODevice_o_Method_o_ShowDeviceSelctDialog(IntPtr _Instance);

	}
}
}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Typed collection of ASIODeviceItem. The base class does the list work and obtains item
	/// wrappers through the CreateInstance overloads; the remaining members narrow the base API to
	/// ASIODeviceItem.
	/// </summary>
	[Editor("ASIODeviceItemsCollectionEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
	public class ASIODeviceItems : VclCollectionProperty<ASIODeviceItem>
	{
		static ASIODeviceItems()
		{
			TGlobalMap.RegisterVclName("TALASIODeviceItems", "Ixvotix.AudioLab.ASIODeviceItems");
		}

		public new static void ____ForceInit____() {}

		/// <summary>
		/// Creates an item with no native counterpart; that constructor makes the item start out
		/// buffering.
		/// </summary>
		protected override ASIODeviceItem CreateInstance()
		{
			return new ASIODeviceItem();
		}

		/// <summary>
		/// Wraps a native item the base already holds, passed in as CollectionItem.
		/// </summary>
		protected override ASIODeviceItem CreateInstance( IntPtr CollectionItem )
		{
			return new ASIODeviceItem( CollectionItem );
		}

		/// <summary>
		/// The copying overloads forward other to ASIODeviceItem's copy constructors.
		/// </summary>
		protected override ASIODeviceItem CreateInstance(IVclContainer container, string property_name, ASIODeviceItem other)
		{
			return new ASIODeviceItem(container, property_name, other);
		}

		protected override ASIODeviceItem CreateInstance(IVclContainer container, IntPtr handle, ASIODeviceItem other)
		{
			return new ASIODeviceItem(container, handle, other);
		}

		public ASIODeviceItem this[int index] 
		{
		    get { return (ASIODeviceItem)(base.GetItem( index )); }
			set { base.SetItem( index, value ); }
		}

		internal new ASIODeviceItem IntAdd()
		{
			return (ASIODeviceItem)base.IntAdd();
		}

		public void Insert( int index, ASIODeviceItem value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		public new ASIODeviceItem Add()
		{
			return (ASIODeviceItem)base.Add();
		}

		public void Add( ASIODeviceItem value )
		{
			base.Add( value );
		}

		public void AddRange( ASIODeviceItem[] value )
		{
			base.AddRange( value );
		}

		public void Remove( ASIODeviceItem value )
		{
			base.Remove( value );
		}

		public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the managed base.List; no native query is made.
		/// </summary>
		public int IndexOf( ASIODeviceItem value )
		{
			return base.List.IndexOf( value );
		}

		public ASIODeviceItems() : base()
		{
		}
		public ASIODeviceItems(IVclContainer container) : base( container )
		{
		}

		public ASIODeviceItems(IVclContainer container, string property_name) : base( container, property_name )
		{
		}

		public ASIODeviceItems(IVclContainer container, string property_name, ASIODeviceItems other) : base( container, property_name, (VclCollectionProperty<ASIODeviceItem>)other )
		{
		}

		public ASIODeviceItems(IVclContainer container, IntPtr handle) : base( container, handle )
		{
		}

		public ASIODeviceItems(IVclContainer container, IntPtr handle, ASIODeviceItems other) : base( container, handle, (VclCollectionProperty<ASIODeviceItem>)other )
		{
		}

		public ASIODeviceItems(IntPtr handle) : base( handle )
		{
		}

	}
}
