/*
 * Wraps a native scope channel marker reached through a handle and exposes its Position,
 * MarkerGroupIndex and four events to .NET code. While no handle exists, or while a pending
 * storage object is present, property reads and writes go to __VCL_TMP_Storage__; otherwise they
 * go straight to the native getter and setter exports. VCL_PopulateStorage snapshots values before
 * the handle goes away. VCL_PopulateFromStorage replays them once a handle exists and then passes
 * each event's delegate chain to its dispatcher again. The dispatchers are created in
 * _VCL_InitMembers, recreated in VCLUpdate and disposed in VCL_Int_ReleaseDelegates on explicit
 * disposal.
 */
using Vcl;
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Scope channel marker class.
	/// </summary>
	[System.ComponentModel.Description("Scope channel marker class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class ScopeChannelMarker : BasicDisplayMarker
	{
		/// <summary>
		/// Holds property values that wait for a native handle; each slot tracks with IsAssigned
		/// whether it was set, so unset slots fall back to the native value or the getter's
		/// default.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> Position;
			public VclTmpStorage<int> MarkerGroupIndex;
		}
		/// <summary>
		/// Each event field pairs the managed delegate chain (Value) with a LocalImports dispatcher
		/// (Dispatch) whose RegisterDelegate and ClearDelegate attach and detach the native
		/// callback for that event.
		/// </summary>
		private VclEventStorage <System.Windows.Forms.MouseEventHandler, Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnMouseDown> __m_VCL_OnMouseDown;
		private VclEventStorage <System.Windows.Forms.MouseEventHandler, Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnMouseUp> __m_VCL_OnMouseUp;
		private VclEventStorage <System.EventHandler, Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnClick> __m_VCL_OnClick;
		private VclEventStorage <Ixvotix.PlotLab.ScopeMarkerDraggedEvent, Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnDragged> __m_VCL_OnDragged;
		/// <summary>
		/// While non-null, the setters write here instead of calling native code, even if a handle
		/// exists, and the getters prefer any assigned slot here.
		/// </summary>
		private ScopeChannelMarker.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static ScopeChannelMarker()
		{
			// Maps the native class name to this .NET type name in TGlobalMap.
			TGlobalMap.RegisterVclName("TSLScopeChannelMarker", "Ixvotix.PlotLab.ScopeChannelMarker");
		}
		/// <summary>
		/// Calling this empty static method makes the runtime run the static constructor, and so
		/// the name registration, if it has not already run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		
		/// <summary>
		/// Snapshots state before the handle goes away. Position and MarkerGroupIndex are read back from the native
		/// side, and they are read only when a handle exists. An existing storage is kept as is, so
		/// values already pending are not overwritten.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				ScopeChannelMarker.__T_VCL_TMP_STORAGE__ tmp__ = new ScopeChannelMarker.__T_VCL_TMP_STORAGE__();
				// With no handle, the new storage stays empty: both slots are unassigned, so the
				// getters return 0.0 and 0 until a setter fills them.
				IntPtr tmp = Get_Own_Handle();
				if(tmp != IntPtr.Zero)
				{
					tmp__.Position.Set(Position);
					tmp__.MarkerGroupIndex.Set(MarkerGroupIndex);
				}
				// Assigned even when nothing was captured, so the setters keep routing into
				// storage from now on.
				__VCL_TMP_Storage__ = tmp__;
			}
			// The base snapshots its own state after this class has done so.
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			// Without a handle nothing is replayed, and any pending storage stays in place for a
			// later call.
			IntPtr tmp = Get_Own_Handle();
			if(tmp != IntPtr.Zero)
			{
				if(__VCL_TMP_Storage__ != null)
				{
					ScopeChannelMarker.__T_VCL_TMP_STORAGE__ tmpValue = __VCL_TMP_Storage__;
					// Storage is cleared before the setters run. The setters write into storage
					// whenever it is non-null, so if it were still set, the restored values would
					// go straight back into it instead of reaching the native object.
					__VCL_TMP_Storage__ = null;
					if(tmpValue.Position.IsAssigned())
					{
						Position = tmpValue.Position.Get();
					}
					if(tmpValue.MarkerGroupIndex.IsAssigned())
					{
						MarkerGroupIndex = tmpValue.MarkerGroupIndex.Get();
					}
				}
				// Each dispatcher gets the current handle and the whole delegate chain, so
				// handlers attached while there was no handle are passed on now. This runs even
				// when no storage was pending.
				__m_VCL_OnMouseDown.Dispatch.CheckReff(tmp, __m_VCL_OnMouseDown.Value);
				__m_VCL_OnMouseUp.Dispatch.CheckReff(tmp, __m_VCL_OnMouseUp.Value);
				__m_VCL_OnClick.Dispatch.CheckReff(tmp, __m_VCL_OnClick.Value);
				__m_VCL_OnDragged.Dispatch.CheckReff(tmp, __m_VCL_OnDragged.Value);
			}
			// The base restores its own state after this class's properties and events.
			base.VCL_PopulateFromStorage();
		}
		
	/// <summary>
	/// Occurs when the mouse button has been pressed while the mouse is over the marker.
	/// </summary>
	[System.ComponentModel.Description("Occurs when the mouse button has been pressed while the mouse is over the marker.")]
	public event System.Windows.Forms.MouseEventHandler MouseDown
    {
		add
		{
			{
				// The full combined chain, not just the new handler, is passed with the current
				// handle, which may still be IntPtr.Zero; VCL_PopulateFromStorage passes the chain
				// again once a handle exists.
				__m_VCL_OnMouseDown.Value = (System.Windows.Forms.MouseEventHandler)System.Delegate.Combine(__m_VCL_OnMouseDown.Value, value);
				__m_VCL_OnMouseDown.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnMouseDown.Value);
			}
		}
		remove
		{
			{
				// Delegate.Remove yields null once the last handler is removed, and that null
				// chain is what RemoveReff receives.
				__m_VCL_OnMouseDown.Value = (System.Windows.Forms.MouseEventHandler)System.Delegate.Remove(__m_VCL_OnMouseDown.Value, value);
				__m_VCL_OnMouseDown.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnMouseDown.Value);
			}
		}
	}
		
	/// <summary>
	/// Occurs when the pressed mouse button has been released.
	/// </summary>
	[System.ComponentModel.Description("Occurs when the pressed mouse button has been released.")]
	public event System.Windows.Forms.MouseEventHandler MouseUp
    {
		add
		{
			{
				__m_VCL_OnMouseUp.Value = (System.Windows.Forms.MouseEventHandler)System.Delegate.Combine(__m_VCL_OnMouseUp.Value, value);
				__m_VCL_OnMouseUp.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnMouseUp.Value);
			}
		}
		remove
		{
			{
				__m_VCL_OnMouseUp.Value = (System.Windows.Forms.MouseEventHandler)System.Delegate.Remove(__m_VCL_OnMouseUp.Value, value);
				__m_VCL_OnMouseUp.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnMouseUp.Value);
			}
		}
	}
		
	/// <summary>
	/// Occurs when the marker has been clicked by the mouse.
	/// </summary>
	[System.ComponentModel.Description("Occurs when the marker has been clicked by the mouse.")]
	public event System.EventHandler Click
    {
		add
		{
			{
				__m_VCL_OnClick.Value = (System.EventHandler)System.Delegate.Combine(__m_VCL_OnClick.Value, value);
				__m_VCL_OnClick.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnClick.Value);
			}
		}
		remove
		{
			{
				__m_VCL_OnClick.Value = (System.EventHandler)System.Delegate.Remove(__m_VCL_OnClick.Value, value);
				__m_VCL_OnClick.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnClick.Value);
			}
		}
	}
		
	/// <summary>
	/// Occurs when the marker has been dragged by the mouse.
	/// </summary>
	[System.ComponentModel.Description("Occurs when the marker has been dragged by the mouse.")]
	public event Ixvotix.PlotLab.ScopeMarkerDraggedEvent Dragged
    {
		add
		{
			{
				// Same pattern as MouseDown, but with the dragged-event delegate type and
				// dispatcher.
				__m_VCL_OnDragged.Value = (Ixvotix.PlotLab.ScopeMarkerDraggedEvent)System.Delegate.Combine(__m_VCL_OnDragged.Value, value);
				__m_VCL_OnDragged.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnDragged.Value);
			}
		}
		remove
		{
			{
				__m_VCL_OnDragged.Value = (Ixvotix.PlotLab.ScopeMarkerDraggedEvent)System.Delegate.Remove(__m_VCL_OnDragged.Value, value);
				__m_VCL_OnDragged.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnDragged.Value);
			}
		}
	}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), System.ComponentModel.Description("The X position of the marker."), Browsable(true), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual double Position
		{
			get { return __VCL_Getter_Position(0.0d); }
			set
			{
				// Example: after the parameterless constructor, storage exists, so Position = 2.5
				// is only stored and the getter returns 2.5 with no native call. With the IntPtr
				// constructor and a non-zero handle, storage is null and the value goes straight
				// to the native setter.
				if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
				{
					__VCL_TMP_Storage__ = new ScopeChannelMarker.__T_VCL_TMP_STORAGE__();
				}
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Position.Set(value);
					return;
				}
				Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_Position(Get_Own_Handle(), value);
			}
		}
		
		/// <summary>
		/// Looks in three places in order: an assigned storage slot, then the native getter if a
		/// handle exists, then the caller's default. Example: storage exists with only
		/// MarkerGroupIndex assigned and the handle is non-zero, so Position is read from the
		/// native side.
		/// </summary>
		protected double __VCL_Getter_Position(double _default_value_)
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Position.IsAssigned())
			{
				return __VCL_TMP_Storage__.Position.Get();
			}
			if(Get_Own_Handle() != IntPtr.Zero)
			{
				return Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.SLScope_o_TSLScopeChannelMarker_o_GetProperty_o_Position(Get_Own_Handle());
			}
			return _default_value_;
		}
		
		[System.ComponentModel.Description("Specifies the marker group index to which the marker belongs."), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual int MarkerGroupIndex
		{
			get { return __VCL_Getter_MarkerGroupIndex(0); }
			set
			{
				// Same routing as the Position setter: the value goes to storage when there is no
				// handle or when storage already exists.
				if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
				{
					__VCL_TMP_Storage__ = new ScopeChannelMarker.__T_VCL_TMP_STORAGE__();
				}
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.MarkerGroupIndex.Set(value);
					return;
				}
				Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_MarkerGroupIndex(Get_Own_Handle(), value);
			}
		}
		
		/// <summary>
		/// Same three-step lookup as the Position getter, falling back to 0 through the property
		/// getter.
		/// </summary>
		protected int __VCL_Getter_MarkerGroupIndex(int _default_value_)
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.MarkerGroupIndex.IsAssigned())
			{
				return __VCL_TMP_Storage__.MarkerGroupIndex.Get();
			}
			if(Get_Own_Handle() != IntPtr.Zero)
			{
				return Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.SLScope_o_TSLScopeChannelMarker_o_GetProperty_o_MarkerGroupIndex(Get_Own_Handle());
			}
			return _default_value_;
		}
		

		/// <summary>
		/// DefaultValue(null) lets the designer omit InternalData when it is null. The setter goes
		/// through __VCL_SetBinaryDataProperty rather than the base setter.
		/// </summary>
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		public override VclBinaryData InternalData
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
		
		public override void VCL_DestroyIntStorage()
		{
			// Pending values are dropped without being applied before the base clears its own
			// storage.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Dispatchers are created first, so the event accessors have a Dispatch object from
		/// construction on. Values copied from other go through this instance's setters, so they
		/// land in storage if one was just created and otherwise go to the native object.
		/// </summary>
		private void _VCL_InitMembers(IVclContainer container, ScopeChannelMarker other)
		{
			__m_VCL_OnMouseDown.Dispatch = new Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnMouseDown(this);
			__m_VCL_OnMouseUp.Dispatch = new Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnMouseUp(this);
			__m_VCL_OnClick.Dispatch = new Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnClick(this);
			__m_VCL_OnDragged.Dispatch = new Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnDragged(this);
			// A container that reports pending storage means this marker has no usable handle yet,
			// so its values are held here too.
			if((container != null) && container.Get_Has_Storage())
			{
				__VCL_TMP_Storage__ = new ScopeChannelMarker.__T_VCL_TMP_STORAGE__();
			}
			if(other != null)
			{
				// Other's pending assigned slots are preferred; unassigned slots are skipped, so
				// this marker keeps its own value for them.
				if(other.__VCL_TMP_Storage__ != null)
				{
					if(other.__VCL_TMP_Storage__.Position.IsAssigned())
					{
						Position = other.__VCL_TMP_Storage__.Position.Get();
					}
					if(other.__VCL_TMP_Storage__.MarkerGroupIndex.IsAssigned())
					{
						MarkerGroupIndex = other.__VCL_TMP_Storage__.MarkerGroupIndex.Get();
					}
				}
				else
				{
					// Here other's values are read through its getters, which return its native
					// values when it has a handle.
					if(other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero))
					{
						Position = other.Position;
						MarkerGroupIndex = other.MarkerGroupIndex;
					}
					
				}
			}
		}
		
		public ScopeChannelMarker()
		{
			// Storage is created before _VCL_InitMembers, so every value set on a marker without a
			// handle is kept for a later VCL_PopulateFromStorage.
			__VCL_TMP_Storage__ = new ScopeChannelMarker.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
		}
		
		public ScopeChannelMarker(IVclContainer container) : 
				base(container)
		{
			_VCL_InitMembers(container, null);
		}
		
		public ScopeChannelMarker(IVclContainer container, String property_name) : 
				base(container, property_name)
		{
			_VCL_InitMembers(container, null);
		}
		
		public ScopeChannelMarker(IVclContainer container, String property_name, ScopeChannelMarker other) : 
				base(container, property_name, other)
		{
			_VCL_InitMembers(container, other);
		}
		
		public ScopeChannelMarker(IVclContainer container, IntPtr handle) : 
				base(container, handle)
		{
			_VCL_InitMembers(container, null);
		}
		
		public ScopeChannelMarker(IVclContainer container, IntPtr handle, ScopeChannelMarker other) : 
				base(container, handle, other)
		{
			_VCL_InitMembers(container, other);
		}
		
		/// <summary>
		/// No container and no storage, so properties go straight to the native object on this
		/// handle.
		/// </summary>
		public ScopeChannelMarker(IntPtr handle) : 
				base(handle)
		{
			_VCL_InitMembers(null, null);
		}
		
		/// <summary>
		/// For each dispatcher still present, ClearReff is called with the current handle, then the
		/// dispatcher is disposed and nulled. The null checks make a second call do nothing.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr tmp = Get_Own_Handle();
			if (__m_VCL_OnMouseDown.Dispatch != null)
			{
				__m_VCL_OnMouseDown.Dispatch.ClearReff(tmp);
				__m_VCL_OnMouseDown.Dispatch.Dispose();
				__m_VCL_OnMouseDown.Dispatch = null;
			}
			if (__m_VCL_OnMouseUp.Dispatch != null)
			{
				__m_VCL_OnMouseUp.Dispatch.ClearReff(tmp);
				__m_VCL_OnMouseUp.Dispatch.Dispose();
				__m_VCL_OnMouseUp.Dispatch = null;
			}
			if (__m_VCL_OnClick.Dispatch != null)
			{
				__m_VCL_OnClick.Dispatch.ClearReff(tmp);
				__m_VCL_OnClick.Dispatch.Dispose();
				__m_VCL_OnClick.Dispatch = null;
			}
			if (__m_VCL_OnDragged.Dispatch != null)
			{
				__m_VCL_OnDragged.Dispatch.ClearReff(tmp);
				__m_VCL_OnDragged.Dispatch.Dispose();
				__m_VCL_OnDragged.Dispatch = null;
			}
		}
		
		~ScopeChannelMarker()
		{
			Dispose(false);
		}
		
		protected override void __INT_Disposed(bool disposing)
		{
			// Dispatchers are released only when disposing is true; with false they are left
			// alone.
			if(disposing)
			{
				VCL_Int_ReleaseDelegates();
			}
			base.__INT_Disposed(disposing);
		}

		public override void VCLUpdate()
		{
			base.VCLUpdate();
			// After the base update, all four dispatchers are replaced with fresh ones bound to
			// this instance.
			__m_VCL_OnMouseDown.Dispatch = new Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnMouseDown(this);
			__m_VCL_OnMouseUp.Dispatch = new Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnMouseUp(this);
			__m_VCL_OnClick.Dispatch = new Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnClick(this);
			__m_VCL_OnDragged.Dispatch = new Ixvotix.PlotLab.LocalImports.ScopeChannelMarker.__t_VCL_OnDragged(this);
		}
	}
}
