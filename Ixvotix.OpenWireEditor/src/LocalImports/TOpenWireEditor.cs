#pragma warning disable 1591, 1573, 0114
namespace Ixvotix.OpenWireEditor.LocalImports
{
	/// <summary>
	/// Declares no fields and no instance methods. It serves only as a container for the nested
	/// handler classes and the static entry points, so callers refer to it by name and do not
	/// create it.
	/// </summary>
	internal class TOpenWireEditor
	{
		/// <summary>
		/// Connects the native OnGetComponentName slot to a managed callback whose shape comes from
		/// _TNETOWComponentStringNotify_EventHandler_. The class adds no state; it only supplies
		/// the two exported functions that its overrides route to. Every nested __t_VCL_ class
		/// below repeats this shape with its own slot name and base type.
		/// </summary>
		internal class __t_VCL_OnGetComponentName : _TNETOWComponentStringNotify_EventHandler_
		{
			/// <summary>
			/// The runtime loads VSNETOpenWireEditorPkg260.bpl by this file name on the first call
			/// to the entry point, then looks up the exact EntryPoint string. A renamed export
			/// therefore fails here with EntryPointNotFoundException, and a missing file fails with
			/// DllNotFoundException. SetLastError=true makes the runtime save the thread's last
			/// Win32 error after the call, which Marshal.GetLastWin32Error can then read.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentName", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentName(System.IntPtr _Instance, _TNETOWComponentStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			/// <summary>
			/// Takes only the editor handle, so the clear side cannot say which callback to drop;
			/// it addresses that instance's OnGetComponentName slot as a whole.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentName", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentName(System.IntPtr _Instance);

			/// <summary>
			/// aOwner is passed through unchanged; what it is used for is decided by the base
			/// handler type.
			/// </summary>
			public __t_VCL_OnGetComponentName( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Receives the native handle, the delegate and an opaque instance pointer, and
			/// forwards all three in the same order. The IntPtr that the set function returns is
			/// discarded. The marshaller keeps a delegate alive only for the length of the call, so
			/// whatever object holds aDelegate must keep it referenced for as long as native code
			/// may invoke it.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWComponentStringNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentName( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Mirrors RegisterDelegate for teardown and forwards only the handle. Nothing on the
			/// managed side records whether a delegate was registered first.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentName( aVCLHandle );
			}
		}


		/// <summary>
		/// Uses the same delegate type as OnGetComponentName, so the two classes differ only in the
		/// export names they bind. A copy-edit that swaps one name for the other would still
		/// compile and would wire the wrong native slot without any error.
		/// </summary>
		internal class __t_VCL_OnGetComponentClassName : _TNETOWComponentStringNotify_EventHandler_
		{
			/// <summary>
			/// The set and clear externs of a class are matched only by the event name inside their
			/// EntryPoint strings, so both must name OnGetComponentClassName.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentClassName", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentClassName(System.IntPtr _Instance, _TNETOWComponentStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentClassName", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentClassName(System.IntPtr _Instance);

			/// <summary>
			/// Only forwards aOwner to the string-notify base; this class has no construction logic
			/// of its own.
			/// </summary>
			public __t_VCL_OnGetComponentClassName( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Forwards the delegate to the class-name slot; the returned pointer is ignored here
			/// just as it is for the component-name slot.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWComponentStringNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentClassName( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Detaches the class-name callback for the given handle only; other editor instances
			/// keep theirs.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentClassName( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnGetComponentIcon, but its base is _TNETOWPinStringSetterNotify_EventHandler_
		/// rather than the component string-notify base used by the name slots. The callback
		/// signature follows that base type, not the event name.
		/// </summary>
		internal class __t_VCL_OnGetComponentIcon : _TNETOWPinStringSetterNotify_EventHandler_
		{
			/// <summary>
			/// The CallbackFunc parameter is typed by the pin-string-setter delegate, so the
			/// delegate passed in must match the native slot's expected signature exactly; a
			/// mismatch is not caught at compile time across the native boundary.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentIcon", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentIcon(System.IntPtr _Instance, _TNETOWPinStringSetterNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentIcon", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentIcon(System.IntPtr _Instance);

			/// <summary>
			/// Constructor only hands aOwner to the pin-string-setter base.
			/// </summary>
			public __t_VCL_OnGetComponentIcon( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Installs the icon callback on the given native instance; aInstance travels unchanged
			/// as a raw pointer.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWPinStringSetterNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentIcon( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Removes the icon callback with a handle-only call.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentIcon( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnGetComponentEditorVerbCount through the integer-notify base, the only slot here
		/// built on _TNETOWComponentIntegerNotify_EventHandler_.
		/// </summary>
		internal class __t_VCL_OnGetComponentEditorVerbCount : _TNETOWComponentIntegerNotify_EventHandler_
		{
			/// <summary>
			/// Same marshalling rules as the other set externs: the delegate becomes a native
			/// function pointer for the duration of this call, and the library must export this
			/// exact name.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentEditorVerbCount", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentEditorVerbCount(System.IntPtr _Instance, _TNETOWComponentIntegerNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentEditorVerbCount", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentEditorVerbCount(System.IntPtr _Instance);

			/// <summary>
			/// Passes aOwner to the integer-notify base.
			/// </summary>
			public __t_VCL_OnGetComponentEditorVerbCount( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Hands the verb-count callback and instance pointer to native in the order handle,
			/// delegate, instance.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWComponentIntegerNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentEditorVerbCount( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears the verb-count slot; only the handle crosses.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentEditorVerbCount( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnGetStreamThicknessColorFromID, the only slot that uses
		/// _TNETOWGetStreamThicknessColorFromIDNotify_EventHandler_ and its own delegate type.
		/// </summary>
		internal class __t_VCL_OnGetStreamThicknessColorFromID : _TNETOWGetStreamThicknessColorFromIDNotify_EventHandler_
		{
			/// <summary>
			/// The delegate type is nested inside the dedicated base, so changing that base's
			/// signature also changes what this extern marshals.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetStreamThicknessColorFromID", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetStreamThicknessColorFromID(System.IntPtr _Instance, _TNETOWGetStreamThicknessColorFromIDNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetStreamThicknessColorFromID", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetStreamThicknessColorFromID(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the dedicated base.
			/// </summary>
			public __t_VCL_OnGetStreamThicknessColorFromID( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Installs the stream-callback delegate; the set function's IntPtr result is dropped.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWGetStreamThicknessColorFromIDNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetStreamThicknessColorFromID( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Detaches the stream-callback slot of this handle.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetStreamThicknessColorFromID( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnBeginSelection through Vcl._TNotifyEvent_EventHandler_, which lives in the Vcl
		/// namespace rather than with the local handler bases. Five classes here share that base:
		/// OnBeginSelection, OnEndSelection, OnGetSelection, OnModified and OnZoomChanged.
		/// </summary>
		internal class __t_VCL_OnBeginSelection : Vcl._TNotifyEvent_EventHandler_
		{
			/// <summary>
			/// The delegate type comes from Vcl._TNotifyEvent_EventHandler_, so all five
			/// plain-notify slots marshal the same callback shape.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnBeginSelection", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnBeginSelection(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnBeginSelection", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnBeginSelection(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the Vcl notify base.
			/// </summary>
			public __t_VCL_OnBeginSelection( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Registers the begin-selection callback against the given handle.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnBeginSelection( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears the begin-selection slot only; the end-selection slot has its own class and
			/// its own export.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnBeginSelection( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnEndSelection with the same notify base as OnBeginSelection. Keeping the begin
		/// and end handlers in separate classes means each can be attached or cleared on its own.
		/// </summary>
		internal class __t_VCL_OnEndSelection : Vcl._TNotifyEvent_EventHandler_
		{
			/// <summary>
			/// Must point at the OnEndSelection export; with an identical signature, pointing it at
			/// the begin export would go unnoticed until run time.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnEndSelection", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnEndSelection(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnEndSelection", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnEndSelection(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the Vcl notify base.
			/// </summary>
			public __t_VCL_OnEndSelection( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Installs the end-selection callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnEndSelection( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Removes the end-selection callback for this handle.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnEndSelection( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnSelectItem through _TNETOWComponentNotify_EventHandler_. Three classes share
		/// this base: OnSelectItem, OnComponentEditorEdit and OnGetComponentEditorVerbs.
		/// </summary>
		internal class __t_VCL_OnSelectItem : _TNETOWComponentNotify_EventHandler_
		{
			/// <summary>
			/// The CallbackFunc type is the component-notify delegate; the same type serves the two
			/// component-editor slots further down.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnSelectItem", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnSelectItem(System.IntPtr _Instance, _TNETOWComponentNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnSelectItem", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnSelectItem(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the component-notify base.
			/// </summary>
			public __t_VCL_OnSelectItem( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Registers the select-item callback for the given handle.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWComponentNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnSelectItem( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears the select-item slot.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnSelectItem( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnGetSelection with the plain notify base, so this callback receives the same
		/// shape as begin and end selection.
		/// </summary>
		internal class __t_VCL_OnGetSelection : Vcl._TNotifyEvent_EventHandler_
		{
			/// <summary>
			/// Set export for the get-selection slot; the returned pointer is not used by the
			/// override below.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetSelection", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetSelection(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetSelection", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetSelection(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the Vcl notify base.
			/// </summary>
			public __t_VCL_OnGetSelection( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Installs the get-selection callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetSelection( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Detaches the get-selection callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetSelection( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnModified with the plain notify base.
		/// </summary>
		internal class __t_VCL_OnModified : Vcl._TNotifyEvent_EventHandler_
		{
			/// <summary>
			/// Set export for the modified slot, under the same loading and naming rules as every
			/// other entry point here.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnModified", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnModified(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnModified", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnModified(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the Vcl notify base.
			/// </summary>
			public __t_VCL_OnModified( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Registers the modified callback on this handle.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnModified( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears the modified slot for this handle.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnModified( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnComponentEditorEdit, the second of the three component-notify slots.
		/// </summary>
		internal class __t_VCL_OnComponentEditorEdit : _TNETOWComponentNotify_EventHandler_
		{
			/// <summary>
			/// Shares its delegate type with OnSelectItem; only the EntryPoint text tells the two
			/// apart.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnComponentEditorEdit", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnComponentEditorEdit(System.IntPtr _Instance, _TNETOWComponentNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnComponentEditorEdit", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnComponentEditorEdit(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the component-notify base.
			/// </summary>
			public __t_VCL_OnComponentEditorEdit( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Installs the component-editor edit callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWComponentNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnComponentEditorEdit( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Removes the component-editor edit callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnComponentEditorEdit( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnGetComponentEditorVerbs, the third component-notify slot. It is separate from
		/// OnGetComponentEditorVerbCount, which uses the integer-notify base.
		/// </summary>
		internal class __t_VCL_OnGetComponentEditorVerbs : _TNETOWComponentNotify_EventHandler_
		{
			/// <summary>
			/// Set export for the verb-list slot, marshalled with the component-notify delegate.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentEditorVerbs", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentEditorVerbs(System.IntPtr _Instance, _TNETOWComponentNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentEditorVerbs", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentEditorVerbs(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the component-notify base.
			/// </summary>
			public __t_VCL_OnGetComponentEditorVerbs( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Registers the verb-list callback on this handle.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWComponentNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentEditorVerbs( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears the verb-list callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentEditorVerbs( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnComponentEditorExecuteVerb, the only slot on
		/// _TNETOWComponentSetIntegerNotify_EventHandler_.
		/// </summary>
		internal class __t_VCL_OnComponentEditorExecuteVerb : _TNETOWComponentSetIntegerNotify_EventHandler_
		{
			/// <summary>
			/// Its CallbackFunc uses the set-integer delegate type, so it differs in shape from the
			/// verb-count slot even though both deal in integers.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnComponentEditorExecuteVerb", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnComponentEditorExecuteVerb(System.IntPtr _Instance, _TNETOWComponentSetIntegerNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnComponentEditorExecuteVerb", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnComponentEditorExecuteVerb(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the set-integer base.
			/// </summary>
			public __t_VCL_OnComponentEditorExecuteVerb( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Installs the execute-verb callback in handle, delegate, instance order.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWComponentSetIntegerNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnComponentEditorExecuteVerb( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Detaches the execute-verb callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnComponentEditorExecuteVerb( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnGetDelegatedComponent, the only slot on
		/// _TNETOWDelegatedComponentNotify_EventHandler_.
		/// </summary>
		internal class __t_VCL_OnGetDelegatedComponent : _TNETOWDelegatedComponentNotify_EventHandler_
		{
			/// <summary>
			/// Set export for the delegated-component slot, marshalled with that base's own
			/// delegate type.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetDelegatedComponent", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetDelegatedComponent(System.IntPtr _Instance, _TNETOWDelegatedComponentNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetDelegatedComponent", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetDelegatedComponent(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the delegated-component base.
			/// </summary>
			public __t_VCL_OnGetDelegatedComponent( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Registers the delegated-component callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWDelegatedComponentNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetDelegatedComponent( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears the delegated-component callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetDelegatedComponent( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnGetParentComponent through _TNETOWComponentElementNotify_EventHandler_, a base
		/// it shares with OnGetComponentOwnerProperty.
		/// </summary>
		internal class __t_VCL_OnGetParentComponent : _TNETOWComponentElementNotify_EventHandler_
		{
			/// <summary>
			/// Set export for the parent-component slot; its delegate type is the same one the
			/// owner-property slot uses.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetParentComponent", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetParentComponent(System.IntPtr _Instance, _TNETOWComponentElementNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetParentComponent", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetParentComponent(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the element-notify base.
			/// </summary>
			public __t_VCL_OnGetParentComponent( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Installs the parent-component callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWComponentElementNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetParentComponent( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Removes the parent-component callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetParentComponent( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnGetComponentOwnerProperty, the second element-notify slot; only its export names
		/// separate it from OnGetParentComponent.
		/// </summary>
		internal class __t_VCL_OnGetComponentOwnerProperty : _TNETOWComponentElementNotify_EventHandler_
		{
			/// <summary>
			/// Set export for the owner-property slot.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentOwnerProperty", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentOwnerProperty(System.IntPtr _Instance, _TNETOWComponentElementNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentOwnerProperty", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentOwnerProperty(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the element-notify base.
			/// </summary>
			public __t_VCL_OnGetComponentOwnerProperty( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Registers the owner-property callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNETOWComponentElementNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGetComponentOwnerProperty( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears the owner-property callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGetComponentOwnerProperty( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnZoomChanged with the plain notify base; it is the fifth class on
		/// Vcl._TNotifyEvent_EventHandler_.
		/// </summary>
		internal class __t_VCL_OnZoomChanged : Vcl._TNotifyEvent_EventHandler_
		{
			/// <summary>
			/// Set export for the zoom-changed slot.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnZoomChanged", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnZoomChanged(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnZoomChanged", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnZoomChanged(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the Vcl notify base.
			/// </summary>
			public __t_VCL_OnZoomChanged( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Installs the zoom-changed callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnZoomChanged( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Detaches the zoom-changed callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnZoomChanged( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnEditorMouseDown through _TDrawMouseEvent_EventHandler_. Four classes share this
		/// base: editor mouse down and up, and graph mouse down and up.
		/// </summary>
		internal class __t_VCL_OnEditorMouseDown : _TDrawMouseEvent_EventHandler_
		{
			/// <summary>
			/// The CallbackFunc uses the draw-mouse delegate type, common to all four mouse slots.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnEditorMouseDown", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnEditorMouseDown(System.IntPtr _Instance, _TDrawMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnEditorMouseDown", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnEditorMouseDown(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the draw-mouse base.
			/// </summary>
			public __t_VCL_OnEditorMouseDown( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Registers the editor mouse-down callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TDrawMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnEditorMouseDown( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears the editor mouse-down callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnEditorMouseDown( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnEditorMouseUp; same base as OnEditorMouseDown, different export names.
		/// </summary>
		internal class __t_VCL_OnEditorMouseUp : _TDrawMouseEvent_EventHandler_
		{
			/// <summary>
			/// Set export for the editor mouse-up slot.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnEditorMouseUp", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnEditorMouseUp(System.IntPtr _Instance, _TDrawMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnEditorMouseUp", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnEditorMouseUp(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the draw-mouse base.
			/// </summary>
			public __t_VCL_OnEditorMouseUp( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Installs the editor mouse-up callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TDrawMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnEditorMouseUp( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Removes the editor mouse-up callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnEditorMouseUp( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnGraphMouseDown, the graph-side counterpart of OnEditorMouseDown, using the same
		/// draw-mouse base.
		/// </summary>
		internal class __t_VCL_OnGraphMouseDown : _TDrawMouseEvent_EventHandler_
		{
			/// <summary>
			/// Set export for the graph mouse-down slot.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGraphMouseDown", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGraphMouseDown(System.IntPtr _Instance, _TDrawMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGraphMouseDown", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGraphMouseDown(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the draw-mouse base.
			/// </summary>
			public __t_VCL_OnGraphMouseDown( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Registers the graph mouse-down callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TDrawMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGraphMouseDown( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears the graph mouse-down callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGraphMouseDown( aVCLHandle );
			}
		}


		/// <summary>
		/// Binds OnGraphMouseUp, the last of the four draw-mouse slots.
		/// </summary>
		internal class __t_VCL_OnGraphMouseUp : _TDrawMouseEvent_EventHandler_
		{
			/// <summary>
			/// Set export for the graph mouse-up slot.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGraphMouseUp", SetLastError=true)]
			static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGraphMouseUp(System.IntPtr _Instance, _TDrawMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGraphMouseUp", SetLastError=true)]
			static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGraphMouseUp(System.IntPtr _Instance);

			/// <summary>
			/// Forwards aOwner to the draw-mouse base.
			/// </summary>
			public __t_VCL_OnGraphMouseUp( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Installs the graph mouse-up callback.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TDrawMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_OnGraphMouseUp( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Detaches the graph mouse-up callback.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOpenWireEditor_o_ClearProperty_o_OnGraphMouseUp( aVCLHandle );
			}
		}


		/// <summary>
		/// Returns a raw pointer for the item at AIndex. The index crosses as a 32-bit int with no
		/// range check on this side; ItemsCount is the matching count.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_Items", SetLastError=true)]
		public static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_Items(System.IntPtr _Instance, int AIndex);

		/// <summary>
		/// A bool return marshals by default as a 4-byte Win32 BOOL in which any nonzero value
		/// reads as true, so the native getter has to return a 32-bit value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ShareRoot", SetLastError=true)]
		public static extern bool NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ShareRoot(System.IntPtr _Instance);

		/// <summary>
		/// The bool argument crosses the same 4-byte way: true as 1, false as 0.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ShareRoot", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ShareRoot(System.IntPtr _Instance, bool _Value);

		/// <summary>
		/// Returns the item count as a 32-bit int, the same width as the index that Items takes.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ItemsCount", SetLastError=true)]
		public static extern int NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ItemsCount(System.IntPtr _Instance);

		/// <summary>
		/// float is a 32-bit single, so the native property must also be single precision for this
		/// return value to read correctly.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ZoomFactor", SetLastError=true)]
		public static extern float NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ZoomFactor(System.IntPtr _Instance);

		/// <summary>
		/// The factor is passed as given; nothing here clamps it, so 0 or a negative value reaches
		/// native unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ZoomFactor", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ZoomFactor(System.IntPtr _Instance, float _Value);

		/// <summary>
		/// Reads the grid flag as a 4-byte BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ShowGrid", SetLastError=true)]
		public static extern bool NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ShowGrid(System.IntPtr _Instance);

		/// <summary>
		/// Writes the grid flag; it pairs with the getter above through the shared ShowGrid name.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ShowGrid", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ShowGrid(System.IntPtr _Instance, bool _Value);

		/// <summary>
		/// Reads the rulers flag as a 4-byte BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ShowRulers", SetLastError=true)]
		public static extern bool NETOpenWireEditor_o_TNETOpenWireEditor_o_GetProperty_o_ShowRulers(System.IntPtr _Instance);

		/// <summary>
		/// Writes the rulers flag.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ShowRulers", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_SetProperty_o_ShowRulers(System.IntPtr _Instance, bool _Value);

		/// <summary>
		/// ARootID is a 64-bit long, matching the Int64 suffix in the export name. The result comes
		/// back as a raw pointer, and the signature says nothing about who frees it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_CreateGraph_o_Int64", SetLastError=true)]
		public static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_CreateGraph_o_Int64(System.IntPtr _Instance, long ARootID);

		/// <summary>
		/// The export name records a TNETGraphInfo parameter, but it crosses as a plain IntPtr, so
		/// the managed side cannot check that AGraph came from CreateGraph.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_DestroyGraph_o_TNETGraphInfo", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_DestroyGraph_o_TNETGraphInfo(System.IntPtr _Instance, System.IntPtr AGraph);

		/// <summary>
		/// Takes the same kind of graph pointer as DestroyGraph, also unchecked on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ShowGraph_o_TNETGraphInfo", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ShowGraph_o_TNETGraphInfo(System.IntPtr _Instance, System.IntPtr AGraph);

		/// <summary>
		/// Unlike ShowGraph, names no graph and passes only the editor handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HideGraph", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HideGraph(System.IntPtr _Instance);

		/// <summary>
		/// Handle-only call with no arguments or result; arrangement happens entirely on the native
		/// side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AutoArrangeComponents", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AutoArrangeComponents(System.IntPtr _Instance);

		/// <summary>
		/// Returns whether the editor has a graph, as a 4-byte BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HasGraph", SetLastError=true)]
		public static extern bool NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HasGraph(System.IntPtr _Instance);

		/// <summary>
		/// Handle-only undo step; HasUndo reports whether there is anything to undo.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Undo", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Undo(System.IntPtr _Instance);

		/// <summary>
		/// Handle-only redo step, paired with HasRedo.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Redo", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Redo(System.IntPtr _Instance);

		/// <summary>
		/// Clears both histories in a single call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ClearUndoRedo", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ClearUndoRedo(System.IntPtr _Instance);

		/// <summary>
		/// Reports undo availability as a 4-byte BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HasUndo", SetLastError=true)]
		public static extern bool NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HasUndo(System.IntPtr _Instance);

		/// <summary>
		/// Reports redo availability as a 4-byte BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HasRedo", SetLastError=true)]
		public static extern bool NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_HasRedo(System.IntPtr _Instance);

		/// <summary>
		/// Paired by name with EndUpdate. This binding keeps no count of its own, so any nesting is
		/// tracked natively.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_BeginUpdate", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_BeginUpdate(System.IntPtr _Instance);

		/// <summary>
		/// Closes the batch that BeginUpdate opened; handle only.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_EndUpdate", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_EndUpdate(System.IntPtr _Instance);

		/// <summary>
		/// Both IDs are 64-bit and are passed in the order ARootID, AOwnerID. Swapping them would
		/// still compile because both are long. Returns a raw pin pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddPin_o_Int64_o_Int64", SetLastError=true)]
		public static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddPin_o_Int64_o_Int64(System.IntPtr _Instance, long ARootID, long AOwnerID);

		/// <summary>
		/// Passes a pin pointer, typed TNETOWPin in the export name, as a plain IntPtr.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_UpdateAddPin_o_TNETOWPin", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_UpdateAddPin_o_TNETOWPin(System.IntPtr _Instance, System.IntPtr APin);

		/// <summary>
		/// Removes the given pin; the pointer is passed unchecked.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemovePin_o_TNETOWPin", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemovePin_o_TNETOWPin(System.IntPtr _Instance, System.IntPtr APin);

		/// <summary>
		/// Signals a change to the given pin.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ChangePin_o_TNETOWPin", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ChangePin_o_TNETOWPin(System.IntPtr _Instance, System.IntPtr APin);

		/// <summary>
		/// Same ID order as AddPin, ARootID then AOwnerID; returns a raw pin-list pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddPinList_o_Int64_o_Int64", SetLastError=true)]
		public static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddPinList_o_Int64_o_Int64(System.IntPtr _Instance, long ARootID, long AOwnerID);

		/// <summary>
		/// Takes a pin-list pointer, typed TNETOWPinList in the export name.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_UpdateAddPinList_o_TNETOWPinList", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_UpdateAddPinList_o_TNETOWPinList(System.IntPtr _Instance, System.IntPtr APinList);

		/// <summary>
		/// Removes the given pin list.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemovePinList_o_TNETOWPinList", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemovePinList_o_TNETOWPinList(System.IntPtr _Instance, System.IntPtr APinList);

		/// <summary>
		/// Signals a change to the given pin list.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ChangePinList_o_TNETOWPinList", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ChangePinList_o_TNETOWPinList(System.IntPtr _Instance, System.IntPtr APinList);

		/// <summary>
		/// Argument order is list, pin, then a 32-bit index of that pin within the list.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_PinListPinAdded_o_TNETOWPinList_o_TNETOWPin_o_Integer", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_PinListPinAdded_o_TNETOWPinList_o_TNETOWPin_o_Integer(System.IntPtr _Instance, System.IntPtr APinList, System.IntPtr APin, int AIndex);

		/// <summary>
		/// The export name records a TOWBasicPinList parameter, unlike PinListPinAdded, but both
		/// marshal as a plain IntPtr, so the managed side does not tell the two list types apart.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_PinListPinRemoved_o_TOWBasicPinList_o_TNETOWPin_o_Integer", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_PinListPinRemoved_o_TOWBasicPinList_o_TNETOWPin_o_Integer(System.IntPtr _Instance, System.IntPtr APinList, System.IntPtr APin, int AIndex);

		/// <summary>
		/// Passes two pin and index pairs in the order list, first pin, first index, second pin,
		/// second index; the indexes are 32-bit ints.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_PinListPinsSwapped_o_TOWBasicPinList_o_TNETOWPin_o_Integer_o_TNETOWPin_o_Integer", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_PinListPinsSwapped_o_TOWBasicPinList_o_TNETOWPin_o_Integer_o_TNETOWPin_o_Integer(System.IntPtr _Instance, System.IntPtr APinList, System.IntPtr APin1, int Index1, System.IntPtr APin2, int Index2);

		/// <summary>
		/// Handle-only call that returns a raw dispatcher pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddStateDispatcher", SetLastError=true)]
		public static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddStateDispatcher(System.IntPtr _Instance);

		/// <summary>
		/// Takes a dispatcher pointer, typed TNETOWStateDispatcher in the export name.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemoveStateDispatcher_o_TNETOWStateDispatcher", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemoveStateDispatcher_o_TNETOWStateDispatcher(System.IntPtr _Instance, System.IntPtr ADispatcher);

		/// <summary>
		/// Signals a change to the given dispatcher.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ChangeStateDispatcher_o_TNETOWStateDispatcher", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_ChangeStateDispatcher_o_TNETOWStateDispatcher(System.IntPtr _Instance, System.IntPtr ADispatcher);

		/// <summary>
		/// Both objects are untyped pointers, matching the Pointer suffixes in the export name.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Connected_o_Pointer_o_Pointer", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Connected_o_Pointer_o_Pointer(System.IntPtr _Instance, System.IntPtr AObject1, System.IntPtr AObject2);

		/// <summary>
		/// Takes two objects plus AFromConnect, a flag that crosses as a 4-byte BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Disconnecting_o_Pointer_o_Pointer_o_Boolean", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Disconnecting_o_Pointer_o_Pointer_o_Boolean(System.IntPtr _Instance, System.IntPtr AObject1, System.IntPtr AObject2, bool AFromConnect);

		/// <summary>
		/// Unlike Disconnecting, takes a single object pointer together with the AFromConnect flag.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Disconnected_o_Pointer_o_Boolean", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_Disconnected_o_Pointer_o_Boolean(System.IntPtr _Instance, System.IntPtr AObject1, bool AFromConnect);

		/// <summary>
		/// Handle-only call that opens a selection; SelectionSelectItem and SelectionEnd follow it
		/// by name.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SelectionBegin", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SelectionBegin(System.IntPtr _Instance);

		/// <summary>
		/// Selects by 64-bit ID rather than by pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SelectionSelectItem_o_Int64", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SelectionSelectItem_o_Int64(System.IntPtr _Instance, long ID);

		/// <summary>
		/// Handle-only call that closes the selection.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SelectionEnd", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SelectionEnd(System.IntPtr _Instance);

		/// <summary>
		/// Handle-only refresh of the current selection.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RefreshSelection", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RefreshSelection(System.IntPtr _Instance);

		/// <summary>
		/// The string is marshalled as a null-terminated UTF-16 buffer that is valid only during
		/// the call; a null string arrives as a null pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddComponentEditorVerb_o_String", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddComponentEditorVerb_o_String(System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string AValue);

		/// <summary>
		/// Registers a persistent by 64-bit ID and returns a raw pointer to it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddPersistent_o_Int64", SetLastError=true)]
		public static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddPersistent_o_Int64(System.IntPtr _Instance, long AID);

		/// <summary>
		/// Takes the pointer typed TOWNETPersistent in the export name, the same kind that
		/// AddPersistent returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemovePersistent_o_TOWNETPersistent", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemovePersistent_o_TOWNETPersistent(System.IntPtr _Instance, System.IntPtr AInstance);

		/// <summary>
		/// Registers a component collection by 64-bit ID and returns a raw pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddComponentCollection_o_Int64", SetLastError=true)]
		public static extern System.IntPtr NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_AddComponentCollection_o_Int64(System.IntPtr _Instance, long AID);

		/// <summary>
		/// The export name also records a TOWNETPersistent parameter, the same type
		/// RemovePersistent takes.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemoveComponentCollection_o_TOWNETPersistent", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_RemoveComponentCollection_o_TOWNETPersistent(System.IntPtr _Instance, System.IntPtr AInstance);

		/// <summary>
		/// Moves by 64-bit ID to 32-bit X and Y coordinates given as absolute values; nothing here
		/// offsets or scales them.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_MoveComponent_o_Int64_o_Integer_o_Integer", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_MoveComponent_o_Int64_o_Integer_o_Integer(System.IntPtr _Instance, long ID, int X, int Y);

		/// <summary>
		/// ABitmap is passed by reference, so native code receives the address of the caller's
		/// variable, and any value it writes there replaces the caller's handle when the call
		/// returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SetComponentIcon_o_TBitmap", SetLastError=true)]
		public static extern void NETOpenWireEditor_o_TNETOpenWireEditor_o_Method_o_SetComponentIcon_o_TBitmap(System.IntPtr _Instance, ref System.IntPtr ABitmap);

	}
}
