/*
 * Declares the native entry points for a HOG detect-object item and the managed item that wraps
 * them. Each item owns four child wrappers (object classes, stride size, padding size, knowledge)
 * created with the item as their container. It also has three scalar settings that live either in
 * the native object, reached through the item's handle, or in a temporary managed store. Getters
 * read the store first, then the native object, then a fixed default, and setters write to the
 * store whenever one exists. VCL_PopulateStorage snapshots native values into the store, and
 * VCL_PopulateFromStorage pushes the assigned stored values back once a handle exists.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VisionLab
{
namespace LocalImports
{
/// <summary>
/// Only static P/Invoke getter and setter pairs. Each takes the native instance handle first.
/// Object-typed properties cross as raw IntPtr handles, ScaleFactor as a double and the thresholds
/// as int. SetLastError lets a caller read Marshal.GetLastWin32Error after a call.
/// </summary>
internal class HOGDetectObjectCollectionItem
{
[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_ObjectClasses", SetLastError=true )]
	public static extern IntPtr VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_ObjectClasses(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_ObjectClasses", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_ObjectClasses(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance, IntPtr /* TVLHOGDetectObjectClassCollection* */ _Value);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_StrideSize", SetLastError=true )]
	public static extern IntPtr VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_StrideSize(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_StrideSize", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_StrideSize(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance, IntPtr /* TVLHOGStrideSize* */ _Value);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_PaddingSize", SetLastError=true )]
	public static extern IntPtr VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_PaddingSize(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_PaddingSize", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_PaddingSize(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance, IntPtr /* TVLHOGPaddingSize* */ _Value);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_Knowledge", SetLastError=true )]
	public static extern IntPtr VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_Knowledge(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_Knowledge", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_Knowledge(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance, IntPtr /* TVLHOGKnowledge* */ _Value);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_ScaleFactor", SetLastError=true )]
	public static extern double VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_ScaleFactor(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_ScaleFactor", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_ScaleFactor(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance, double _Value);

/// <summary>
/// The thresholds cross by value as int, so the managed property can pass its value straight
/// through with no wrapper object.
/// </summary>
[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_HitThreshold", SetLastError=true )]
	public static extern int VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_HitThreshold(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_HitThreshold", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_HitThreshold(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance, int _Value);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_GroupThreshold", SetLastError=true )]
	public static extern int VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_GroupThreshold(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_GroupThreshold", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_GroupThreshold(IntPtr /* TVLHOGDetectObjectCollectionItem* */ _Instance, int _Value);
}
}

/// <summary>
/// ToolboxItem(false) keeps this type out of the designer toolbox.
/// </summary>
[ Description( "Detectable object collection item." )]
[ ToolboxItem(false)]
public class HOGDetectObjectCollectionItem : Ixvotix.VisionLab.BasicDetectObjectCollectionItem
{
	/// <summary>
	/// Holds one slot for each scalar setting. Each slot records whether it was assigned, so only
	/// values actually set while buffering are later pushed to the native object.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Double> ScaleFactor;
		public VclTmpStorage<Int32> HitThreshold;
		public VclTmpStorage<Int32> GroupThreshold;
	}
	/// <summary>
	/// Null means scalar reads and writes go to the native object through the handle. Non-null
	/// means they all go here, even when a handle exists.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// Managed wrapper for the object classes. The setter and VCLUpdate replace it with a new
	/// instance rather than changing it.
	/// </summary>
	private HOGDetectObjectClassCollection __m_VCL_ObjectClasses;
	[ DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
	[ Description("Collection of classes of sub objects to be detected.")]
	[Browsable(true)]
	public virtual HOGDetectObjectClassCollection ObjectClasses
	{
		get
		{
			return __m_VCL_ObjectClasses;
		}
		// Copy semantics: the caller's value is never kept, only copied into a new wrapper owned
		// by this item. The old wrapper is disposed only after its replacement is built, so
		// assigning the current object back to itself still copies from a live object.
		set
		{
			System.IDisposable OldValue = __m_VCL_ObjectClasses;
			this.Remove_VCL_Child( __m_VCL_ObjectClasses );
			__m_VCL_ObjectClasses = new Ixvotix.VisionLab.HOGDetectObjectClassCollection( this, "ObjectClasses", value );
			VclProperty.DisposeElement<System.IDisposable>( ref OldValue );
		}
	}

	private HOGStrideSize __m_VCL_StrideSize;
	[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[ Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor) )]
	[Browsable(true)]
	[ Description("Specifies the stride size.")]
	public virtual HOGStrideSize StrideSize
	{
		get
		{
			return __m_VCL_StrideSize;
		}
		// Same replace-and-copy pattern as ObjectClasses; PaddingSize and Knowledge below follow
		// it too.
		set
		{
			System.IDisposable OldValue = __m_VCL_StrideSize;
			this.Remove_VCL_Child( __m_VCL_StrideSize );
			__m_VCL_StrideSize = new Ixvotix.VisionLab.HOGStrideSize( this, "StrideSize", value );
			VclProperty.DisposeElement<System.IDisposable>( ref OldValue );
		}
	}

	private HOGPaddingSize __m_VCL_PaddingSize;
	[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[ Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor) )]
	[Browsable(true)]
	[ Description("Specifies the padding size.")]
	public virtual HOGPaddingSize PaddingSize
	{
		get
		{
			return __m_VCL_PaddingSize;
		}
		set
		{
			System.IDisposable OldValue = __m_VCL_PaddingSize;
			this.Remove_VCL_Child( __m_VCL_PaddingSize );
			__m_VCL_PaddingSize = new Ixvotix.VisionLab.HOGPaddingSize( this, "PaddingSize", value );
			VclProperty.DisposeElement<System.IDisposable>( ref OldValue );
		}
	}

	private HOGKnowledge __m_VCL_Knowledge;
	[ Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor) )]
	[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Browsable(true)]
	[ Description("Specifies the knowledge used to detect the object.")]
	public virtual HOGKnowledge Knowledge
	{
		get
		{
			return __m_VCL_Knowledge;
		}
		set
		{
			System.IDisposable OldValue = __m_VCL_Knowledge;
			this.Remove_VCL_Child( __m_VCL_Knowledge );
			__m_VCL_Knowledge = new Ixvotix.VisionLab.HOGKnowledge( this, "Knowledge", value );
			VclProperty.DisposeElement<System.IDisposable>( ref OldValue );
		}
	}

	/// <summary>
	/// With no store and no handle, the getter falls back to 0.0.
	/// </summary>
	[ Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor) )]
	[ Description("Specifies the HOG scale factor.")]
	[Browsable(true)]
	[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual Double ScaleFactor
	{
		get
		{
			return __VCL_Getter_ScaleFactor(0.0);
		}
		set
		{
			// With no handle there is nowhere native to write, so a store is created on demand.
			// Example: an item built from IntPtr.Zero has no store; setting 1.05 creates one,
			// holds 1.05, and the getter later returns 1.05 from it.
			if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// A store that already exists wins even when a handle is present, so the native value
			// stays unchanged until VCL_PopulateFromStorage runs.
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.ScaleFactor.Set( value );
			else
				Ixvotix.VisionLab.LocalImports.HOGDetectObjectCollectionItem.VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_ScaleFactor( this.Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Lookup order is store, then native object, then _default_value_; the default is returned
	/// only when neither of the others is available.
	/// </summary>
	protected Double __VCL_Getter_ScaleFactor(  Double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.ScaleFactor.Get();
		if( this.Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VisionLab.LocalImports.HOGDetectObjectCollectionItem.VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_ScaleFactor( this.Get_Own_Handle() );
		return _default_value_;
	}

	[ Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor) )]
	[Browsable(true)]
	[ Description("Specifies the hit threshold.")]
	[ DefaultValue(0)]
	[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual Int32 HitThreshold
	{
		get
		{
			// The fallback of 0 matches DefaultValue(0), so an unbacked item reports the value the
			// designer treats as default.
			return __VCL_Getter_HitThreshold(0);
		}
		set
		{
			if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.HitThreshold.Set( value );
			else
				Ixvotix.VisionLab.LocalImports.HOGDetectObjectCollectionItem.VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_HitThreshold( this.Get_Own_Handle(), value );
		}
	}
	protected Int32 __VCL_Getter_HitThreshold(  Int32 _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.HitThreshold.Get();
		if( this.Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VisionLab.LocalImports.HOGDetectObjectCollectionItem.VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_HitThreshold( this.Get_Own_Handle() );
		return _default_value_;
	}

	[ Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor) )]
	[Browsable(true)]
	[ Description("Specifies the group threshold.")]
	[ DefaultValue(2)]
	[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual Int32 GroupThreshold
	{
		get
		{
			// The fallback of 2 matches DefaultValue(2) on this property.
			return __VCL_Getter_GroupThreshold(2);
		}
		set
		{
			// Same buffering rule as ScaleFactor: create a store when there is no handle, then
			// prefer the store over the native call.
			if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.GroupThreshold.Set( value );
			else
				Ixvotix.VisionLab.LocalImports.HOGDetectObjectCollectionItem.VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_SetProperty_o_GroupThreshold( this.Get_Own_Handle(), value );
		}
	}
	protected Int32 __VCL_Getter_GroupThreshold(  Int32 _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.GroupThreshold.Get();
		if( this.Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VisionLab.LocalImports.HOGDetectObjectCollectionItem.VLHOGDetectObjects_o_TVLHOGDetectObjectCollectionItem_o_GetProperty_o_GroupThreshold( this.Get_Own_Handle() );
		return _default_value_;
	}

	static HOGDetectObjectCollectionItem()
	{
		// Registers the native class name against this managed type once, before first use.
		TGlobalMap.RegisterVclName( "TVLHOGDetectObjectCollectionItem", "Ixvotix.VisionLab.HOGDetectObjectCollectionItem" );
	}
	/// <summary>
	/// Calling this empty method forces the static constructor, and so the name registration, to
	/// run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Reports whether the item is buffering. _VCL_InitMembers calls this on a container to decide
	/// whether a new child starts with a store.
	/// </summary>
	public override Boolean Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}
	/// <summary>
	/// Switches the item to buffered mode and keeps any existing store as it is. A new store is
	/// filled from native values only if a handle exists; otherwise its slots stay unassigned.
	/// </summary>
	public override void VCL_PopulateStorage( Boolean InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
			if( this.Get_Own_Handle() != IntPtr.Zero )
			{
				// These reads go through the property getters while the store field is still null,
				// so they reach the native object rather than the empty new store.
				storage.ScaleFactor.Set( ScaleFactor );
				storage.HitThreshold.Set( HitThreshold );
				storage.GroupThreshold.Set( GroupThreshold );
			}
			// Assigned only after the copy; assigning it earlier would make the getters above read
			// the empty store.
			__VCL_TMP_Storage__ = storage;
		}
		// The base class continues with its own buffering, and InvalidateHandle is passed on
		// unchanged.
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Leaves buffered mode only when both a handle and a store exist; otherwise only the base step
	/// runs.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Instance = this.Get_Own_Handle();
		if( ( Instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
			// The field is cleared before the assignments, so each setter sees a non-zero handle
			// and no store and takes the native path instead of writing back into the store.
			__VCL_TMP_Storage__ = null;
			// Unassigned slots are skipped, so the native object keeps its own values for settings
			// that were never set while buffering.
			if( storage.ScaleFactor.IsAssigned() ) ScaleFactor = storage.ScaleFactor.Get();
			if( storage.HitThreshold.IsAssigned() ) HitThreshold = storage.HitThreshold.Get();
			if( storage.GroupThreshold.IsAssigned() ) GroupThreshold = storage.GroupThreshold.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Drops the store without pushing its values, so buffered settings are lost. It then cascades
	/// to the four children and the base, relying on the children existing, which every constructor
	/// ensures through _VCL_InitMembers.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_ObjectClasses.VCL_DestroyIntStorge();
		__m_VCL_StrideSize.VCL_DestroyIntStorge();
		__m_VCL_PaddingSize.VCL_DestroyIntStorge();
		__m_VCL_Knowledge.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Shared by every constructor: decides the buffering mode and builds the four child wrappers,
	/// either as copies of other's or as empty ones.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, HOGDetectObjectCollectionItem other )
	{
		// A new item buffers when its container buffers. The parameterless constructor instead
		// creates the store itself beforehand.
		if( ( container != null ) && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			// Each child is built from other's matching child, with this item as its container and
			// the same property name.
			__m_VCL_ObjectClasses = new Ixvotix.VisionLab.HOGDetectObjectClassCollection( this, "ObjectClasses", other.ObjectClasses );
			__m_VCL_StrideSize = new Ixvotix.VisionLab.HOGStrideSize( this, "StrideSize", other.StrideSize );
			__m_VCL_PaddingSize = new Ixvotix.VisionLab.HOGPaddingSize( this, "PaddingSize", other.PaddingSize );
			__m_VCL_Knowledge = new Ixvotix.VisionLab.HOGKnowledge( this, "Knowledge", other.Knowledge );
			// When other is buffering, only its assigned slots are copied. The assignments go
			// through this item's setters, so they land in this item's store or native object
			// according to its own state.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.ScaleFactor.IsAssigned() ) ScaleFactor = other.__VCL_TMP_Storage__.ScaleFactor.Get();
				if( other.__VCL_TMP_Storage__.HitThreshold.IsAssigned() ) HitThreshold = other.__VCL_TMP_Storage__.HitThreshold.Get();
				if( other.__VCL_TMP_Storage__.GroupThreshold.IsAssigned() ) GroupThreshold = other.__VCL_TMP_Storage__.GroupThreshold.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				ScaleFactor = other.ScaleFactor;
				HitThreshold = other.HitThreshold;
				GroupThreshold = other.GroupThreshold;
			}
		}
		else
		{
			// With no source, the children start empty and are bound only by container and
			// property name.
			__m_VCL_ObjectClasses = new Ixvotix.VisionLab.HOGDetectObjectClassCollection( this, "ObjectClasses" );
			__m_VCL_StrideSize = new Ixvotix.VisionLab.HOGStrideSize( this, "StrideSize" );
			__m_VCL_PaddingSize = new Ixvotix.VisionLab.HOGPaddingSize( this, "PaddingSize" );
			__m_VCL_Knowledge = new Ixvotix.VisionLab.HOGKnowledge( this, "Knowledge" );
		}
	} // _Init
	public HOGDetectObjectCollectionItem() : 
		base()
	{
		// The store is created before _VCL_InitMembers, which would not create one for a null
		// container, so a standalone item holds its settings in managed memory.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null /* container */, null /* other */ );
	} // HOGDetectObjectCollectionItem
	public HOGDetectObjectCollectionItem( Vcl.IVclContainer container ) : 
		base( container )
	{
		// A store is created here only when the container reports storage; otherwise scalar access
		// goes to the native object.
		_VCL_InitMembers( container, null /* other */ );
	} // HOGDetectObjectCollectionItem
	public HOGDetectObjectCollectionItem( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
		_VCL_InitMembers( container, null /* other */ );
	} // HOGDetectObjectCollectionItem
	public HOGDetectObjectCollectionItem( Vcl.IVclContainer container, string property_name, HOGDetectObjectCollectionItem other ) : 
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	} // HOGDetectObjectCollectionItem
	public HOGDetectObjectCollectionItem( Vcl.IVclContainer container, IntPtr handle ) : 
		base( container, handle )
	{
		_VCL_InitMembers( container, null /* other */ );
	} // HOGDetectObjectCollectionItem
	public HOGDetectObjectCollectionItem( Vcl.IVclContainer container, IntPtr handle, HOGDetectObjectCollectionItem other ) : 
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	} // HOGDetectObjectCollectionItem
	/// <summary>
	/// No container and no source, so no store is created: scalar reads and writes go straight to
	/// the native object through handle.
	/// </summary>
	public HOGDetectObjectCollectionItem( IntPtr handle ) : 
		base( handle )
	{
		_VCL_InitMembers( null /* container */, null /* other */ );
	} // HOGDetectObjectCollectionItem
	~HOGDetectObjectCollectionItem()
	{
		// The finalizer path calls Dispose(false), which reaches __INT_Disposed with disposing set
		// to false.
		Dispose( false );
	} // ~HOGDetectObjectCollectionItem

	/// <summary>
	/// The four child wrappers are disposed before the base cleanup runs. DisposeElement takes each
	/// field by ref.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement<HOGDetectObjectClassCollection>( ref __m_VCL_ObjectClasses );
		VclProperty.DisposeElement<HOGStrideSize>( ref __m_VCL_StrideSize );
		VclProperty.DisposeElement<HOGPaddingSize>( ref __m_VCL_PaddingSize );
		VclProperty.DisposeElement<HOGKnowledge>( ref __m_VCL_Knowledge );
		base.__INT_Disposed( disposing );
	}

	/// <summary>
	/// After the base update, all four child wrappers are rebuilt with no source, so settings held
	/// only in the old managed wrappers are not carried over. Each old wrapper is detached with
	/// Remove_VCL_Child and disposed only after its replacement exists.
	/// </summary>
	public override void VCLUpdate()
	{
		base.VCLUpdate();
		IDisposable ObjectClasses_Old = __m_VCL_ObjectClasses;
		this.Remove_VCL_Child( __m_VCL_ObjectClasses );
		__m_VCL_ObjectClasses = new Ixvotix.VisionLab.HOGDetectObjectClassCollection( this, "ObjectClasses" );
		VclProperty.DisposeElement<IDisposable>( ref ObjectClasses_Old );
		IDisposable StrideSize_Old = __m_VCL_StrideSize;
		this.Remove_VCL_Child( __m_VCL_StrideSize );
		__m_VCL_StrideSize = new Ixvotix.VisionLab.HOGStrideSize( this, "StrideSize" );
		VclProperty.DisposeElement<IDisposable>( ref StrideSize_Old );
		IDisposable PaddingSize_Old = __m_VCL_PaddingSize;
		this.Remove_VCL_Child( __m_VCL_PaddingSize );
		__m_VCL_PaddingSize = new Ixvotix.VisionLab.HOGPaddingSize( this, "PaddingSize" );
		VclProperty.DisposeElement<IDisposable>( ref PaddingSize_Old );
		IDisposable Knowledge_Old = __m_VCL_Knowledge;
		this.Remove_VCL_Child( __m_VCL_Knowledge );
		__m_VCL_Knowledge = new Ixvotix.VisionLab.HOGKnowledge( this, "Knowledge" );
		VclProperty.DisposeElement<IDisposable>( ref Knowledge_Old );
	}
}
}
