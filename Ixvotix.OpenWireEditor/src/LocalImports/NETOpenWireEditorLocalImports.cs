/*
 * Connects .NET code to objects in a native package library through platform invoke. Each nested
 * handler class under LocalImports binds one event. It pairs a native export that stores a
 * callback and an instance pointer on a native object handle with one that clears that slot, and
 * it exposes the pair as the RegisterDelegate and ClearDelegate overrides. NETPersistent keeps a
 * storage slot per event and creates its handler objects in every constructor. It passes the
 * combined delegate chain on whenever subscribers change or storage is repopulated, and detaches
 * the handlers on explicit disposal. TGraphInfo forwards an item lookup, a count and three
 * commands to native exports keyed by its own handle, and keeps no managed state.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Ixvotix.OpenWireEditor.LocalImports {

	/// <summary>
	/// Only scopes handler classes, one per native event of the state dispatcher object; the outer
	/// class declares nothing else, so it is never a meaningful instance on its own.
	/// </summary>
	internal class TOWStateDispatcher
	{

		/// <summary>
		/// Binds the OnGetName slot of the native state dispatcher. RegisterDelegate receives the
		/// callback delegate and an instance pointer as parameters, and this class only decides
		/// which pair of native exports gets them.
		/// </summary>
		internal class __t_VCL_OnGetName : global::Ixvotix.OpenWireEditor._TNETOWPinStringNotify_EventHandler_
		{
			/// <summary>
			/// Takes the native object handle, the callback and an opaque instance pointer. StdCall
			/// and Unicode must match how the native side declares the export, and SetLastError
			/// lets a caller read the thread's last error after the call.
			/// </summary>
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetName")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetName(global::System.IntPtr _Instance, global::Ixvotix.OpenWireEditor._TNETOWPinStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			/// <summary>
			/// Clearing needs only the handle, because the slot is identified by the export itself
			/// and not by the delegate that was stored.
			/// </summary>
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetName")]
			private static extern void NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetName(global::System.IntPtr _Instance);

			/// <summary>
			/// aOwner goes to the base handler unchanged; this class adds no state of its own.
			/// </summary>
			public __t_VCL_OnGetName(object aOwner) : base(aOwner) { }

			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.OpenWireEditor._TNETOWPinStringNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				// Forwards all three arguments in order. The marshaller turns the delegate into a
				// native function pointer that stays valid only while the delegate object is
				// reachable, so whatever holds the delegate must outlive the native registration.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetName(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				// Targets the same export family as RegisterDelegate above, so a register and
				// clear pair on one handle always touches one native slot.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetName(aVCLHandle);
			}
		}

		/// <summary>
		/// Same pattern for the OnSetName slot. Its base is the string setter notify handler, so
		/// its callback signature differs from OnGetName's even though both concern the name.
		/// </summary>
		internal class __t_VCL_OnSetName : global::Ixvotix.OpenWireEditor._TNETOWPinStringSetterNotify_EventHandler_
		{
			/// <summary>
			/// Entry point strings must match the library's exports exactly. A mismatch is not
			/// caught when the type loads but raises EntryPointNotFoundException on the first call.
			/// </summary>
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnSetName")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnSetName(global::System.IntPtr _Instance, global::Ixvotix.OpenWireEditor._TNETOWPinStringSetterNotify_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnSetName")]
			private static extern void NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnSetName(global::System.IntPtr _Instance);

			public __t_VCL_OnSetName(object aOwner) : base(aOwner) { }

			/// <summary>
			/// Only the delegate type, which is fixed by the base class, and the export name differ
			/// from the OnGetName handler; the call shape is identical.
			/// </summary>
			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.OpenWireEditor._TNETOWPinStringSetterNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnSetName(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnSetName(aVCLHandle);
			}
		}

		/// <summary>
		/// Binds the OnGetPinCount slot, using the integer notify handler as its base so the
		/// callback type fits a count result.
		/// </summary>
		internal class __t_VCL_OnGetPinCount : global::Ixvotix.OpenWireEditor._TNETOWPinIntegerNotify_EventHandler_
		{
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetPinCount")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetPinCount(global::System.IntPtr _Instance, global::Ixvotix.OpenWireEditor._TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetPinCount")]
			private static extern void NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetPinCount(global::System.IntPtr _Instance);

			/// <summary>
			/// No extra setup; registration happens only when the base invokes RegisterDelegate.
			/// </summary>
			public __t_VCL_OnGetPinCount(object aOwner) : base(aOwner) { }

			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.OpenWireEditor._TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				// Forwards unchanged; the returned pointer is not passed back to the base.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetPinCount(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetPinCount(aVCLHandle);
			}
		}

		/// <summary>
		/// Binds OnGetPin. It shares its base class with OnGetConnectionPin and OnGetAfterPin, so
		/// the three differ only in the export pair they call. Swapping an entry point string would
		/// still compile and would wire the callback to the wrong native slot.
		/// </summary>
		internal class __t_VCL_OnGetPin : global::Ixvotix.OpenWireEditor._TNETOWPinByIndexNotify_EventHandler_
		{
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetPin")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetPin(global::System.IntPtr _Instance, global::Ixvotix.OpenWireEditor._TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetPin")]
			private static extern void NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetPin(global::System.IntPtr _Instance);

			public __t_VCL_OnGetPin(object aOwner) : base(aOwner) { }

			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.OpenWireEditor._TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				// Sends the by-index callback to the pin slot of the object at aVCLHandle.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetPin(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetPin(aVCLHandle);
			}
		}

		/// <summary>
		/// Same base as OnGetPin; the only difference is the ConnectionPin export pair.
		/// </summary>
		internal class __t_VCL_OnGetConnectionPin : global::Ixvotix.OpenWireEditor._TNETOWPinByIndexNotify_EventHandler_
		{
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetConnectionPin")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetConnectionPin(global::System.IntPtr _Instance, global::Ixvotix.OpenWireEditor._TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetConnectionPin")]
			private static extern void NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetConnectionPin(global::System.IntPtr _Instance);

			public __t_VCL_OnGetConnectionPin(object aOwner) : base(aOwner) { }

			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.OpenWireEditor._TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				// Targets the connection pin slot; the handle, delegate and instance pointer are
				// passed as received.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetConnectionPin(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetConnectionPin(aVCLHandle);
			}
		}

		/// <summary>
		/// Third handler on the by-index base, tied to the AfterPin export pair.
		/// </summary>
		internal class __t_VCL_OnGetAfterPin : global::Ixvotix.OpenWireEditor._TNETOWPinByIndexNotify_EventHandler_
		{
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetAfterPin")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetAfterPin(global::System.IntPtr _Instance, global::Ixvotix.OpenWireEditor._TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetAfterPin")]
			private static extern void NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetAfterPin(global::System.IntPtr _Instance);

			public __t_VCL_OnGetAfterPin(object aOwner) : base(aOwner) { }

			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.OpenWireEditor._TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				// Registers on the AfterPin slot of the given handle.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnGetAfterPin(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				// Clears only the AfterPin slot; the other by-index slots on the same handle are
				// left as they are.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnGetAfterPin(aVCLHandle);
			}
		}

		/// <summary>
		/// Binds OnIsConnectedTo, using the pin connect notify handler as its base.
		/// </summary>
		internal class __t_VCL_OnIsConnectedTo : global::Ixvotix.OpenWireEditor._TNETOWPinConnectNotify_EventHandler_
		{
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnIsConnectedTo")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnIsConnectedTo(global::System.IntPtr _Instance, global::Ixvotix.OpenWireEditor._TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnIsConnectedTo")]
			private static extern void NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnIsConnectedTo(global::System.IntPtr _Instance);

			public __t_VCL_OnIsConnectedTo(object aOwner) : base(aOwner) { }

			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.OpenWireEditor._TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				// Forwards the connect callback to the IsConnectedTo slot.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnIsConnectedTo(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnIsConnectedTo(aVCLHandle);
			}
		}

		/// <summary>
		/// Unlike the other handlers here, this one derives from the general VCL notify event
		/// handler and not from a pin-specific one, so its callback uses that handler's delegate
		/// type.
		/// </summary>
		internal class __t_VCL_OnDisconnectAll : global::Vcl._TNotifyEvent_EventHandler_
		{
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnDisconnectAll")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnDisconnectAll(global::System.IntPtr _Instance, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnDisconnectAll")]
			private static extern void NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnDisconnectAll(global::System.IntPtr _Instance);

			public __t_VCL_OnDisconnectAll(object aOwner) : base(aOwner) { }

			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				// Registers the plain notify callback on the DisconnectAll slot.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnDisconnectAll(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnDisconnectAll(aVCLHandle);
			}
		}

		/// <summary>
		/// Binds OnCanConnectAfter through the connect-after notify handler base.
		/// </summary>
		internal class __t_VCL_OnCanConnectAfter : global::Ixvotix.OpenWireEditor._TNETOWPinConnectAfterNotify_EventHandler_
		{
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnCanConnectAfter")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnCanConnectAfter(global::System.IntPtr _Instance, global::Ixvotix.OpenWireEditor._TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnCanConnectAfter")]
			private static extern void NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnCanConnectAfter(global::System.IntPtr _Instance);

			public __t_VCL_OnCanConnectAfter(object aOwner) : base(aOwner) { }

			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.OpenWireEditor._TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				// Forwards to the CanConnectAfter slot; the arguments are not checked on this
				// side.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_SetProperty_o_OnCanConnectAfter(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				// Clears the CanConnectAfter slot on the given handle.
				NETOpenWireEditor_o_TNETOWStateDispatcher_o_ClearProperty_o_OnCanConnectAfter(aVCLHandle);
			}
		}
	}
}

namespace Ixvotix.OpenWireEditor {

    /// <summary>
    /// ToolboxItem(false) keeps the type out of the designer toolbox. The class wraps a native
    /// persistent object and exposes two of its callbacks as .NET events.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(false)]
    public class NETPersistent : global::Vcl.VclProperty {
    
        /// <summary>
        /// Runs once, before the type is first used, and records the pair of native class name and
        /// this type's full name in TGlobalMap.
        /// </summary>
        static NETPersistent()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TOWNETPersistent", "Ixvotix.OpenWireEditor.NETPersistent");
        }
        /// <summary>
        /// Has no body. Calling any static member makes the runtime run the static constructor
        /// first, so calling this gets the name registration done at a chosen point.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Holds the managed delegate chain for GetName in Value and the handler object that talks
        /// to the native slot in Dispatch. The field is private, so only the members below read or
        /// write it.
        /// </summary>
        private global::Vcl.VclEventStorage<global::Ixvotix.OpenWireEditor.TOWPinStringNotify, global::Ixvotix.OpenWireEditor.LocalImports.NETPersistent.__t_VCL_OnGetName> __m_VCL_OnGetName;
        
        /// <summary>
        /// Same role for GetDisplayName. Its Dispatch type comes from LocalImports.NETPersistent
        /// and not from TOWStateDispatcher, so it targets the TOWNETPersistent exports.
        /// </summary>
        private global::Vcl.VclEventStorage<global::Ixvotix.OpenWireEditor.TOWPinStringNotify, global::Ixvotix.OpenWireEditor.LocalImports.NETPersistent.__t_VCL_OnGetDisplayName> __m_VCL_OnGetDisplayName;
    
        /// <summary>
        /// Passes the stored delegate chains on to the native object once a handle exists. With a
        /// zero handle there is nothing to bind to, so only the base runs. Example: if a GetName
        /// subscriber was added while the handle was zero, AddReff saw IntPtr.Zero, and this pass
        /// hands the same chain to CheckReff with the real handle.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr InstancePtr = Get_Own_Handle();
            if(InstancePtr != System.IntPtr.Zero)
            {
                __m_VCL_OnGetName.Dispatch.CheckReff(InstancePtr, __m_VCL_OnGetName.Value);
                __m_VCL_OnGetDisplayName.Dispatch.CheckReff(InstancePtr, __m_VCL_OnGetDisplayName.Value);
            }
            // Runs after this class's events are handled, whether or not a handle was present.
            base.VCL_PopulateFromStorage();
        }
        
        /// <summary>
        /// Combines the new handler into Value first, then passes the whole combined chain, not
        /// just the added handler, to AddReff with the current handle. With subscriber A present,
        /// adding B sends A+B.
        /// </summary>
        public event global::Ixvotix.OpenWireEditor.TOWPinStringNotify GetName { add { __m_VCL_OnGetName.Value += value; __m_VCL_OnGetName.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnGetName.Value); } 
                                       // Delegate removal returns null once the last handler is
                                       // gone, so RemoveReff then receives null. Removing a
                                       // handler that was never added leaves Value unchanged, but
                                       // RemoveReff is still called with it.
                                       remove { __m_VCL_OnGetName.Value -= value; __m_VCL_OnGetName.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnGetName.Value); } }
        /// <summary>
        /// Same add and remove sequence as GetName, on its own storage and dispatcher.
        /// </summary>
        public event global::Ixvotix.OpenWireEditor.TOWPinStringNotify GetDisplayName { add { __m_VCL_OnGetDisplayName.Value += value; __m_VCL_OnGetDisplayName.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnGetDisplayName.Value); } 
                                       remove { __m_VCL_OnGetDisplayName.Value -= value; __m_VCL_OnGetDisplayName.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnGetDisplayName.Value); } }
    
        /// <summary>
        /// Creates one dispatcher per event with this object as owner. The event accessors and
        /// VCL_PopulateFromStorage dereference Dispatch, so every constructor must call this before
        /// any subscription can happen.
        /// </summary>
        void _VCL_InitMembers(global::Vcl.IVclContainer container, global::Ixvotix.OpenWireEditor.NETPersistent other)
        {
            __m_VCL_OnGetName.Dispatch = new global::Ixvotix.OpenWireEditor.LocalImports.NETPersistent.__t_VCL_OnGetName(this);
            __m_VCL_OnGetDisplayName.Dispatch = new global::Ixvotix.OpenWireEditor.LocalImports.NETPersistent.__t_VCL_OnGetDisplayName(this);
        }
        /// <summary>
        /// Each constructor runs its base first and then _VCL_InitMembers, so dispatchers always
        /// exist by the time the constructor returns.
        /// </summary>
        public NETPersistent()
        {
            _VCL_InitMembers(null, null);
        }
        /// <summary>
        /// Wraps an existing native handle. The dispatchers created here start with empty chains,
        /// so handlers added through another wrapper of the same handle are not visible in this
        /// one's Value.
        /// </summary>
        public NETPersistent(global::System.IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }
        public NETPersistent(global::Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }
        public NETPersistent(global::Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }
        public NETPersistent(global::Vcl.IVclContainer container, string property_name, global::Ixvotix.OpenWireEditor.NETPersistent other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }
        public NETPersistent(global::Vcl.IVclContainer container, global::System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }
        public NETPersistent(global::Vcl.IVclContainer container, global::System.IntPtr handle, global::Ixvotix.OpenWireEditor.NETPersistent other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }
        /// <summary>
        /// Passes false, the value for which __INT_Disposed below skips releasing the dispatchers.
        /// During finalization other managed objects, including the dispatchers, may already have
        /// been finalized.
        /// </summary>
        ~NETPersistent()
        {
            Dispose(false);
        }
        /// <summary>
        /// For each event, this clears the native slot through ClearReff, disposes the dispatcher
        /// and sets the field to null. The null checks turn a second call into a no-op. The handle
        /// is read once, so both events are cleared against the same handle.
        /// </summary>
        void VCL_Int_ReleaseDelegates()
        {
        System.IntPtr InstancePtr = Get_Own_Handle();
        if (__m_VCL_OnGetName.Dispatch != null)
        {
            // ClearReff runs before Dispose so the native slot is detached while the dispatcher is
            // still usable. Setting Dispatch to null afterwards makes the null check skip this
            // block on later calls.
            __m_VCL_OnGetName.Dispatch.ClearReff(InstancePtr);
            __m_VCL_OnGetName.Dispatch.Dispose();
            __m_VCL_OnGetName.Dispatch = null;
        }
        if (__m_VCL_OnGetDisplayName.Dispatch != null)
        {
            // Same three steps for GetDisplayName, independent of whether GetName had a
            // dispatcher.
            __m_VCL_OnGetDisplayName.Dispatch.ClearReff(InstancePtr);
            __m_VCL_OnGetDisplayName.Dispatch.Dispose();
            __m_VCL_OnGetDisplayName.Dispatch = null;
        }
         }
        /// <summary>
        /// Releases the dispatchers only on explicit disposal, and before the base runs, so that
        /// Get_Own_Handle is read before base disposal. The base is called on both paths.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            if (disposing)
            {
                VCL_Int_ReleaseDelegates();
            }
            base.__INT_Disposed(disposing);
        }
    }
}

namespace Ixvotix.OpenWireEditor.LocalImports {

	/// <summary>
	/// Holds the handler types for the TOWNETPersistent native exports. The public NETPersistent
	/// declares its storage fields with these types and creates them in _VCL_InitMembers.
	/// </summary>
	internal class NETPersistent
	{

		/// <summary>
		/// Has the same base and shape as TOWStateDispatcher's OnGetName handler. The two are
		/// interchangeable by type but target different native classes, so creating the wrong one
		/// would bind the callback to the wrong object kind.
		/// </summary>
		internal class __t_VCL_OnGetName : global::Ixvotix.OpenWireEditor._TNETOWPinStringNotify_EventHandler_
		{
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TOWNETPersistent_o_SetProperty_o_OnGetName")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TOWNETPersistent_o_SetProperty_o_OnGetName(global::System.IntPtr _Instance, global::Ixvotix.OpenWireEditor._TNETOWPinStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TOWNETPersistent_o_ClearProperty_o_OnGetName")]
			private static extern void NETOpenWireEditor_o_TOWNETPersistent_o_ClearProperty_o_OnGetName(global::System.IntPtr _Instance);

			public __t_VCL_OnGetName(object aOwner) : base(aOwner) { }

			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.OpenWireEditor._TNETOWPinStringNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				// Registers on the TOWNETPersistent OnGetName slot of aVCLHandle.
				NETOpenWireEditor_o_TOWNETPersistent_o_SetProperty_o_OnGetName(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				NETOpenWireEditor_o_TOWNETPersistent_o_ClearProperty_o_OnGetName(aVCLHandle);
			}
		}

		/// <summary>
		/// Handler for the display name slot. It uses the same string notify base as OnGetName, so
		/// only the export pair distinguishes them.
		/// </summary>
		internal class __t_VCL_OnGetDisplayName : global::Ixvotix.OpenWireEditor._TNETOWPinStringNotify_EventHandler_
		{
			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TOWNETPersistent_o_SetProperty_o_OnGetDisplayName")]
			private static extern global::System.IntPtr NETOpenWireEditor_o_TOWNETPersistent_o_SetProperty_o_OnGetDisplayName(global::System.IntPtr _Instance, global::Ixvotix.OpenWireEditor._TNETOWPinStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TOWNETPersistent_o_ClearProperty_o_OnGetDisplayName")]
			private static extern void NETOpenWireEditor_o_TOWNETPersistent_o_ClearProperty_o_OnGetDisplayName(global::System.IntPtr _Instance);

			public __t_VCL_OnGetDisplayName(object aOwner) : base(aOwner) { }

			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.OpenWireEditor._TNETOWPinStringNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				// Forwards the display name callback to its native slot.
				NETOpenWireEditor_o_TOWNETPersistent_o_SetProperty_o_OnGetDisplayName(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{
				// Clears only the display name slot; OnGetName on the same handle is unaffected.
				NETOpenWireEditor_o_TOWNETPersistent_o_ClearProperty_o_OnGetDisplayName(aVCLHandle);
			}
		}
	}
}

namespace Ixvotix.OpenWireEditor {

    /// <summary>
    /// Managed view over a native graph info object. Each member reads Get_Own_Handle at call time
    /// and forwards to a LocalImports export, so results come from native state at that moment.
    /// There are no events, so unlike NETPersistent there are no dispatchers to create or release.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(false)]
    public class TGraphInfo : global::Vcl.VclProperty {
    
        /// <summary>
        /// Registers the native TNETGraphInfo name against this type in TGlobalMap, once, before
        /// first use.
        /// </summary>
        static TGraphInfo()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TNETGraphInfo", "Ixvotix.OpenWireEditor.TGraphInfo");
        }
        /// <summary>
        /// Calling this empty method forces the static constructor above to run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization. Each call creates a new
        /// TOpenWireEditorItem around the returned native pointer, so two calls with the same index
        /// give two distinct managed objects. AIndex is passed on without any range check here.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::Ixvotix.OpenWireEditor.TOpenWireEditorItem get_Items(int AIndex) { return new global::Ixvotix.OpenWireEditor.TOpenWireEditorItem(global::Ixvotix.OpenWireEditor.LocalImports.TGraphInfo.NETOpenWireEditor_o_TNETGraphInfo_o_GetProperty_o_Items(Get_Own_Handle(), AIndex)); }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual int ItemsCount { get { return global::Ixvotix.OpenWireEditor.LocalImports.TGraphInfo.NETOpenWireEditor_o_TNETGraphInfo_o_GetProperty_o_ItemsCount(Get_Own_Handle()); }
         }
        /// <summary>
        /// Keeps no counter on the managed side, so matching each BeginUpdate with an EndUpdate is
        /// left to callers and native code.
        /// </summary>
        public void BeginUpdate() { global::Ixvotix.OpenWireEditor.LocalImports.TGraphInfo.NETOpenWireEditor_o_TNETGraphInfo_o_Method_o_BeginUpdate(Get_Own_Handle()); }
        public void EndUpdate() { global::Ixvotix.OpenWireEditor.LocalImports.TGraphInfo.NETOpenWireEditor_o_TNETGraphInfo_o_Method_o_EndUpdate(Get_Own_Handle()); }
        /// <summary>
        /// Forwards to the native FillComponents export with this object's handle and returns
        /// nothing.
        /// </summary>
        public void FillComponents() { global::Ixvotix.OpenWireEditor.LocalImports.TGraphInfo.NETOpenWireEditor_o_TNETGraphInfo_o_Method_o_FillComponents(Get_Own_Handle()); }
        /// <summary>
        /// Constructors only pass through to the base; there is no member setup, because this type
        /// holds no event storage.
        /// </summary>
        public TGraphInfo()
        {
        }
        public TGraphInfo(global::System.IntPtr handle) : base(handle)
        {
        }
        public TGraphInfo(global::Vcl.IVclContainer container) : base(container)
        {
        }
        public TGraphInfo(global::Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }
        public TGraphInfo(global::Vcl.IVclContainer container, string property_name, global::Ixvotix.OpenWireEditor.TGraphInfo other) : base(container, property_name, other)
        {
        }
        public TGraphInfo(global::Vcl.IVclContainer container, global::System.IntPtr handle) : base(container, handle)
        {
        }
        public TGraphInfo(global::Vcl.IVclContainer container, global::System.IntPtr handle, global::Ixvotix.OpenWireEditor.TGraphInfo other) : base(container, handle, other)
        {
        }
    }
}

namespace Ixvotix.OpenWireEditor.LocalImports {

	/// <summary>
	/// The externs here are public inside an internal class, so the TGraphInfo wrapper can call
	/// them directly. The handler classes, by contrast, keep their externs private behind the
	/// RegisterDelegate and ClearDelegate overrides.
	/// </summary>
	internal class TGraphInfo
	{

		/// <summary>
		/// Returns a raw native pointer for the item at AIndex; get_Items wraps it in a new managed
		/// object.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETGraphInfo_o_GetProperty_o_Items")]
		public static extern global::System.IntPtr NETOpenWireEditor_o_TNETGraphInfo_o_GetProperty_o_Items(global::System.IntPtr _Instance, int AIndex);

		/// <summary>
		/// Returns the count as a plain int, so no wrapping is needed.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETGraphInfo_o_GetProperty_o_ItemsCount")]
		public static extern int NETOpenWireEditor_o_TNETGraphInfo_o_GetProperty_o_ItemsCount(global::System.IntPtr _Instance);

		/// <summary>
		/// Takes only the instance handle; any update state lives on the native side.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETGraphInfo_o_Method_o_BeginUpdate")]
		public static extern void NETOpenWireEditor_o_TNETGraphInfo_o_Method_o_BeginUpdate(global::System.IntPtr _Instance);

		[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETGraphInfo_o_Method_o_EndUpdate")]
		public static extern void NETOpenWireEditor_o_TNETGraphInfo_o_Method_o_EndUpdate(global::System.IntPtr _Instance);

		/// <summary>
		/// Same signature as the update exports; the effect is decided entirely by the native
		/// FillComponents.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSNETOpenWireEditorPkg260.bpl", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling=false, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, SetLastError=true, PreserveSig=true, EntryPoint="NETOpenWireEditor_o_TNETGraphInfo_o_Method_o_FillComponents")]
		public static extern void NETOpenWireEditor_o_TNETGraphInfo_o_Method_o_FillComponents(global::System.IntPtr _Instance);

	}
}
