/*
 * Extends the DirectShow graph settings wrapper with two native notifications, ReleaseFilters and
 * AfterRendering, exposed as standard EventHandler events. The nested internal class holds one
 * dispatcher type per event. Each dispatcher maps the generic register and clear hooks onto a pair
 * of native set and clear entry points. The public class keeps each event's handler chain next to
 * its dispatcher and creates both dispatchers in every constructor. VCL_PopulateFromStorage
 * re-syncs both with the handle, and a dispose call with disposing set clears and disposes them.
 */
using System.ComponentModel;
using Ixvotix.VideoLab.LocalImports;
using System;
using System.Runtime.InteropServices;
using Vcl;
using System.Collections.Generic;
using Ixvotix.VideoLab;
using Ixvotix.VideoLab.LocalImports;
using System;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix
{
namespace VideoLab
{
namespace LocalImports
{

/// <summary>
/// Holds the native binding types used by the public DSCaptureGraph below; it has the same name but
/// lives in the LocalImports namespace.
/// </summary>
internal class DSCaptureGraph
{
	/// <summary>
	/// Dispatcher for the release-filters notification. The base class supplies the callback
	/// delegate and instance pointer, and these overrides only forward them to the native set and
	/// clear entries.
	/// </summary>
	internal class __t_VCL_OnReleaseFilters : global::Vcl._TNotifyEvent_EventHandler_
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TDSCaptureGraph_o_SetProperty_o_OnReleaseFilters", SetLastError = true)]
		static private extern IntPtr VLDSCapture_o_TDSCaptureGraph_o_SetProperty_o_OnReleaseFilters( IntPtr _Instance, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TDSCaptureGraph_o_ClearProperty_o_OnReleaseFilters", SetLastError = true)]
		static private extern void VLDSCapture_o_TDSCaptureGraph_o_ClearProperty_o_OnReleaseFilters( IntPtr _Instance );

		public __t_VCL_OnReleaseFilters( Object aOwner ) : base(aOwner)
		{
		}

		protected override void RegisterDelegate( IntPtr aVCLHandle, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			VLDSCapture_o_TDSCaptureGraph_o_SetProperty_o_OnReleaseFilters( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			VLDSCapture_o_TDSCaptureGraph_o_ClearProperty_o_OnReleaseFilters( aVCLHandle );
		}
	}

	/// <summary>
	/// Same shape as the release-filters dispatcher, but bound to the after-rendering entry points.
	/// </summary>
	internal class __t_VCL_OnAfterRendering : global::Vcl._TNotifyEvent_EventHandler_
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TDSCaptureGraph_o_SetProperty_o_OnAfterRendering", SetLastError = true)]
		static private extern IntPtr VLDSCapture_o_TDSCaptureGraph_o_SetProperty_o_OnAfterRendering( IntPtr _Instance, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TDSCaptureGraph_o_ClearProperty_o_OnAfterRendering", SetLastError = true)]
		static private extern void VLDSCapture_o_TDSCaptureGraph_o_ClearProperty_o_OnAfterRendering( IntPtr _Instance );

		public __t_VCL_OnAfterRendering( Object aOwner ) : base(aOwner)
		{
		}

		protected override void RegisterDelegate( IntPtr aVCLHandle, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			VLDSCapture_o_TDSCaptureGraph_o_SetProperty_o_OnAfterRendering( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			VLDSCapture_o_TDSCaptureGraph_o_ClearProperty_o_OnAfterRendering( aVCLHandle );
		}
	}
}
}

[ ToolboxItem( false ), Description( "DirectShow Capture Graph settings class." ) ]
public class DSCaptureGraph : Ixvotix.AudioLab.DSGraph
{
	/// <summary>
	/// Each field pairs a managed handler chain with its dispatcher; both dispatchers are null
	/// after VCL_Int_ReleaseDelegates.
	/// </summary>
	private Vcl.VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DSCaptureGraph.__t_VCL_OnReleaseFilters> __m_VCL_OnReleaseFilters;
	private Vcl.VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DSCaptureGraph.__t_VCL_OnAfterRendering> __m_VCL_OnAfterRendering;

	/// <summary>
	/// Runs once per AppDomain and maps the native class name to this managed type name.
	/// </summary>
	static DSCaptureGraph()
	{
		Vcl.TGlobalMap.RegisterVclName( "TDSCaptureGraph", "Ixvotix.VideoLab.DSCaptureGraph" );
	}

	/// <summary>
	/// The new keyword hides the base class's method of the same name, so calling it on this type
	/// runs this type's static constructor.
	/// </summary>
	static public new void ____ForceInit____()
	{
	}

	/// <summary>
	/// This class adds no buffered properties, so it only re-syncs both callback registrations with
	/// the handle and then lets the base class restore its own state.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr A_Handle = this.Get_Own_Handle();
		if(A_Handle != System.IntPtr.Zero)
		{
			__m_VCL_OnReleaseFilters.Dispatch.CheckReff( A_Handle, __m_VCL_OnReleaseFilters.Value );
			__m_VCL_OnAfterRendering.Dispatch.CheckReff( A_Handle, __m_VCL_OnAfterRendering.Value );
		}

		base.VCL_PopulateFromStorage();
	}

	[ Description( "Occurs when the graph filters are being released(The graph is destroyed.)." ) ]
	public event System.EventHandler ReleaseFilters
	{
		add
		{
			// The dispatcher gets the full chain along with the current handle, which can still be
			// zero before the native graph exists.
			__m_VCL_OnReleaseFilters.Value = (System.EventHandler)System.Delegate.Combine( __m_VCL_OnReleaseFilters.Value, value );
			__m_VCL_OnReleaseFilters.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnReleaseFilters.Value );
		}

		remove
		{
			// Delegate.Remove yields null after the last handler is removed, and that result is
			// what RemoveReff sees.
			__m_VCL_OnReleaseFilters.Value = (System.EventHandler)System.Delegate.Remove( __m_VCL_OnReleaseFilters.Value, value );
			__m_VCL_OnReleaseFilters.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnReleaseFilters.Value );
		}
	}

	[ Description( "Occurs after the Graph has been rendered(All the filters are created and connected.)." ) ]
	public event System.EventHandler AfterRendering
	{
		add
		{
			// Follows the same combine-then-register pattern as ReleaseFilters, with its own
			// dispatcher and its own chain.
			__m_VCL_OnAfterRendering.Value = (System.EventHandler)System.Delegate.Combine( __m_VCL_OnAfterRendering.Value, value );
			__m_VCL_OnAfterRendering.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnAfterRendering.Value );
		}

		remove
		{
			__m_VCL_OnAfterRendering.Value = (System.EventHandler)System.Delegate.Remove( __m_VCL_OnAfterRendering.Value, value );
			__m_VCL_OnAfterRendering.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnAfterRendering.Value );
		}
	}

	/// <summary>
	/// Only the two dispatchers are created here. This must happen before any add or remove
	/// accessor runs, because those accessors dereference Dispatch.
	/// </summary>
	void _VCL_InitMembers( global::Vcl.IVclContainer container, DSCaptureGraph other )
	{
		__m_VCL_OnReleaseFilters.Dispatch = new Ixvotix.VideoLab.LocalImports.DSCaptureGraph.__t_VCL_OnReleaseFilters( this );
		__m_VCL_OnAfterRendering.Dispatch = new Ixvotix.VideoLab.LocalImports.DSCaptureGraph.__t_VCL_OnAfterRendering( this );
	}

	public DSCaptureGraph() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public DSCaptureGraph( global::Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public DSCaptureGraph( global::Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public DSCaptureGraph( global::Vcl.IVclContainer container, string property_name, DSCaptureGraph other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public DSCaptureGraph( global::Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public DSCaptureGraph( global::Vcl.IVclContainer container, System.IntPtr handle, DSCaptureGraph other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public DSCaptureGraph( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Each dispatcher is handled independently and then nulled, so a repeated call does nothing
	/// further.
	/// </summary>
	void VCL_Int_ReleaseDelegates()
	{
		IntPtr A_Handle = this.Get_Own_Handle();
		if ( __m_VCL_OnReleaseFilters.Dispatch != null )
		{
			__m_VCL_OnReleaseFilters.Dispatch.ClearReff( A_Handle );
			__m_VCL_OnReleaseFilters.Dispatch.Dispose();
			__m_VCL_OnReleaseFilters.Dispatch = null;
		}

		if ( __m_VCL_OnAfterRendering.Dispatch != null )
		{
			__m_VCL_OnAfterRendering.Dispatch.ClearReff( A_Handle );
			__m_VCL_OnAfterRendering.Dispatch.Dispose();
			__m_VCL_OnAfterRendering.Dispatch = null;
		}
	}

	/// <summary>
	/// Passes false, so __INT_Disposed leaves the dispatchers in place on the finalizer path.
	/// </summary>
	~DSCaptureGraph()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Delegates are released only for an explicit disposal, and the base class is notified in
	/// either case.
	/// </summary>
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
}
