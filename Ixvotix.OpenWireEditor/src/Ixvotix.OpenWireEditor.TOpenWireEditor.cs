/*
 * Exposes a native editor control as a .NET component: every property, method and event goes to a
 * native entry point through the handle from Get_Own_Handle. Four settings (ShareRoot, ZoomFactor,
 * ShowGrid, ShowRulers) can also sit in an optional buffer, __VCL_TMP_Storage__, which takes
 * writes while no native handle exists. VCL_PopulateStorage fills that buffer before a handle goes
 * away, and VCL_PopulateFromStorage replays it once a handle is back. Each event keeps its
 * combined delegate in a VclEventStorage field. The field's dispatcher, created in
 * _VCL_InitializeDefaults, attaches that delegate to the current handle, and
 * VCL_Int_ReleaseDelegates detaches and disposes the dispatchers on release or disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Vcl;
using static Ixvotix.OpenWireEditor.LocalImports.TOpenWireEditor;

namespace Ixvotix.OpenWireEditor
{
	/// <summary>
	/// Design-time metadata. The toolbox bitmap is an embedded resource found relative to
	/// LPResFinder. The designer is named by a string, so this assembly needs no compile-time
	/// reference to the design assembly.
	/// </summary>
	[ToolboxItem( true ) ]
	[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.OpenWireEditor.TOpenWireEditor.bmp" ) ]
	[System.ComponentModel.Designer( "Ixvotix.Design.OpenWireEditor.LocalControlDesigner, Ixvotix.OpenWireEditor.Design" ) ]
	[System.ComponentModel.TypeConverter(  typeof( VCLCopmonentConverter ) ) ]

	public class TOpenWireEditor : VclControl
	{
		/// <summary>
		/// Runs once, before the type is first used, and records the native class name against this
		/// type's full name in TGlobalMap. The same native name is passed to OpenVcl in
		/// _VCL_InitializeDefaults.
		/// </summary>
		static TOpenWireEditor()
		{
			TGlobalMap.RegisterVclName( "TNETOpenWireEditor", "Ixvotix.OpenWireEditor.TOpenWireEditor" );
		}

		/// <summary>
		/// The body is empty, but calling any static member forces the static constructor above to
		/// run first if it has not yet run. Calling this registers the name mapping before any
		/// instance exists.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		protected override int GetIntColorType()
		{
			return 1;
		}
		/// <summary>
		/// There is one slot per public event: Value holds the combined managed delegate and
		/// Dispatch holds the object that attaches it to a native handle. Value outlives handle
		/// changes, which is what lets VCL_PopulateFromStorage reattach handlers that were added
		/// before a handle existed.
		/// </summary>
		VclEventStorage<TOWComponentStringNotify, __t_VCL_OnGetComponentName> __m_VCL_OnGetComponentName;
		VclEventStorage<TOWComponentStringNotify, __t_VCL_OnGetComponentClassName> __m_VCL_OnGetComponentClassName;
		VclEventStorage<TOWPinStringSetterNotify, __t_VCL_OnGetComponentIcon> __m_VCL_OnGetComponentIcon;
		VclEventStorage<TOWComponentIntegerNotify, __t_VCL_OnGetComponentEditorVerbCount> __m_VCL_OnGetComponentEditorVerbCount;
		VclEventStorage<TOWGetStreamThicknessColorFromIDNotify, __t_VCL_OnGetStreamThicknessColorFromID> __m_VCL_OnGetStreamThicknessColorFromID;
		VclEventStorage<EventHandler, __t_VCL_OnBeginSelection> __m_VCL_OnBeginSelection;
		VclEventStorage<EventHandler, __t_VCL_OnEndSelection> __m_VCL_OnEndSelection;
		VclEventStorage<TOWComponentNotify, __t_VCL_OnSelectItem> __m_VCL_OnSelectItem;
		VclEventStorage<EventHandler, __t_VCL_OnGetSelection> __m_VCL_OnGetSelection;
		VclEventStorage<EventHandler, __t_VCL_OnModified> __m_VCL_OnModified;
		VclEventStorage<TOWComponentNotify, __t_VCL_OnComponentEditorEdit> __m_VCL_OnComponentEditorEdit;
		VclEventStorage<TOWComponentNotify, __t_VCL_OnGetComponentEditorVerbs> __m_VCL_OnGetComponentEditorVerbs;
		VclEventStorage<TOWComponentSetIntegerNotify, __t_VCL_OnComponentEditorExecuteVerb> __m_VCL_OnComponentEditorExecuteVerb;
		VclEventStorage<TOWDelegatedComponentNotify, __t_VCL_OnGetDelegatedComponent> __m_VCL_OnGetDelegatedComponent;
		VclEventStorage<TOWComponentElementNotify, __t_VCL_OnGetParentComponent> __m_VCL_OnGetParentComponent;
		VclEventStorage<TOWComponentElementNotify, __t_VCL_OnGetComponentOwnerProperty> __m_VCL_OnGetComponentOwnerProperty;
		VclEventStorage<EventHandler, __t_VCL_OnZoomChanged> __m_VCL_OnZoomChanged;
		VclEventStorage<DrawMouseEvent, __t_VCL_OnEditorMouseDown> __m_VCL_OnEditorMouseDown;
		VclEventStorage<DrawMouseEvent, __t_VCL_OnEditorMouseUp> __m_VCL_OnEditorMouseUp;
		VclEventStorage<DrawMouseEvent, __t_VCL_OnGraphMouseDown> __m_VCL_OnGraphMouseDown;
		VclEventStorage<DrawMouseEvent, __t_VCL_OnGraphMouseUp> __m_VCL_OnGraphMouseUp;
		/// <summary>
		/// Holds pending property values. It is non-null only from the first handle-less write (or
		/// VCL_PopulateStorage) until VCL_PopulateFromStorage or VCL_DestroyIntStorage. While it
		/// exists, the four setters write here even if a handle is present.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Each accessor first updates the managed multicast delegate, then hands the whole
		/// combined delegate, not just the new handler, to the dispatcher with the current handle.
		/// Adding the same handler twice lists it twice. Removal drops the last occurrence, and
		/// once none are left Value becomes null.
		/// </summary>
		public event Ixvotix.OpenWireEditor.TOWComponentStringNotify GetComponentName 
		{
			add
			{
				__m_VCL_OnGetComponentName.Value = ( TOWComponentStringNotify ) Delegate.Combine( __m_VCL_OnGetComponentName.Value, value );
				// With no handle yet, the handle passed here is IntPtr.Zero. Whatever AddReff does
				// with it, Value still keeps the delegate, and VCL_PopulateFromStorage later
				// passes it to CheckReff with the real handle.
				__m_VCL_OnGetComponentName.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGetComponentName.Value );
			}
			remove
			{
				__m_VCL_OnGetComponentName.Value = ( TOWComponentStringNotify ) Delegate.Remove( __m_VCL_OnGetComponentName.Value, value );
				__m_VCL_OnGetComponentName.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGetComponentName.Value );
			}
		}

		public event Ixvotix.OpenWireEditor.TOWComponentStringNotify GetComponentClassName 
		{
			add
			{
				__m_VCL_OnGetComponentClassName.Value = ( TOWComponentStringNotify ) Delegate.Combine( __m_VCL_OnGetComponentClassName.Value, value );
				__m_VCL_OnGetComponentClassName.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGetComponentClassName.Value );
			}
			remove
			{
				__m_VCL_OnGetComponentClassName.Value = ( TOWComponentStringNotify ) Delegate.Remove( __m_VCL_OnGetComponentClassName.Value, value );
				__m_VCL_OnGetComponentClassName.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGetComponentClassName.Value );
			}
		}

		/// <summary>
		/// This event uses its own delegate type, TOWPinStringSetterNotify, unlike the name and
		/// class-name events above, but the storage and reattachment path is the same.
		/// </summary>
		public event Ixvotix.OpenWireEditor.TOWPinStringSetterNotify GetComponentIcon 
		{
			add
			{
				__m_VCL_OnGetComponentIcon.Value = ( TOWPinStringSetterNotify ) Delegate.Combine( __m_VCL_OnGetComponentIcon.Value, value );
				__m_VCL_OnGetComponentIcon.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGetComponentIcon.Value );
			}
			remove
			{
				__m_VCL_OnGetComponentIcon.Value = ( TOWPinStringSetterNotify ) Delegate.Remove( __m_VCL_OnGetComponentIcon.Value, value );
				__m_VCL_OnGetComponentIcon.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGetComponentIcon.Value );
			}
		}

		/// <summary>
		/// As in every event here, removing a handler that was never added leaves Value unchanged,
		/// yet RemoveReff is still called with that Value.
		/// </summary>
		public event Ixvotix.OpenWireEditor.TOWComponentIntegerNotify GetComponentEditorVerbCount 
		{
			add
			{
				__m_VCL_OnGetComponentEditorVerbCount.Value = ( TOWComponentIntegerNotify ) Delegate.Combine( __m_VCL_OnGetComponentEditorVerbCount.Value, value );
				__m_VCL_OnGetComponentEditorVerbCount.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGetComponentEditorVerbCount.Value );
			}
			remove
			{
				__m_VCL_OnGetComponentEditorVerbCount.Value = ( TOWComponentIntegerNotify ) Delegate.Remove( __m_VCL_OnGetComponentEditorVerbCount.Value, value );
				__m_VCL_OnGetComponentEditorVerbCount.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGetComponentEditorVerbCount.Value );
			}
		}

		/// <summary>
		/// Adding null is allowed: Delegate.Combine returns the existing Value unchanged, and
		/// AddReff still runs with it.
		/// </summary>
		public event Ixvotix.OpenWireEditor.TOWGetStreamThicknessColorFromIDNotify GetStreamThicknessColorFromID 
		{
			add
			{
				__m_VCL_OnGetStreamThicknessColorFromID.Value = ( TOWGetStreamThicknessColorFromIDNotify ) Delegate.Combine( __m_VCL_OnGetStreamThicknessColorFromID.Value, value );
				__m_VCL_OnGetStreamThicknessColorFromID.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGetStreamThicknessColorFromID.Value );
			}
			remove
			{
				__m_VCL_OnGetStreamThicknessColorFromID.Value = ( TOWGetStreamThicknessColorFromIDNotify ) Delegate.Remove( __m_VCL_OnGetStreamThicknessColorFromID.Value, value );
				__m_VCL_OnGetStreamThicknessColorFromID.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGetStreamThicknessColorFromID.Value );
			}
		}

		/// <summary>
		/// This is a plain method rather than an indexer, and each call wraps the native result in
		/// a new TOpenWireEditorItem. Two calls with the same index therefore give two distinct
		/// wrapper objects. AIndex is not range-checked here, and the buffer is not consulted.
		/// </summary>
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual Ixvotix.OpenWireEditor.TOpenWireEditorItem get_Items( int AIndex )
		{
			return new Ixvotix.OpenWireEditor.TOpenWireEditorItem( NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_Items( Get_Own_Handle(), AIndex ) );
		}

		/// <summary>
		/// This is the only buffered setting that is browsable and serialized. DefaultValue(false)
		/// matches the fallback the getter passes, so a designer writes the property only when it
		/// is true.
		/// </summary>
		[Browsable( true )]
		[Editor( "Ixvotix.Design.OpenWireEditor.LocalPropertyEditor, Ixvotix.OpenWireEditor.Design", typeof( UITypeEditor ) )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( false )]
		public virtual bool ShareRoot 
		{
			get
			{
				return __VCL_Getter_ShareRoot( false );
			}
			// There are three cases. With no handle and no buffer, the buffer is created and the
			// value is stored. If a buffer exists, the value is stored and the setter returns,
			// whether or not there is a handle. Otherwise the value goes straight to the native
			// control. For example, setting true on a fresh handle-less control leaves the native
			// side untouched until VCL_PopulateFromStorage replays it.
			set
			{
				if ( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ShareRoot.Set( value );
					return;
				}
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ShareRoot( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// The lookup order is: the buffer (only if this slot was assigned), then the native
		/// control, then _default_value_. A buffer created by another property's setter does not
		/// hide this property's native value, because an unassigned slot falls through.
		/// </summary>
		protected bool __VCL_Getter_ShareRoot( bool _default_value_ )
		{
			if  ( __VCL_TMP_Storage__ != null  && __VCL_TMP_Storage__.ShareRoot.IsAssigned() )
				return __VCL_TMP_Storage__.ShareRoot.Get();
			if ( Get_Own_Handle() != System.IntPtr.Zero )
				return NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ShareRoot( Get_Own_Handle() );
			return _default_value_;
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		public virtual int ItemsCount 
		{
			// Read directly from the native control with no buffer fallback, so it relies on a
			// live handle.
			get
			{
				return NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ItemsCount( Get_Own_Handle() );
			}
		}

		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual float ZoomFactor 
		{
			// Falls back to 0F when there is neither a buffered value nor a handle. A control that
			// never had a handle and was never assigned a zoom therefore reports 0.
			get
			{
				return __VCL_Getter_ZoomFactor( 0F );
			}
			// Uses the same buffering as ShareRoot. Example: setting ZoomFactor = 1.5F before a
			// handle exists creates the buffer and stores 1.5 in its slot. The getter then returns
			// 1.5, and the native control sees 1.5 only when VCL_PopulateFromStorage replays it.
			set
			{
				if ( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ZoomFactor.Set( value );
					return;
				}
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ZoomFactor( Get_Own_Handle(), value );
			}
		}
		
		protected float __VCL_Getter_ZoomFactor( float _default_value_ )
		{
			if  ( __VCL_TMP_Storage__ != null  && __VCL_TMP_Storage__.ZoomFactor.IsAssigned() )
				return __VCL_TMP_Storage__.ZoomFactor.Get();
			if ( Get_Own_Handle() != System.IntPtr.Zero )
				return NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ZoomFactor( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// This property is not browsable and is hidden from serialization, so no designer restores
		/// it. It is set from code, and it survives a handle change only through the buffer.
		/// </summary>
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual bool ShowGrid 
		{
			get
			{
				return __VCL_Getter_ShowGrid( false );
			}
			set
			{
				if ( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ShowGrid.Set( value );
					return;
				}
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ShowGrid( Get_Own_Handle(), value );
			}
		}
		
		protected bool __VCL_Getter_ShowGrid( bool _default_value_ )
		{
			if  ( __VCL_TMP_Storage__ != null  && __VCL_TMP_Storage__.ShowGrid.IsAssigned() )
				return __VCL_TMP_Storage__.ShowGrid.Get();
			if ( Get_Own_Handle() != System.IntPtr.Zero )
				return NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ShowGrid( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Same rules as ShowGrid: it is hidden from designers, buffered while there is no handle,
		/// and defaults to false when nothing is known.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		public virtual bool ShowRulers 
		{
			get
			{
				return __VCL_Getter_ShowRulers( false );
			}
			set
			{
				if ( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ShowRulers.Set( value );
					return;
				}
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ShowRulers( Get_Own_Handle(), value );
			}
		}
		
		protected bool __VCL_Getter_ShowRulers( bool _default_value_ )
		{
			if  ( __VCL_TMP_Storage__ != null  && __VCL_TMP_Storage__.ShowRulers.IsAssigned() )
				return __VCL_TMP_Storage__.ShowRulers.Get();
			if ( Get_Own_Handle() != System.IntPtr.Zero )
				return NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ShowRulers( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// This and the other EventHandler events carry no event-specific data. The matching
		/// dispatcher in __m_VCL_OnBeginSelection decides when the handlers run.
		/// </summary>
		public event EventHandler BeginSelection 
		{
			add
			{
				__m_VCL_OnBeginSelection.Value = ( EventHandler ) Delegate.Combine( __m_VCL_OnBeginSelection.Value, value );
				__m_VCL_OnBeginSelection.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnBeginSelection.Value );
			}
			remove
			{
				__m_VCL_OnBeginSelection.Value = ( EventHandler ) Delegate.Remove( __m_VCL_OnBeginSelection.Value, value );
				__m_VCL_OnBeginSelection.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnBeginSelection.Value );
			}
		}

		public event EventHandler EndSelection 
		{
			add
			{
				__m_VCL_OnEndSelection.Value = ( EventHandler ) Delegate.Combine( __m_VCL_OnEndSelection.Value, value );
				__m_VCL_OnEndSelection.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnEndSelection.Value );
			}
			remove
			{
				__m_VCL_OnEndSelection.Value = ( EventHandler ) Delegate.Remove( __m_VCL_OnEndSelection.Value, value );
				__m_VCL_OnEndSelection.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnEndSelection.Value );
			}
		}

		/// <summary>
		/// The handlers for SelectItem, ComponentEditorEdit and GetComponentEditorVerbs share the
		/// TOWComponentNotify type, but each event has its own slot and dispatcher.
		/// </summary>
		public event Ixvotix.OpenWireEditor.TOWComponentNotify SelectItem 
		{
			add
			{
				__m_VCL_OnSelectItem.Value = ( TOWComponentNotify ) Delegate.Combine( __m_VCL_OnSelectItem.Value, value );
				__m_VCL_OnSelectItem.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnSelectItem.Value );
			}
			remove
			{
				__m_VCL_OnSelectItem.Value = ( TOWComponentNotify ) Delegate.Remove( __m_VCL_OnSelectItem.Value, value );
				__m_VCL_OnSelectItem.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnSelectItem.Value );
			}
		}

		public event EventHandler GetSelection 
		{
			add
			{
				__m_VCL_OnGetSelection.Value = ( EventHandler ) Delegate.Combine( __m_VCL_OnGetSelection.Value, value );
				__m_VCL_OnGetSelection.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGetSelection.Value );
			}
			remove
			{
				__m_VCL_OnGetSelection.Value = ( EventHandler ) Delegate.Remove( __m_VCL_OnGetSelection.Value, value );
				__m_VCL_OnGetSelection.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGetSelection.Value );
			}
		}

		public event EventHandler Modified 
		{
			add
			{
				__m_VCL_OnModified.Value = ( EventHandler ) Delegate.Combine( __m_VCL_OnModified.Value, value );
				__m_VCL_OnModified.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnModified.Value );
			}
			remove
			{
				__m_VCL_OnModified.Value = ( EventHandler ) Delegate.Remove( __m_VCL_OnModified.Value, value );
				__m_VCL_OnModified.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnModified.Value );
			}
		}

		public event Ixvotix.OpenWireEditor.TOWComponentNotify ComponentEditorEdit 
		{
			add
			{
				__m_VCL_OnComponentEditorEdit.Value = ( TOWComponentNotify ) Delegate.Combine( __m_VCL_OnComponentEditorEdit.Value, value );
				__m_VCL_OnComponentEditorEdit.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnComponentEditorEdit.Value );
			}
			remove
			{
				__m_VCL_OnComponentEditorEdit.Value = ( TOWComponentNotify ) Delegate.Remove( __m_VCL_OnComponentEditorEdit.Value, value );
				__m_VCL_OnComponentEditorEdit.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnComponentEditorEdit.Value );
			}
		}

		public event Ixvotix.OpenWireEditor.TOWComponentNotify GetComponentEditorVerbs 
		{
			add
			{
				__m_VCL_OnGetComponentEditorVerbs.Value = ( TOWComponentNotify ) Delegate.Combine( __m_VCL_OnGetComponentEditorVerbs.Value, value );
				__m_VCL_OnGetComponentEditorVerbs.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGetComponentEditorVerbs.Value );
			}
			remove
			{
				__m_VCL_OnGetComponentEditorVerbs.Value = ( TOWComponentNotify ) Delegate.Remove( __m_VCL_OnGetComponentEditorVerbs.Value, value );
				__m_VCL_OnGetComponentEditorVerbs.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGetComponentEditorVerbs.Value );
			}
		}

		/// <summary>
		/// This is the only event using TOWComponentSetIntegerNotify; its storage and reattachment
		/// match the other events.
		/// </summary>
		public event Ixvotix.OpenWireEditor.TOWComponentSetIntegerNotify ComponentEditorExecuteVerb 
		{
			add
			{
				__m_VCL_OnComponentEditorExecuteVerb.Value = ( TOWComponentSetIntegerNotify ) Delegate.Combine( __m_VCL_OnComponentEditorExecuteVerb.Value, value );
				__m_VCL_OnComponentEditorExecuteVerb.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnComponentEditorExecuteVerb.Value );
			}
			remove
			{
				__m_VCL_OnComponentEditorExecuteVerb.Value = ( TOWComponentSetIntegerNotify ) Delegate.Remove( __m_VCL_OnComponentEditorExecuteVerb.Value, value );
				__m_VCL_OnComponentEditorExecuteVerb.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnComponentEditorExecuteVerb.Value );
			}
		}

		public event Ixvotix.OpenWireEditor.TOWDelegatedComponentNotify GetDelegatedComponent 
		{
			add
			{
				__m_VCL_OnGetDelegatedComponent.Value = ( TOWDelegatedComponentNotify ) Delegate.Combine( __m_VCL_OnGetDelegatedComponent.Value, value );
				__m_VCL_OnGetDelegatedComponent.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGetDelegatedComponent.Value );
			}
			remove
			{
				__m_VCL_OnGetDelegatedComponent.Value = ( TOWDelegatedComponentNotify ) Delegate.Remove( __m_VCL_OnGetDelegatedComponent.Value, value );
				__m_VCL_OnGetDelegatedComponent.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGetDelegatedComponent.Value );
			}
		}

		public event Ixvotix.OpenWireEditor.TOWComponentElementNotify GetParentComponent 
		{
			add
			{
				__m_VCL_OnGetParentComponent.Value = ( TOWComponentElementNotify ) Delegate.Combine( __m_VCL_OnGetParentComponent.Value, value );
				__m_VCL_OnGetParentComponent.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGetParentComponent.Value );
			}
			remove
			{
				__m_VCL_OnGetParentComponent.Value = ( TOWComponentElementNotify ) Delegate.Remove( __m_VCL_OnGetParentComponent.Value, value );
				__m_VCL_OnGetParentComponent.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGetParentComponent.Value );
			}
		}

		public event Ixvotix.OpenWireEditor.TOWComponentElementNotify GetComponentOwnerProperty 
		{
			add
			{
				__m_VCL_OnGetComponentOwnerProperty.Value = ( TOWComponentElementNotify ) Delegate.Combine( __m_VCL_OnGetComponentOwnerProperty.Value, value );
				__m_VCL_OnGetComponentOwnerProperty.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGetComponentOwnerProperty.Value );
			}
			remove
			{
				__m_VCL_OnGetComponentOwnerProperty.Value = ( TOWComponentElementNotify ) Delegate.Remove( __m_VCL_OnGetComponentOwnerProperty.Value, value );
				__m_VCL_OnGetComponentOwnerProperty.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGetComponentOwnerProperty.Value );
			}
		}

		public event EventHandler ZoomChanged 
		{
			add
			{
				__m_VCL_OnZoomChanged.Value = ( EventHandler ) Delegate.Combine( __m_VCL_OnZoomChanged.Value, value );
				__m_VCL_OnZoomChanged.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnZoomChanged.Value );
			}
			remove
			{
				__m_VCL_OnZoomChanged.Value = ( EventHandler ) Delegate.Remove( __m_VCL_OnZoomChanged.Value, value );
				__m_VCL_OnZoomChanged.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnZoomChanged.Value );
			}
		}

		/// <summary>
		/// The editor and graph mouse events share the DrawMouseEvent type but are kept in four
		/// separate slots, each with its own dispatcher.
		/// </summary>
		public event DrawMouseEvent EditorMouseDown 
		{
			add
			{
				__m_VCL_OnEditorMouseDown.Value = ( DrawMouseEvent ) Delegate.Combine( __m_VCL_OnEditorMouseDown.Value, value );
				__m_VCL_OnEditorMouseDown.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnEditorMouseDown.Value );
			}
			remove
			{
				__m_VCL_OnEditorMouseDown.Value = ( DrawMouseEvent ) Delegate.Remove( __m_VCL_OnEditorMouseDown.Value, value );
				__m_VCL_OnEditorMouseDown.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnEditorMouseDown.Value );
			}
		}

		public event DrawMouseEvent EditorMouseUp 
		{
			add
			{
				__m_VCL_OnEditorMouseUp.Value = ( DrawMouseEvent ) Delegate.Combine( __m_VCL_OnEditorMouseUp.Value, value );
				__m_VCL_OnEditorMouseUp.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnEditorMouseUp.Value );
			}
			remove
			{
				__m_VCL_OnEditorMouseUp.Value = ( DrawMouseEvent ) Delegate.Remove( __m_VCL_OnEditorMouseUp.Value, value );
				__m_VCL_OnEditorMouseUp.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnEditorMouseUp.Value );
			}
		}

		public event DrawMouseEvent GraphMouseDown 
		{
			add
			{
				__m_VCL_OnGraphMouseDown.Value = ( DrawMouseEvent ) Delegate.Combine( __m_VCL_OnGraphMouseDown.Value, value );
				__m_VCL_OnGraphMouseDown.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGraphMouseDown.Value );
			}
			remove
			{
				__m_VCL_OnGraphMouseDown.Value = ( DrawMouseEvent ) Delegate.Remove( __m_VCL_OnGraphMouseDown.Value, value );
				__m_VCL_OnGraphMouseDown.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGraphMouseDown.Value );
			}
		}

		public event DrawMouseEvent GraphMouseUp 
		{
			add
			{
				__m_VCL_OnGraphMouseUp.Value = ( DrawMouseEvent ) Delegate.Combine( __m_VCL_OnGraphMouseUp.Value, value );
				__m_VCL_OnGraphMouseUp.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGraphMouseUp.Value );
			}
			remove
			{
				__m_VCL_OnGraphMouseUp.Value = ( DrawMouseEvent ) Delegate.Remove( __m_VCL_OnGraphMouseUp.Value, value );
				__m_VCL_OnGraphMouseUp.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGraphMouseUp.Value );
			}
		}

		/// <summary>
		/// Wraps whatever the native call returns for ARootID in a new TGraphInfo without checking
		/// it. DestroyGraph and ShowGraph later take that wrapper back and pass its function
		/// handle.
		/// </summary>
		public Ixvotix.OpenWireEditor.TGraphInfo CreateGraph( long ARootID )
		{
			return new Ixvotix.OpenWireEditor.TGraphInfo( NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_CreateGraph_o_Int64( Get_Own_Handle(), ARootID ) );
		}

		public void DestroyGraph( Ixvotix.OpenWireEditor.TGraphInfo AGraph )
		{
			// AGraph must be non-null: its handle is read before the native call, so a null
			// argument throws NullReferenceException here.
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_DestroyGraph_o_TNETGraphInfo( Get_Own_Handle(), AGraph.Get_VCL_FunctionHandle() );
		}

		public void ShowGraph( Ixvotix.OpenWireEditor.TGraphInfo AGraph )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ShowGraph_o_TNETGraphInfo( Get_Own_Handle(), AGraph.Get_VCL_FunctionHandle() );
		}

		/// <summary>
		/// HideGraph and HasGraph keep no managed state; whether a graph is shown is known only on
		/// the native side.
		/// </summary>
		public void HideGraph()
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HideGraph( Get_Own_Handle() );
		}

		public void AutoArrangeComponents()
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AutoArrangeComponents( Get_Own_Handle() );
		}

		public bool HasGraph()
		{
			return NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HasGraph( Get_Own_Handle() );
		}

		/// <summary>
		/// Undo, Redo, ClearUndoRedo, HasUndo and HasRedo keep no managed state; the history lives
		/// entirely on the native side.
		/// </summary>
		public void Undo()
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Undo( Get_Own_Handle() );
		}

		public void Redo()
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Redo( Get_Own_Handle() );
		}

		public void ClearUndoRedo()
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ClearUndoRedo( Get_Own_Handle() );
		}

		public bool HasUndo()
		{
			return NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HasUndo( Get_Own_Handle() );
		}

		public bool HasRedo()
		{
			return NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HasRedo( Get_Own_Handle() );
		}

		/// <summary>
		/// Forwarded unchanged, with no counter kept here, so any pairing with EndUpdate is between
		/// the caller and the native control. The m_InUpdate field used by the constructors and
		/// MakeVCLInstance is not touched.
		/// </summary>
		public void BeginUpdate()
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_BeginUpdate( Get_Own_Handle() );
		}

		public void EndUpdate()
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_EndUpdate( Get_Own_Handle() );
		}

		/// <summary>
		/// Like AddPinList, takes a root ID and an owner ID and wraps the native result in a new
		/// managed object. UpdateAddPin, ChangePin and RemovePin later pass that object's function
		/// handle back.
		/// </summary>
		public Ixvotix.OpenWireEditor.TOWPin AddPin( long ARootID, long AOwnerID )
		{
			return new Ixvotix.OpenWireEditor.TOWPin( NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddPin_o_Int64_o_Int64( Get_Own_Handle(), ARootID, AOwnerID ) );
		}

		public void UpdateAddPin( Ixvotix.OpenWireEditor.TOWPin APin )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_UpdateAddPin_o_TNETOWPin( Get_Own_Handle(), APin.Get_VCL_FunctionHandle() );
		}

		public void RemovePin( Ixvotix.OpenWireEditor.TOWPin APin )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemovePin_o_TNETOWPin( Get_Own_Handle(), APin.Get_VCL_FunctionHandle() );
		}

		public void ChangePin( Ixvotix.OpenWireEditor.TOWPin APin )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ChangePin_o_TNETOWPin( Get_Own_Handle(), APin.Get_VCL_FunctionHandle() );
		}

		public Ixvotix.OpenWireEditor.TOWPinList AddPinList( long ARootID, long AOwnerID )
		{
			return new Ixvotix.OpenWireEditor.TOWPinList( NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddPinList_o_Int64_o_Int64( Get_Own_Handle(), ARootID, AOwnerID ) );
		}

		public void UpdateAddPinList( Ixvotix.OpenWireEditor.TOWPinList APinList )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_UpdateAddPinList_o_TNETOWPinList( Get_Own_Handle(), APinList.Get_VCL_FunctionHandle() );
		}

		public void RemovePinList( Ixvotix.OpenWireEditor.TOWPinList APinList )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemovePinList_o_TNETOWPinList( Get_Own_Handle(), APinList.Get_VCL_FunctionHandle() );
		}

		public void ChangePinList( Ixvotix.OpenWireEditor.TOWPinList APinList )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ChangePinList_o_TNETOWPinList( Get_Own_Handle(), APinList.Get_VCL_FunctionHandle() );
		}

		/// <summary>
		/// The index goes through unchanged and is never checked against the list here.
		/// </summary>
		public void PinListPinAdded( Ixvotix.OpenWireEditor.TOWPinList APinList, Ixvotix.OpenWireEditor.TOWPin APin, int AIndex )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_PinListPinAdded_o_TNETOWPinList_o_TNETOWPin_o_Integer( Get_Own_Handle(), APinList.Get_VCL_FunctionHandle(), APin.Get_VCL_FunctionHandle(), AIndex );
		}

		/// <summary>
		/// Accepts any VclProperty as the list, unlike PinListPinAdded, because only its function
		/// handle is passed on.
		/// </summary>
		public void PinListPinRemoved( Vcl.VclProperty APinList, Ixvotix.OpenWireEditor.TOWPin APin, int AIndex )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_PinListPinRemoved_o_TOWBasicPinList_o_TNETOWPin_o_Integer( Get_Own_Handle(), APinList.Get_VCL_FunctionHandle(), APin.Get_VCL_FunctionHandle(), AIndex );
		}

		/// <summary>
		/// Both pins and both indexes are sent as given, for example (list, pinA, 0, pinB, 3).
		/// Nothing here checks that the indexes differ or that they match the pins.
		/// </summary>
		public void PinListPinsSwapped( Vcl.VclProperty APinList, Ixvotix.OpenWireEditor.TOWPin APin1, int Index1, Ixvotix.OpenWireEditor.TOWPin APin2, int Index2 )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_PinListPinsSwapped_o_TOWBasicPinList_o_TNETOWPin_o_Integer_o_TNETOWPin_o_Integer( Get_Own_Handle(), APinList.Get_VCL_FunctionHandle(), APin1.Get_VCL_FunctionHandle(), Index1, APin2.Get_VCL_FunctionHandle(), Index2 );
		}

		/// <summary>
		/// Each call returns a new wrapper. Passing the same wrapper to RemoveStateDispatcher or
		/// ChangeStateDispatcher sends its function handle back to the native side.
		/// </summary>
		public Ixvotix.OpenWireEditor.TOWStateDispatcher AddStateDispatcher()
		{
			return new Ixvotix.OpenWireEditor.TOWStateDispatcher( NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddStateDispatcher( Get_Own_Handle() ) );
		}

		public void RemoveStateDispatcher( Ixvotix.OpenWireEditor.TOWStateDispatcher ADispatcher )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemoveStateDispatcher_o_TNETOWStateDispatcher( Get_Own_Handle(), ADispatcher.Get_VCL_FunctionHandle() );
		}

		public void ChangeStateDispatcher( Ixvotix.OpenWireEditor.TOWStateDispatcher ADispatcher )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ChangeStateDispatcher_o_TNETOWStateDispatcher( Get_Own_Handle(), ADispatcher.Get_VCL_FunctionHandle() );
		}

		/// <summary>
		/// The two objects are raw pointers passed through unchanged; this class neither checks nor
		/// keeps them.
		/// </summary>
		public void Connected( IntPtr AObject1, IntPtr AObject2 )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Connected_o_Pointer_o_Pointer( Get_Own_Handle(), AObject1, AObject2 );
		}

		/// <summary>
		/// Disconnecting takes both objects, while Disconnected below takes only the first; in
		/// both, AFromConnect is forwarded as is.
		/// </summary>
		public void Disconnecting( IntPtr AObject1, IntPtr AObject2, bool AFromConnect )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Disconnecting_o_Pointer_o_Pointer_o_Boolean( Get_Own_Handle(), AObject1, AObject2, AFromConnect );
		}

		public void Disconnected( IntPtr AObject1, bool AFromConnect )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Disconnected_o_Pointer_o_Boolean( Get_Own_Handle(), AObject1, AFromConnect );
		}

		/// <summary>
		/// SelectionBegin, SelectionSelectItem and SelectionEnd each make a single native call and
		/// keep no state here. The order of the calls is left to the caller and the native control.
		/// </summary>
		public void SelectionBegin()
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SelectionBegin( Get_Own_Handle() );
		}

		public void SelectionSelectItem( long ID )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SelectionSelectItem_o_Int64( Get_Own_Handle(), ID );
		}

		public void SelectionEnd()
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SelectionEnd( Get_Own_Handle() );
		}

		public void RefreshSelection()
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RefreshSelection( Get_Own_Handle() );
		}

		/// <summary>
		/// The string is forwarded as given; a null or empty value is not filtered here.
		/// </summary>
		public void AddComponentEditorVerb( string AValue )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddComponentEditorVerb_o_String( Get_Own_Handle(), AValue );
		}

		/// <summary>
		/// AddPersistent and AddComponentCollection both return NETPersistent, but they have
		/// separate removal entry points. Pass each instance to the Remove method that matches the
		/// call that created it.
		/// </summary>
		public Ixvotix.OpenWireEditor.NETPersistent AddPersistent( long AID )
		{
			return new Ixvotix.OpenWireEditor.NETPersistent( NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddPersistent_o_Int64( Get_Own_Handle(), AID ) );
		}

		public void RemovePersistent( Ixvotix.OpenWireEditor.NETPersistent AInstance )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemovePersistent_o_TOWNETPersistent( Get_Own_Handle(), AInstance.Get_VCL_FunctionHandle() );
		}

		public Ixvotix.OpenWireEditor.NETPersistent AddComponentCollection( long AID )
		{
			return new Ixvotix.OpenWireEditor.NETPersistent( NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddComponentCollection_o_Int64( Get_Own_Handle(), AID ) );
		}

		public void RemoveComponentCollection( Ixvotix.OpenWireEditor.NETPersistent AInstance )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemoveComponentCollection_o_TOWNETPersistent( Get_Own_Handle(), AInstance.Get_VCL_FunctionHandle() );
		}

		/// <summary>
		/// The ID and the X/Y integers are forwarded unchanged, with no bounds or existence check
		/// here.
		/// </summary>
		public void MoveComponent( long ID, int X, int Y )
		{
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_MoveComponent_o_Int64_o_Integer_o_Integer( Get_Own_Handle(), ID, X, Y );
		}

		/// <summary>
		/// GetHbitmap creates a new GDI bitmap that the caller owns, so this method releases it
		/// with DeleteObject after the native call. The handle is passed by ref, and whatever the
		/// variable holds after the call is what gets deleted. A null ABitmap throws before
		/// anything is allocated.
		/// </summary>
		public void SetComponentIcon( System.Drawing.Bitmap ABitmap )
		{
			System.IntPtr l_ABitmap = ABitmap.GetHbitmap();
			NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SetComponentIcon_o_TBitmap( Get_Own_Handle(), ref l_ABitmap );
			Vcl.Imports.DeleteObject( l_ABitmap );
		}

		/// <summary>
		/// There is one VclTmpStorage slot per buffered property. Each slot tracks whether it was
		/// assigned, which is how the getters and VCL_PopulateFromStorage tell a stored false or 0
		/// from a value that was never set.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> ShareRoot;
			public Vcl.VclTmpStorage<float> ZoomFactor;
			public Vcl.VclTmpStorage<bool> ShowGrid;
			public Vcl.VclTmpStorage<bool> ShowRulers;
		}
		/// <summary>
		/// True only while the buffer exists, that is, between its creation and
		/// VCL_PopulateFromStorage or VCL_DestroyIntStorage.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Builds the buffer before the native handle goes away. Every value is copied from the
		/// live control.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing buffer is kept as it is, so a second call does not overwrite values set
			// while there was no handle.
			if ( __VCL_TMP_Storage__ == null )
			{
				// Filled in a local variable first and published last. While the values are being
				// read, the getters still see no buffer and ask the native control.
				__T_VCL_TMP_STORAGE__ vcl_storage_instance = new __T_VCL_TMP_STORAGE__();
				// Without a handle the new buffer stays empty, and every slot reads as unassigned.
				if ( Get_Own_Handle() != System.IntPtr.Zero )
				{
					vcl_storage_instance.ShareRoot.Set( ShareRoot );
					vcl_storage_instance.ZoomFactor.Set( ZoomFactor );
					vcl_storage_instance.ShowGrid.Set( ShowGrid );
					vcl_storage_instance.ShowRulers.Set( ShowRulers );
				}
				__VCL_TMP_Storage__ = vcl_storage_instance;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Does its work only when a handle exists. Without one, the buffer and the handler
			// attachments stay as they are for a later call.
			IntPtr l_Handle = Get_Own_Handle();
			if ( l_Handle != System.IntPtr.Zero )
			{
				if ( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ vcl_storage_instance = __VCL_TMP_Storage__;
					// The field is cleared before replaying because, while it is non-null, the
					// setters below would write back into the buffer instead of the native
					// control.
					__VCL_TMP_Storage__ = null;
					// Every buffered value is handed over here. Unassigned values are skipped, so the
					// native default stays in place.
					if ( vcl_storage_instance.ShareRoot.IsAssigned() )
						ShareRoot = vcl_storage_instance.ShareRoot.Get();
					if ( vcl_storage_instance.ZoomFactor.IsAssigned() )
						ZoomFactor = vcl_storage_instance.ZoomFactor.Get();
					if ( vcl_storage_instance.ShowGrid.IsAssigned() )
						ShowGrid = vcl_storage_instance.ShowGrid.Get();
					if ( vcl_storage_instance.ShowRulers.IsAssigned() )
						ShowRulers = vcl_storage_instance.ShowRulers.Get();
				}
				// Every event slot is re-checked against the current handle, including slots whose
				// Value is null. This is where handlers added while there was no handle get
				// attached.
				__m_VCL_OnGetComponentName.Dispatch.CheckReff( l_Handle, __m_VCL_OnGetComponentName.Value );
				__m_VCL_OnGetComponentClassName.Dispatch.CheckReff( l_Handle, __m_VCL_OnGetComponentClassName.Value );
				__m_VCL_OnGetComponentIcon.Dispatch.CheckReff( l_Handle, __m_VCL_OnGetComponentIcon.Value );
				__m_VCL_OnGetComponentEditorVerbCount.Dispatch.CheckReff( l_Handle, __m_VCL_OnGetComponentEditorVerbCount.Value );
				__m_VCL_OnGetStreamThicknessColorFromID.Dispatch.CheckReff( l_Handle, __m_VCL_OnGetStreamThicknessColorFromID.Value );
				__m_VCL_OnBeginSelection.Dispatch.CheckReff( l_Handle, __m_VCL_OnBeginSelection.Value );
				__m_VCL_OnEndSelection.Dispatch.CheckReff( l_Handle, __m_VCL_OnEndSelection.Value );
				__m_VCL_OnSelectItem.Dispatch.CheckReff( l_Handle, __m_VCL_OnSelectItem.Value );
				__m_VCL_OnGetSelection.Dispatch.CheckReff( l_Handle, __m_VCL_OnGetSelection.Value );
				__m_VCL_OnModified.Dispatch.CheckReff( l_Handle, __m_VCL_OnModified.Value );
				__m_VCL_OnComponentEditorEdit.Dispatch.CheckReff( l_Handle, __m_VCL_OnComponentEditorEdit.Value );
				__m_VCL_OnGetComponentEditorVerbs.Dispatch.CheckReff( l_Handle, __m_VCL_OnGetComponentEditorVerbs.Value );
				__m_VCL_OnComponentEditorExecuteVerb.Dispatch.CheckReff( l_Handle, __m_VCL_OnComponentEditorExecuteVerb.Value );
				__m_VCL_OnGetDelegatedComponent.Dispatch.CheckReff( l_Handle, __m_VCL_OnGetDelegatedComponent.Value );
				__m_VCL_OnGetParentComponent.Dispatch.CheckReff( l_Handle, __m_VCL_OnGetParentComponent.Value );
				__m_VCL_OnGetComponentOwnerProperty.Dispatch.CheckReff( l_Handle, __m_VCL_OnGetComponentOwnerProperty.Value );
				__m_VCL_OnZoomChanged.Dispatch.CheckReff( l_Handle, __m_VCL_OnZoomChanged.Value );
				__m_VCL_OnEditorMouseDown.Dispatch.CheckReff( l_Handle, __m_VCL_OnEditorMouseDown.Value );
				__m_VCL_OnEditorMouseUp.Dispatch.CheckReff( l_Handle, __m_VCL_OnEditorMouseUp.Value );
				__m_VCL_OnGraphMouseDown.Dispatch.CheckReff( l_Handle, __m_VCL_OnGraphMouseDown.Value );
				__m_VCL_OnGraphMouseUp.Dispatch.CheckReff( l_Handle, __m_VCL_OnGraphMouseUp.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			// Discards buffered values without applying them to the native control.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}


		/// <summary>
		/// Does nothing while m_InUpdate is non-zero, as it is while the root and container
		/// constructors run their own initialization. Otherwise it initializes the instance and
		/// then drops the buffer, unless FromAddRange is true, in which case the buffer is kept.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if ( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		/// <summary>
		/// Passes true as from_default to the base and leaves m_InUpdate alone. OpenVcl's third
		/// argument is therefore true whenever m_InUpdate is 0.
		/// </summary>
		public TOpenWireEditor()
			: base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		
		/// <summary>
		/// Raising m_InUpdate around initialization makes OpenVcl's third argument false unless
		/// m_FromDesignMode is set. A non-null root becomes the FormInitSection flag.
		/// </summary>
		public TOpenWireEditor( System.ComponentModel.IComponent root )
			: base( null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			-- m_InUpdate;
		}

		/// <summary>
		/// Same pattern as the root constructor, with the flag taken from whether container is
		/// non-null.
		/// </summary>
		public TOpenWireEditor( System.ComponentModel.IContainer container )
			: base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			-- m_InUpdate;
		}

		/// <summary>
		/// Leaves m_InUpdate as it is and passes FormInitSection straight through.
		/// </summary>
		public TOpenWireEditor( bool FormInitSection )
			: base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		
		/// <summary>
		/// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument can still be
		/// true. The flag passed on is root != null, as in the single-root constructor, not the
		/// FormInitSection parameter.
		/// </summary>
		public TOpenWireEditor( System.ComponentModel.IComponent root, bool FormInitSection )
			: base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			-- m_InLayerUpdate;
		}

		/// <summary>
		/// Only forwards to the base and never calls _VCL_InitializeDefaults, so this constructor
		/// creates no event dispatchers.
		/// </summary>
		protected TOpenWireEditor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
			: base( container, root, from_default )
		{
		}
		
		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.OpenWireEditor.Package.Get_Package();
		}
		
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Called for its effect; the pointer it returns is not used.
			_LoadVCLLibrary_();
			
			// When Opened is true this step is skipped. The base initialization always receives
			// true, so the instance is opened at most once here.
			if ( !Opened )
				OpenVcl( "TNETOpenWireEditor", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			
			base._VCL_InitializeDefaults( FormInitSection, true );
			
			if ( Get_VCL_Handle() != IntPtr.Zero )
			{
				// fInInit is saved and restored around the BackColor and Size writes, so whatever
				// those setters do to it does not outlast this block.
				bool l_InInit = fInInit;
				
				// BackColor is read from the native Color property and converted, so the managed
				// value mirrors the native one. The size is then fixed at 450×350.
				int LC_BackColor = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
				
				BackColor = Vcl.Imports.GetFromColorVCL( LC_BackColor );
				
				base.Size = new System.Drawing.Size( 450, 350 );
				fInInit = l_InInit;
			}
			
			// Each call creates fresh dispatchers bound to this instance and stores them over any
			// earlier ones. The delegates held in each Value are left untouched.
			__m_VCL_OnGetComponentName.Dispatch = new __t_VCL_OnGetComponentName( this );
			__m_VCL_OnGetComponentClassName.Dispatch = new __t_VCL_OnGetComponentClassName( this );
			__m_VCL_OnGetComponentIcon.Dispatch = new __t_VCL_OnGetComponentIcon( this );
			__m_VCL_OnGetComponentEditorVerbCount.Dispatch = new __t_VCL_OnGetComponentEditorVerbCount( this );
			__m_VCL_OnGetStreamThicknessColorFromID.Dispatch = new __t_VCL_OnGetStreamThicknessColorFromID( this );
			__m_VCL_OnBeginSelection.Dispatch = new __t_VCL_OnBeginSelection( this );
			__m_VCL_OnEndSelection.Dispatch = new __t_VCL_OnEndSelection( this );
			__m_VCL_OnSelectItem.Dispatch = new __t_VCL_OnSelectItem( this );
			__m_VCL_OnGetSelection.Dispatch = new __t_VCL_OnGetSelection( this );
			__m_VCL_OnModified.Dispatch = new __t_VCL_OnModified( this );
			__m_VCL_OnComponentEditorEdit.Dispatch = new __t_VCL_OnComponentEditorEdit( this );
			__m_VCL_OnGetComponentEditorVerbs.Dispatch = new __t_VCL_OnGetComponentEditorVerbs( this );
			__m_VCL_OnComponentEditorExecuteVerb.Dispatch = new __t_VCL_OnComponentEditorExecuteVerb( this );
			__m_VCL_OnGetDelegatedComponent.Dispatch = new __t_VCL_OnGetDelegatedComponent( this );
			__m_VCL_OnGetParentComponent.Dispatch = new __t_VCL_OnGetParentComponent( this );
			__m_VCL_OnGetComponentOwnerProperty.Dispatch = new __t_VCL_OnGetComponentOwnerProperty( this );
			__m_VCL_OnZoomChanged.Dispatch = new __t_VCL_OnZoomChanged( this );
			__m_VCL_OnEditorMouseDown.Dispatch = new __t_VCL_OnEditorMouseDown( this );
			__m_VCL_OnEditorMouseUp.Dispatch = new __t_VCL_OnEditorMouseUp( this );
			__m_VCL_OnGraphMouseDown.Dispatch = new __t_VCL_OnGraphMouseDown( this );
			__m_VCL_OnGraphMouseUp.Dispatch = new __t_VCL_OnGraphMouseUp( this );
		}
		
		/// <summary>
		/// Each slot is null-checked and set to null after Dispose, so a second call does nothing.
		/// The handle is read once, and every ClearReff receives that same value.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr l_Handle = Get_Own_Handle();
			if ( __m_VCL_OnGetComponentName.Dispatch != null )
			{
				__m_VCL_OnGetComponentName.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGetComponentName.Dispatch.Dispose();
				__m_VCL_OnGetComponentName.Dispatch = null;
			}
			if ( __m_VCL_OnGetComponentClassName.Dispatch != null )
			{
				__m_VCL_OnGetComponentClassName.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGetComponentClassName.Dispatch.Dispose();
				__m_VCL_OnGetComponentClassName.Dispatch = null;
			}
			if ( __m_VCL_OnGetComponentIcon.Dispatch != null )
			{
				__m_VCL_OnGetComponentIcon.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGetComponentIcon.Dispatch.Dispose();
				__m_VCL_OnGetComponentIcon.Dispatch = null;
			}
			if ( __m_VCL_OnGetComponentEditorVerbCount.Dispatch != null )
			{
				__m_VCL_OnGetComponentEditorVerbCount.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGetComponentEditorVerbCount.Dispatch.Dispose();
				__m_VCL_OnGetComponentEditorVerbCount.Dispatch = null;
			}
			if ( __m_VCL_OnGetStreamThicknessColorFromID.Dispatch != null )
			{
				__m_VCL_OnGetStreamThicknessColorFromID.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGetStreamThicknessColorFromID.Dispatch.Dispose();
				__m_VCL_OnGetStreamThicknessColorFromID.Dispatch = null;
			}
			if ( __m_VCL_OnBeginSelection.Dispatch != null )
			{
				__m_VCL_OnBeginSelection.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnBeginSelection.Dispatch.Dispose();
				__m_VCL_OnBeginSelection.Dispatch = null;
			}
			if ( __m_VCL_OnEndSelection.Dispatch != null )
			{
				__m_VCL_OnEndSelection.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnEndSelection.Dispatch.Dispose();
				__m_VCL_OnEndSelection.Dispatch = null;
			}
			if ( __m_VCL_OnSelectItem.Dispatch != null )
			{
				__m_VCL_OnSelectItem.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnSelectItem.Dispatch.Dispose();
				__m_VCL_OnSelectItem.Dispatch = null;
			}
			if ( __m_VCL_OnGetSelection.Dispatch != null )
			{
				__m_VCL_OnGetSelection.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGetSelection.Dispatch.Dispose();
				__m_VCL_OnGetSelection.Dispatch = null;
			}
			if ( __m_VCL_OnModified.Dispatch != null )
			{
				__m_VCL_OnModified.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnModified.Dispatch.Dispose();
				__m_VCL_OnModified.Dispatch = null;
			}
			if ( __m_VCL_OnComponentEditorEdit.Dispatch != null )
			{
				__m_VCL_OnComponentEditorEdit.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnComponentEditorEdit.Dispatch.Dispose();
				__m_VCL_OnComponentEditorEdit.Dispatch = null;
			}
			if ( __m_VCL_OnGetComponentEditorVerbs.Dispatch != null )
			{
				__m_VCL_OnGetComponentEditorVerbs.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGetComponentEditorVerbs.Dispatch.Dispose();
				__m_VCL_OnGetComponentEditorVerbs.Dispatch = null;
			}
			if ( __m_VCL_OnComponentEditorExecuteVerb.Dispatch != null )
			{
				__m_VCL_OnComponentEditorExecuteVerb.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnComponentEditorExecuteVerb.Dispatch.Dispose();
				__m_VCL_OnComponentEditorExecuteVerb.Dispatch = null;
			}
			if ( __m_VCL_OnGetDelegatedComponent.Dispatch != null )
			{
				__m_VCL_OnGetDelegatedComponent.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGetDelegatedComponent.Dispatch.Dispose();
				__m_VCL_OnGetDelegatedComponent.Dispatch = null;
			}
			if ( __m_VCL_OnGetParentComponent.Dispatch != null )
			{
				__m_VCL_OnGetParentComponent.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGetParentComponent.Dispatch.Dispose();
				__m_VCL_OnGetParentComponent.Dispatch = null;
			}
			if ( __m_VCL_OnGetComponentOwnerProperty.Dispatch != null )
			{
				__m_VCL_OnGetComponentOwnerProperty.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGetComponentOwnerProperty.Dispatch.Dispose();
				__m_VCL_OnGetComponentOwnerProperty.Dispatch = null;
			}
			if ( __m_VCL_OnZoomChanged.Dispatch != null )
			{
				__m_VCL_OnZoomChanged.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnZoomChanged.Dispatch.Dispose();
				__m_VCL_OnZoomChanged.Dispatch = null;
			}
			if ( __m_VCL_OnEditorMouseDown.Dispatch != null )
			{
				__m_VCL_OnEditorMouseDown.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnEditorMouseDown.Dispatch.Dispose();
				__m_VCL_OnEditorMouseDown.Dispatch = null;
			}
			if ( __m_VCL_OnEditorMouseUp.Dispatch != null )
			{
				__m_VCL_OnEditorMouseUp.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnEditorMouseUp.Dispatch.Dispose();
				__m_VCL_OnEditorMouseUp.Dispatch = null;
			}
			if ( __m_VCL_OnGraphMouseDown.Dispatch != null )
			{
				__m_VCL_OnGraphMouseDown.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGraphMouseDown.Dispatch.Dispose();
				__m_VCL_OnGraphMouseDown.Dispatch = null;
			}
			if ( __m_VCL_OnGraphMouseUp.Dispatch != null )
			{
				__m_VCL_OnGraphMouseUp.Dispatch.ClearReff( l_Handle );
				__m_VCL_OnGraphMouseUp.Dispatch.Dispose();
				__m_VCL_OnGraphMouseUp.Dispatch = null;
			}
		}
		
		/// <summary>
		/// The managed dispatchers are released first, then the base releases its own delegates.
		/// </summary>
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
		
		/// <summary>
		/// Calls Dispose(false). __INT_Disposed below releases the dispatchers only when its
		/// argument is true.
		/// </summary>
		~TOpenWireEditor()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// On the disposing path, the dispatchers are released before the base runs its own
		/// cleanup.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if ( disposing )
				VCL_Int_ReleaseDelegates();
			base.__INT_Disposed( disposing );
		}
	}
}
