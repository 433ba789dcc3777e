/*
 * Mirrors the Enabled and Apply closed-caption settings of a native object reached through a
 * handle, and forwards its raw-text callback as the RawData event. While no handle exists,
 * property writes land in a private temporary storage object and reads come from it.
 * VCL_PopulateFromStorage later moves any assigned values onto the native object and re-syncs the
 * event callback with the handle. VCL_PopulateStorage works the other way, snapshotting the native
 * values into storage. Every constructor creates the event dispatcher through _VCL_InitMembers,
 * and it is released only when the object is disposed with disposing set.
 */
using System.ComponentModel;
using Ixvotix.VideoLab.LocalImports;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using System.Collections.Generic;
using Ixvotix.BasicLab;
using Ixvotix.VideoLab;
using Ixvotix.BasicLab;
using Ixvotix.VideoLab.LocalImports;
using System;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix
{
namespace VideoLab
{
namespace LocalImports
{
}

[ ToolboxItem( false ), Description( "Closed captions settings class." ) ]
public class ClosedCaptions : Vcl.VclProperty
{
	/// <summary>
	/// Runs once per AppDomain, before the type is first used, and registers the native class name
	/// against this managed type name.
	/// </summary>
	static ClosedCaptions()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLClosedCaptions", "Ixvotix.VideoLab.ClosedCaptions" );
	}

	/// <summary>
	/// Has no body; calling it makes the runtime run the static constructor first, so the name
	/// registration happens at a point the caller chooses.
	/// </summary>
	static public void ____ForceInit____()
	{
	}

	/// <summary>
	/// Pairs the combined managed handlers (Value) with the dispatcher (Dispatch) that registers a
	/// native callback for them. Dispatch is null until _VCL_InitMembers runs and again after
	/// VCL_Int_ReleaseDelegates.
	/// </summary>
	private Vcl.VclEventStorage<Ixvotix.BasicLab.TextCaptionEvent, Ixvotix.VideoLab.LocalImports.ClosedCaptions.__t_VCL_OnRawData> __m_VCL_OnRawData;

	/// <summary>
	/// True only while values are being buffered, that is, while the temporary storage exists.
	/// _VCL_InitMembers uses a container's answer to decide whether a new child instance buffers
	/// too.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return(__VCL_TMP_Storage__ != null);
	}

	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if ( __VCL_TMP_Storage__ == null )
		{
			// The storage is built in a local before the field is set, so the Enabled and Apply
			// getters below still read the native object rather than an empty buffer.
			ClosedCaptions.__T_VCL_TMP_STORAGE__ Storage = new ClosedCaptions.__T_VCL_TMP_STORAGE__();

			// Without a handle there is nothing to snapshot, so an empty storage is installed and
			// the getters fall back to their default of false.
			if(Get_Own_Handle() != System.IntPtr.Zero)
			{
				Storage.Enabled.Set( Enabled );
				Storage.Apply.Set( Apply );
			}

			__VCL_TMP_Storage__ = Storage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr A_Handle = Get_Own_Handle();
		if ( A_Handle != System.IntPtr.Zero )
		{
			if ( __VCL_TMP_Storage__ != null )
			{
				ClosedCaptions.__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// The field is cleared before the values are assigned. With a handle present and
				// no storage, the setters then call the native object instead of buffering the
				// values again.
				__VCL_TMP_Storage__ = null;
				// Only values that were actually set are pushed; an unassigned entry leaves the
				// native value untouched.
				if ( Storage.Enabled.IsAssigned() )
				{
					Enabled = Storage.Enabled.Get();
				}

				if ( Storage.Apply.IsAssigned() )
				{
					Apply = Storage.Apply.Get();
				}

			}

			// Lets the dispatcher reconcile its native registration with the handle now present,
			// which covers handlers added while Get_Own_Handle() still returned zero.
			__m_VCL_OnRawData.Dispatch.CheckReff( A_Handle, __m_VCL_OnRawData.Value );
		}

		base.VCL_PopulateFromStorage();
	}

	[ Description( "Occurs when raw text data is extracted from the closed captions stream." ) ]
	public event Ixvotix.BasicLab.TextCaptionEvent RawData
	{
		add
		{
			// Each add folds the handler into one multicast delegate and hands the dispatcher the
			// whole chain plus the current handle, which may still be zero.
			__m_VCL_OnRawData.Value = (Ixvotix.BasicLab.TextCaptionEvent)System.Delegate.Combine( __m_VCL_OnRawData.Value, value );
			__m_VCL_OnRawData.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnRawData.Value );
		}

		remove
		{
			// Delegate.Remove returns null once the last handler is gone, and RemoveReff receives
			// that resulting chain.
			__m_VCL_OnRawData.Value = (Ixvotix.BasicLab.TextCaptionEvent)System.Delegate.Remove( __m_VCL_OnRawData.Value, value );
			__m_VCL_OnRawData.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnRawData.Value );
		}
	}

	/// <summary>
	/// A per-property buffer. Each entry tracks whether it was written, so IsAssigned separates a
	/// value that was never set from a value that was set to false.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> Enabled;
		public Vcl.VclTmpStorage<bool> Apply;
	}

	/// <summary>
	/// Non-null while writes are being buffered. When it is null, reads and writes go straight to
	/// the native object, or reads return defaults if there is no handle.
	/// </summary>
	private ClosedCaptions.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	[ Description( "Enables/Disables the Closed Caption support." ) ]
	[ Browsable( true ) ]
	[ EditorAttribute("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor)) ]
	[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), DefaultValue( (bool)false ) ]
	virtual public bool Enabled
	{
		get
		{
			return __VCL_Getter_Enabled( false );
		}

		set
		{
			// With no handle and no buffer yet, a buffer is created on demand so that a value
			// written before the native object exists is kept.
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new ClosedCaptions.__T_VCL_TMP_STORAGE__();

			// Once a buffer exists, writes go there even if a handle is also present; they reach
			// the native object only through VCL_PopulateFromStorage.
			if ( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Enabled.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.ClosedCaptions.VLDSCapture_o_TVLClosedCaptions_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Resolution order is an assigned buffered value first, then the native property if there is a
	/// handle, then the caller's default. For example, with storage present, Enabled never set and
	/// a zero handle, the result is false.
	/// </summary>
	protected bool __VCL_Getter_Enabled( bool _default_value_ )
	{
		if ( __VCL_TMP_Storage__ != null )
		{
			if ( __VCL_TMP_Storage__.Enabled.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Enabled.Get();
			}

		}

		if ( Get_Own_Handle() != System.IntPtr.Zero )
		{
			return Ixvotix.VideoLab.LocalImports.ClosedCaptions.VLDSCapture_o_TVLClosedCaptions_o_GetProperty_o_Enabled( Get_Own_Handle() );
		}

		return _default_value_;
	}

	[ Description( "Apply the closed caption over the video frames." ) ]
	[ Browsable( true ) ]
	[ EditorAttribute("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor)) ]
	[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), DefaultValue( (bool)false ) ]
	virtual public bool Apply
	{
		get
		{
			return __VCL_Getter_Apply( false );
		}

		set
		{
			// Follows the same buffering rule as Enabled, and the Apply entry is tracked
			// independently of it.
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new ClosedCaptions.__T_VCL_TMP_STORAGE__();

			if ( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Apply.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.ClosedCaptions.VLDSCapture_o_TVLClosedCaptions_o_SetProperty_o_Apply( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_Apply( bool _default_value_ )
	{
		if ( __VCL_TMP_Storage__ != null )
		{
			if ( __VCL_TMP_Storage__.Apply.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Apply.Get();
			}

		}

		if ( Get_Own_Handle() != System.IntPtr.Zero )
		{
			return Ixvotix.VideoLab.LocalImports.ClosedCaptions.VLDSCapture_o_TVLClosedCaptions_o_GetProperty_o_Apply( Get_Own_Handle() );
		}

		return _default_value_;
	}

	/// <summary>
	/// Discards the buffered values without applying them to the native object, then lets the base
	/// class drop its own storage.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Creates the dispatcher first, because the RawData accessors dereference it. It then decides
	/// whether this instance buffers and copies settings from other.
	/// </summary>
	void _VCL_InitMembers( global::Vcl.IVclContainer container, ClosedCaptions other )
	{
		__m_VCL_OnRawData.Dispatch = new Ixvotix.VideoLab.LocalImports.ClosedCaptions.__t_VCL_OnRawData( this );

		if ( container != null )
		{
			// A buffering container makes its child buffer too, so the values copied below stay in
			// storage until they are populated.
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new ClosedCaptions.__T_VCL_TMP_STORAGE__();

		}

		if ( other != null )
		{
			// From a buffering source, only assigned values are copied, so its unset entries leave
			// this instance at its defaults.
			if ( other.__VCL_TMP_Storage__ != null )
			{
				if ( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
				{
					Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}

				if ( other.__VCL_TMP_Storage__.Apply.IsAssigned() )
				{
					Apply = other.__VCL_TMP_Storage__.Apply.Get();
				}

			}
			else if ( other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero) )
			{
				// Otherwise the source's current values are read through its getters and written
				// through this instance's setters, which buffer or go to the native object by the
				// usual rules.
				Enabled = other.Enabled;
				Apply = other.Apply;
			}
		}
	}

	public ClosedCaptions() : base()
	{
		// Starts out buffering, because a parameterless instance has no handle to write to.
		__VCL_TMP_Storage__ = new ClosedCaptions.__T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public ClosedCaptions( global::Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public ClosedCaptions( global::Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public ClosedCaptions( global::Vcl.IVclContainer container, string property_name, ClosedCaptions other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ClosedCaptions( global::Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public ClosedCaptions( global::Vcl.IVclContainer container, System.IntPtr handle, ClosedCaptions other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ClosedCaptions( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	void VCL_Int_ReleaseDelegates()
	{
		IntPtr A_Handle = Get_Own_Handle();
		// The null check makes a second call do nothing. ClearReff runs before Dispose so that the
		// native registration is cleared before the dispatcher is torn down.
		if ( __m_VCL_OnRawData.Dispatch != null )
		{
			__m_VCL_OnRawData.Dispatch.ClearReff( A_Handle );
			__m_VCL_OnRawData.Dispatch.Dispose();
			__m_VCL_OnRawData.Dispatch = null;
		}
	}

	/// <summary>
	/// Finalization passes false, so on that path __INT_Disposed skips releasing the event
	/// dispatcher.
	/// </summary>
	~ClosedCaptions()
	{
		this.Dispose(false);
	}

	protected override void __INT_Disposed( bool disposing )
	{
		if(disposing)
		{
			VCL_Int_ReleaseDelegates();
		}

		base.__INT_Disposed( disposing );
	}
}
}
namespace VideoLab
{
namespace LocalImports
{
}
}
}
