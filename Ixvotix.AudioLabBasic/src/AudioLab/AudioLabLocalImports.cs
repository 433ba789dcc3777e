/*
 * Wraps native envelope items in managed classes: an integer base class with integer and
 * enumerated items built on it, and a boolean item, each paired with a LocalImports class of
 * P/Invoke entry points into the native package. Scalar end values are kept in per-instance
 * temporary storage while no native handle exists, and are sent through the imports once a handle
 * is present. Reads use an assigned stored value first, then the native value, then a default.
 * Start values are child wrapper objects that the item replaces and disposes on assignment, on
 * VCLUpdate and on disposal. VCL_PopulateStorage captures values into storage, and
 * VCL_PopulateFromStorage replays them; replay only reaches native code once a handle exists.
 */
using System;
using System.Runtime.InteropServices; // DllImport

using System.ComponentModel;
using System.Drawing; // Font
using System.Drawing.Design;  // UITypeEditor

using Ixvotix;
using Vcl;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	/// <summary>
	/// P/Invoke entry points for the float envelope item; each takes the native instance handle
	/// first, with start values crossing as handles and end values as float.
	/// </summary>
	class DMOFloatEnvelopeItem
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern /*__int64*/ System.IntPtr MLDMOSupport_o_TMLDMOFloatEnvelopeItem_o_GetProperty_o_StartValue( /*__int64*/ System.IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOFloatEnvelopeItem_o_SetProperty_o_StartValue( /*__int64*/ System.IntPtr _Instance,  /*__int64*/ System.IntPtr _Value);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern float MLDMOSupport_o_TMLDMOFloatEnvelopeItem_o_GetProperty_o_EndValue( /*__int64*/ System.IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOFloatEnvelopeItem_o_SetProperty_o_EndValue( /*__int64*/ System.IntPtr _Instance,  float  _Value);
	}
}

	/// <summary>
	/// Shared base for items whose end value is an int; the integer and enumerated items derive
	/// from it and inherit its buffering of EndValue.
	/// </summary>
	[Description( "Abstract base class for DMO parameter envelope integer items." )]
	[ToolboxItem( false )]
	public class DMOBasicIntegerEnvelopeItem : DMOBasicEnvelopeItem
	{
		/// <summary>
		/// Holds values written while no native handle exists; EndValue reports through IsAssigned
		/// whether it was ever set, so an unset value falls through to the native or default read.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{	
			public VclTmpStorage<int> EndValue;
		}
		
		/// <summary>
		/// Null means writes go straight to native code and non-null means they are buffered;
		/// Get_Has_Storage reports exactly this state.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		static DMOBasicIntegerEnvelopeItem()
		{
			// Maps the native class name to this managed type name in the global registry, once
			// per type.
			Vcl.TGlobalMap.RegisterVclName( "TMLDMOBasicIntegerEnvelopeItem", "Ixvotix.AudioLab.DMOBasicIntegerEnvelopeItem" );
		}

		/// <summary>
		/// Has no body; calling any static member runs the static constructor first, so calling
		/// this triggers the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Snapshots the native end value into new storage only when none exists yet, then lets the
		/// base class capture its own state.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ LocalTempStorage = new __T_VCL_TMP_STORAGE__();
				// Without a handle the new storage stays empty, so later reads fall back to the
				// default until a value is written.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// Assign the Storage!!!
					LocalTempStorage.EndValue.Set( EndValue );
				}
				__VCL_TMP_Storage__ = LocalTempStorage;
			}
					
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Replays buffered values into native code; this class does nothing unless both a handle
		/// and storage exist.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr Handle = Get_Own_Handle();
			if( ( Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ LocalTempStorage = __VCL_TMP_Storage__;
				// Clearing the field before the assignment makes the EndValue setter see a handle
				// and no storage, so it forwards the value to native code instead of buffering it
				// again.
				__VCL_TMP_Storage__ = null;
				// Only an explicitly set value is replayed, so an unset end value leaves the
				// native value unchanged.
				if( LocalTempStorage.EndValue.IsAssigned() ) EndValue = LocalTempStorage.EndValue.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// The DefaultValue of 0 matches the getter's fallback, so the designer skips serializing
		/// an unchanged value.
		/// </summary>
		[Description( "Specifies the ending value of the envelope item." )]
		[DefaultValue( (int) 0 )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( UITypeEditor ))]
		public virtual int EndValue
		{
			get
			{
				return __VCL_Getter_EndValue( (int) 0 );
			}

			set
			{
				// The first write without a handle creates storage, so values assigned before the
				// native object exists are kept. Example: with no handle, EndValue = 5 stores 5,
				// and after a handle appears, VCL_PopulateFromStorage sends 5 to native code.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Existing storage takes precedence over the handle, so while storage is present
				// even a handle-backed item buffers its writes.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.EndValue.Set( value );
					return;
				}
				// Reached only with a non-zero handle and no storage.
				Ixvotix.AudioLab.LocalImports.DMOBasicIntegerEnvelopeItem.MLDMOSupport_o_TMLDMOBasicIntegerEnvelopeItem_o_SetProperty_o_EndValue(Get_Own_Handle(), value);
}
		}
		
		/// <summary>
		/// Resolution order is an assigned stored value, then the native value, then the caller's
		/// default. Example: with storage present but unset and no handle, the EndValue getter
		/// returns 0.
		/// </summary>
		protected int __VCL_Getter_EndValue( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.EndValue.IsAssigned() ) ) return __VCL_TMP_Storage__.EndValue.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.AudioLab.LocalImports.DMOBasicIntegerEnvelopeItem.MLDMOSupport_o_TMLDMOBasicIntegerEnvelopeItem_o_GetProperty_o_EndValue(Get_Own_Handle());
			return _default_value_;
		}

		/// <summary>
		/// Drops buffered values without replaying them, then lets the base class drop its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Every constructor calls this after its base constructor. If the container itself
		/// buffers, this item buffers too. From another item it copies only an assigned stored end
		/// value, or, when the other item has storage per Get_Has_Storage or a handle, its live
		/// EndValue. The copy goes through the setter, so it lands in storage or native code
		/// according to this item's own state.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, DMOBasicIntegerEnvelopeItem other )
		{
			if( container != null )
			{
				if( container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.EndValue.IsAssigned() ) EndValue = other.__VCL_TMP_Storage__.EndValue.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
										EndValue = other.EndValue;
				
			}
		}

		public DMOBasicIntegerEnvelopeItem()
		{
			// Created before init so that Get_Has_Storage is true from construction for an item
			// with neither container nor handle.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DMOBasicIntegerEnvelopeItem( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBasicIntegerEnvelopeItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// Copy constructor: the base copies its part first, then init copies EndValue from other.
		/// </summary>
		public DMOBasicIntegerEnvelopeItem( IVclContainer container, string property_name, DMOBasicIntegerEnvelopeItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOBasicIntegerEnvelopeItem( IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBasicIntegerEnvelopeItem( IVclContainer container, System.IntPtr handle, DMOBasicIntegerEnvelopeItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No container is passed, so init creates no storage, and writes go to native code while
		/// the handle is non-zero.
		/// </summary>
		public DMOBasicIntegerEnvelopeItem( System.IntPtr handle ) : base ( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}

namespace LocalImports
{
	/// <summary>
	/// Imports for the integer base class; the end value crosses as a plain int.
	/// </summary>
	class DMOBasicIntegerEnvelopeItem
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern int MLDMOSupport_o_TMLDMOBasicIntegerEnvelopeItem_o_GetProperty_o_EndValue( /*__int64*/ System.IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOBasicIntegerEnvelopeItem_o_SetProperty_o_EndValue( /*__int64*/ System.IntPtr _Instance,  int _Value);
	}
}

	/// <summary>
	/// Integer item: it takes its end value from the base class and holds its start value as a
	/// DMOIntegerEnvelopeStartValue child object.
	/// </summary>
	[Description( "Integer parameter envelope item class." )]
	[ToolboxItem( false )]
	public class DMOIntegerEnvelopeItem : DMOBasicIntegerEnvelopeItem
	{
		/// <summary>
		/// Owned child wrapper, replaced in the StartValue setter and VCLUpdate and disposed
		/// together with the item.
		/// </summary>
		private DMOIntegerEnvelopeStartValue __m_VCL_StartValue;

		static DMOIntegerEnvelopeItem()
		{
			Vcl.TGlobalMap.RegisterVclName( "TMLDMOIntegerEnvelopeItem", "Ixvotix.AudioLab.DMOIntegerEnvelopeItem" );
		}

		public static void ____ForceInit____()
		{
		}

		[Description( "Specifies the starting value of the envelope item." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( UITypeEditor ))]
		public virtual DMOIntegerEnvelopeStartValue StartValue
		{
			get	{ return __m_VCL_StartValue; }
			set
			{
				// Copies the given object into a new child bound to this item under the name
				// StartValue, disposes the old child, then disposes the object passed in, so
				// callers must not use that object after assigning it.
				var OldValue = __m_VCL_StartValue;

				Remove_VCL_Child( __m_VCL_StartValue );
				__m_VCL_StartValue = new Ixvotix.AudioLab.DMOIntegerEnvelopeStartValue( this, "StartValue", value );

				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		/// <summary>
		/// Cascades the storage drop to the start value child before the base class clears its
		/// EndValue storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_StartValue.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs after the base init has already handled EndValue; here only the start value child
		/// is built, copied from other's when one is given.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, DMOIntegerEnvelopeItem other )
		{
			if( other != null )
			{
				__m_VCL_StartValue = new DMOIntegerEnvelopeStartValue( this, "StartValue", other.StartValue );
			}
			else
			{
				__m_VCL_StartValue	= new DMOIntegerEnvelopeStartValue( this, "StartValue" );
			}
		}

		public DMOIntegerEnvelopeItem()
		{
			_VCL_InitMembers( null, null );
		}

		public DMOIntegerEnvelopeItem( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOIntegerEnvelopeItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOIntegerEnvelopeItem( IVclContainer container, string property_name, DMOIntegerEnvelopeItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOIntegerEnvelopeItem( IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOIntegerEnvelopeItem( IVclContainer container, System.IntPtr handle, DMOIntegerEnvelopeItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOIntegerEnvelopeItem( System.IntPtr handle ) : base ( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Finalizer path; calls Dispose with false.
		/// </summary>
		~DMOIntegerEnvelopeItem()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes the start value child before the base class tears down the item itself.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_StartValue );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// After the base refresh, swaps in a fresh start value child built with no source object;
		/// the old child is disposed only after the new one exists.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			IDisposable OldValue = __m_VCL_StartValue;

			Remove_VCL_Child( __m_VCL_StartValue );
			__m_VCL_StartValue = new Ixvotix.AudioLab.DMOIntegerEnvelopeStartValue( this, "StartValue" );

			Vcl.VclProperty.DisposeElement( ref OldValue );
		}
	}

namespace LocalImports
{
	class DMOIntegerEnvelopeItem
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern /*__int64*/ System.IntPtr MLDMOSupport_o_TMLDMOIntegerEnvelopeItem_o_GetProperty_o_StartValue( /*__int64*/ System.IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOIntegerEnvelopeItem_o_SetProperty_o_StartValue( /*__int64*/ System.IntPtr _Instance,  /*__int64*/ System.IntPtr _Value);
	}
}

	/// <summary>
	/// Enumerated item: an integer end value, an enumerated start value child, and string access to
	/// the native value list.
	/// </summary>
	[Description( "Enumerated parameter envelope item class." )]
	[ToolboxItem( false )]
	public class DMOEnumEnvelopeItem : DMOBasicIntegerEnvelopeItem
	{
		private DMOEnumEnvelopeStartValue __m_VCL_StartValue;

		static DMOEnumEnvelopeItem()
		{
			Vcl.TGlobalMap.RegisterVclName( "TMLDMOEnumEnvelopeItem", "Ixvotix.AudioLab.DMOEnumEnvelopeItem" );
		}

		public static void ____ForceInit____()
		{
		}

		[Description( "Specifies the starting value of the envelope item." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( UITypeEditor ))]
		public virtual DMOEnumEnvelopeStartValue StartValue
		{
			get	{ return __m_VCL_StartValue; }
			set
			{
				var OldValue = __m_VCL_StartValue;

				Remove_VCL_Child( __m_VCL_StartValue );
				__m_VCL_StartValue = new Ixvotix.AudioLab.DMOEnumEnvelopeStartValue( this, "StartValue", value );

				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		/// <summary>
		/// Hidden from serialization and the property grid, because it is read-only and derived
		/// from native state.
		/// </summary>
		[Description( "Specifies the display string value of the envelope item." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		public virtual string DisplayValue
		{
			get
			{
				return __VCL_Getter_DisplayValue();
			}
		}

		/// <summary>
		/// Returns an empty string without calling native code when there is no handle.
		/// </summary>
		protected string __VCL_Getter_DisplayValue()
		{
			System.IntPtr Handle = Get_Own_Handle();
			if( Handle == System.IntPtr.Zero ) return "";
			// The native call returns a string instance that the helper converts to a managed
			// string.
			return	Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.DMOEnumEnvelopeItem.MLDMOSupport_o_TMLDMOEnumEnvelopeItem_o_GetProperty_o_DisplayValue(Handle) );
		}

		/// <summary>
		/// Native code fills an out string-list interface, which StringArrayList.GetStrings turns
		/// into a managed array.
		/// </summary>
		public string[] GetValuesList()
		{
			Ixvotix.AudioLab.LocalImports.DMOEnumEnvelopeItem.MLDMOSupport_o_TMLDMOEnumEnvelopeItem_o_Method_o_GetValuesList(Get_Own_Handle(), out Ixvotix.IStringArrayList Ixvotix_Temp_Result);
			return Ixvotix.StringArrayList.GetStrings( Ixvotix_Temp_Result );
		}

		/// <summary>
		/// Passes the string to native code as a UTF-16 pointer, per the LPWStr marshaling on the
		/// import.
		/// </summary>
		public void SetStringValue( string AValue)
		{
			Ixvotix.AudioLab.LocalImports.DMOEnumEnvelopeItem.MLDMOSupport_o_TMLDMOEnumEnvelopeItem_o_Method_o_SetStringValue_o_String(Get_Own_Handle(), AValue);
		}

		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_StartValue.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Same split as the integer item: the base init handles EndValue, and this builds the
		/// start value child.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, DMOEnumEnvelopeItem other )
		{
			if( other != null )
			{
				__m_VCL_StartValue = new DMOEnumEnvelopeStartValue( this, "StartValue", other.StartValue );
			}
			else
			{
				__m_VCL_StartValue	= new DMOEnumEnvelopeStartValue( this, "StartValue" );
			}
		}

		public DMOEnumEnvelopeItem()
		{
			_VCL_InitMembers( null, null );
		}

		public DMOEnumEnvelopeItem( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOEnumEnvelopeItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOEnumEnvelopeItem( IVclContainer container, string property_name, DMOEnumEnvelopeItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOEnumEnvelopeItem( IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOEnumEnvelopeItem( IVclContainer container, System.IntPtr handle, DMOEnumEnvelopeItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOEnumEnvelopeItem( System.IntPtr handle ) : base ( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~DMOEnumEnvelopeItem()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_StartValue );
			base.__INT_Disposed( disposing );
		}

		public override void VCLUpdate()
		{
			base.VCLUpdate();
			IDisposable OldValue = __m_VCL_StartValue;

			Remove_VCL_Child( __m_VCL_StartValue );
			__m_VCL_StartValue = new Ixvotix.AudioLab.DMOEnumEnvelopeStartValue( this, "StartValue" );

			Vcl.VclProperty.DisposeElement( ref OldValue );
		}
	}

namespace LocalImports
{
	/// <summary>
	/// Imports for the enumerated item, covering the start value handle, the display string, the
	/// value list and string assignment.
	/// </summary>
	class DMOEnumEnvelopeItem
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern /*__int64*/ System.IntPtr MLDMOSupport_o_TMLDMOEnumEnvelopeItem_o_GetProperty_o_StartValue( /*__int64*/ System.IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOEnumEnvelopeItem_o_SetProperty_o_StartValue( /*__int64*/ System.IntPtr _Instance,  /*__int64*/ System.IntPtr _Value);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern /*__int64*/ System.IntPtr MLDMOSupport_o_TMLDMOEnumEnvelopeItem_o_GetProperty_o_DisplayValue( /*__int64*/ System.IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOEnumEnvelopeItem_o_Method_o_GetValuesList( /*__int64*/ System.IntPtr _Instance, out  Ixvotix.IStringArrayList _o_Result_);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOEnumEnvelopeItem_o_Method_o_SetStringValue_o_String( /*__int64*/ System.IntPtr _Instance, [MarshalAs (UnmanagedType.LPWStr)] string AValue);
	}
}

	/// <summary>
	/// Boolean item: it derives directly from DMOBasicEnvelopeItem, so it carries its own copy of
	/// the buffered EndValue logic alongside a boolean start value child.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "Boolean parameter envelope item class." )]
	public class DMOBooleanEnvelopeItem : DMOBasicEnvelopeItem
	{
		class __T_VCL_TMP_STORAGE__
		{	
			public VclTmpStorage<bool> EndValue;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		private DMOBooleanEnvelopeStartValue __m_VCL_StartValue;

		static DMOBooleanEnvelopeItem()
		{
			Vcl.TGlobalMap.RegisterVclName( "TMLDMOBooleanEnvelopeItem", "Ixvotix.AudioLab.DMOBooleanEnvelopeItem" );
		}

		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Same capture rule as the integer base: the storage is created only once, and the native
		/// value is snapshotted only when a handle exists.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ LocalTempStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// Assign the Storage!!!
					LocalTempStorage.EndValue.Set( EndValue );
				}
				__VCL_TMP_Storage__ = LocalTempStorage;
			}
					
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr Handle = Get_Own_Handle();
			if( ( Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ LocalTempStorage = __VCL_TMP_Storage__;
				// Clearing the field first makes the EndValue setter forward the value to native
				// code rather than buffering it again.
				__VCL_TMP_Storage__ = null;
				if( LocalTempStorage.EndValue.IsAssigned() ) EndValue = LocalTempStorage.EndValue.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// Copies the given object into a new child, then disposes both the old child and the
		/// object passed in.
		/// </summary>
		[Description( "Specifies the starting value of the envelope item." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( UITypeEditor ))]
		public virtual DMOBooleanEnvelopeStartValue StartValue
		{
			get	{ return __m_VCL_StartValue; }
			set
			{
				var OldValue = __m_VCL_StartValue;

				Remove_VCL_Child( __m_VCL_StartValue );
				__m_VCL_StartValue = new Ixvotix.AudioLab.DMOBooleanEnvelopeStartValue( this, "StartValue", value );

				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		/// <summary>
		/// The DefaultValue of false matches the getter's fallback.
		/// </summary>
		[Description( "Specifies the ending value of the envelope item." )]
		[DefaultValue( (bool) false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( UITypeEditor ))]
		public virtual bool EndValue
		{
			get
			{
				return __VCL_Getter_EndValue( (bool) false );
			}

			set
			{
				// A write made while there is no handle creates storage, so the value survives
				// until VCL_PopulateFromStorage replays it.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.EndValue.Set( value );
					return;
				}
				Ixvotix.AudioLab.LocalImports.DMOBooleanEnvelopeItem.MLDMOSupport_o_TMLDMOBooleanEnvelopeItem_o_SetProperty_o_EndValue(Get_Own_Handle(), value);
}
		}
		
		/// <summary>
		/// Uses an assigned stored value first, then the native value, then the default; with
		/// storage present but unset and no handle, the EndValue getter returns false.
		/// </summary>
		protected bool __VCL_Getter_EndValue( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.EndValue.IsAssigned() ) ) return __VCL_TMP_Storage__.EndValue.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.AudioLab.LocalImports.DMOBooleanEnvelopeItem.MLDMOSupport_o_TMLDMOBooleanEnvelopeItem_o_GetProperty_o_EndValue(Get_Own_Handle());
			return _default_value_;
		}

		/// <summary>
		/// Clears its own buffer, then the child's, then the base class's.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_StartValue.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Unlike the integer items, this one init handles both the storage and EndValue copy and
		/// the start value child, since no intermediate base does the former.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, DMOBooleanEnvelopeItem other )
		{
			if( container != null )
			{
				if( container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				__m_VCL_StartValue = new DMOBooleanEnvelopeStartValue( this, "StartValue", other.StartValue );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.EndValue.IsAssigned() ) EndValue = other.__VCL_TMP_Storage__.EndValue.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					EndValue = other.EndValue;
			}
			else
			{
				__m_VCL_StartValue = new DMOBooleanEnvelopeStartValue( this, "StartValue" );
			}
		}

		/// <summary>
		/// Created before init so that a bare item buffers EndValue from construction.
		/// </summary>
		public DMOBooleanEnvelopeItem()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DMOBooleanEnvelopeItem( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBooleanEnvelopeItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBooleanEnvelopeItem( IVclContainer container, string property_name, DMOBooleanEnvelopeItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOBooleanEnvelopeItem( IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBooleanEnvelopeItem( IVclContainer container, System.IntPtr handle, DMOBooleanEnvelopeItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOBooleanEnvelopeItem( System.IntPtr handle ) : base ( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~DMOBooleanEnvelopeItem()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_StartValue );
			base.__INT_Disposed( disposing );
		}

		public override void VCLUpdate()
		{
			base.VCLUpdate();
			IDisposable OldValue = __m_VCL_StartValue;

			Remove_VCL_Child( __m_VCL_StartValue );
			__m_VCL_StartValue = new Ixvotix.AudioLab.DMOBooleanEnvelopeStartValue( this, "StartValue" );

			Vcl.VclProperty.DisposeElement( ref OldValue );
		}
	}

namespace LocalImports
{
	/// <summary>
	/// Imports for the boolean item; the bool parameters and results use the default P/Invoke
	/// marshaling as a 4-byte Win32 BOOL.
	/// </summary>
	class DMOBooleanEnvelopeItem
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern /*__int64*/ System.IntPtr MLDMOSupport_o_TMLDMOBooleanEnvelopeItem_o_GetProperty_o_StartValue( /*__int64*/ System.IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOBooleanEnvelopeItem_o_SetProperty_o_StartValue( /*__int64*/ System.IntPtr _Instance,  /*__int64*/ System.IntPtr _Value);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern bool MLDMOSupport_o_TMLDMOBooleanEnvelopeItem_o_GetProperty_o_EndValue( /*__int64*/ System.IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOBooleanEnvelopeItem_o_SetProperty_o_EndValue( /*__int64*/ System.IntPtr _Instance,  bool  _Value);
	}
}
}
