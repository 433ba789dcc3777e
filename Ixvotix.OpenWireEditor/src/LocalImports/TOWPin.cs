/*
 * Connects each pin event exposed by the native VSNETOpenWireEditorPkg260.bpl package to managed
 * callbacks through platform invoke. Each nested class derives from an event-handler base that
 * fixes the callback signature and declares two exports, one that sets the event and one that
 * clears it. Its RegisterDelegate and ClearDelegate overrides route to those exports. The native
 * object handle, the marshalled callback and an instance pointer go from the override to the
 * export without change, so nothing here decides when to register or clear. Events with the same
 * callback shape share a base, and the classes hold no state of their own.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.OpenWireEditor.LocalImports
{
	/// <summary>
	/// TOWPin has no members except the nested handler classes, so each handler is reached by its
	/// qualified name, for example TOWPin.__t_VCL_OnGetName, from elsewhere in the assembly.
	/// </summary>
	internal class TOWPin {

		/// <summary>
		/// Handler for OnGetConnectionID. Its callback signature comes from
		/// _TNETOWPinConnectionStringNotify_EventHandler_, which it shares with
		/// __t_VCL_OnGetDispatcherConnectionID below, so both events deliver the same argument
		/// shape.
		/// </summary>
		internal class __t_VCL_OnGetConnectionID : _TNETOWPinConnectionStringNotify_EventHandler_
		{
				/// <summary>
				/// Both externs are private by default, so only the overrides in this class call
				/// them. The library is resolved by file name at the first call, not when the class
				/// loads. A missing package raises DllNotFoundException, and a misspelt EntryPoint
				/// raises EntryPointNotFoundException at that call.
				/// </summary>
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectionID", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectionID(IntPtr _Instance, _TNETOWPinConnectionStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				/// <summary>
				/// The clear export takes only the native handle, so the event to reset is chosen
				/// by the export alone and no delegate is needed to undo a registration.
				/// </summary>
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectionID", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectionID(IntPtr _Instance);

			/// <summary>
			/// The owner object is only forwarded to the base constructor; this class stores
			/// nothing itself.
			/// </summary>
			public __t_VCL_OnGetConnectionID( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// Passes the handle, the delegate and the instance pointer to the native setter
			/// unchanged. The delegate is marshalled as a function pointer, and that pointer does
			/// not keep the delegate alive, so the managed side must hold a reference to it for as
			/// long as native code may call it.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectionStringNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectionID( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Routes the base class's clear request to the matching ClearProperty export, passing
			/// only the handle that was also given to RegisterDelegate's export.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectionID( aVCLHandle );
			}
		}

		/// <summary>
		/// Second handler on the connection-string callback shape, bound to
		/// OnGetDispatcherConnectionID. Apart from the entry-point names, it matches
		/// __t_VCL_OnGetConnectionID line for line.
		/// </summary>
		internal class __t_VCL_OnGetDispatcherConnectionID : _TNETOWPinConnectionStringNotify_EventHandler_
		{
				/// <summary>
				/// SetLastError = true makes the runtime save the thread's last Win32 error right
				/// after the call, readable with Marshal.GetLastWin32Error. Nothing in this file
				/// reads it.
				/// </summary>
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetDispatcherConnectionID", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetDispatcherConnectionID(IntPtr _Instance, _TNETOWPinConnectionStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetDispatcherConnectionID", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetDispatcherConnectionID(IntPtr _Instance);

			public __t_VCL_OnGetDispatcherConnectionID( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// The callback type in the parameter is the one nested in the base class, and the
			/// extern declares the same type. The signature of the marshalled pointer is therefore
			/// fixed by the base and matches what the extern declares.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectionStringNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetDispatcherConnectionID( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetDispatcherConnectionID( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetPinType, one of three classes built on
		/// _TNETOWPinIntegerNotify_EventHandler_. The others are __t_VCL_OnGetConnectedPinCount and
		/// __t_VCL_OnGetDispatcherCount.
		/// </summary>
		internal class __t_VCL_OnGetPinType : _TNETOWPinIntegerNotify_EventHandler_
		{
				/// <summary>
				/// No CallingConvention is given, so these exports are called with the DllImport
				/// default, Winapi, which is stdcall on 32-bit Windows. The native exports must use
				/// that convention.
				/// </summary>
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetPinType", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetPinType(IntPtr _Instance, _TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetPinType", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetPinType(IntPtr _Instance);

			/// <summary>
			/// Construction adds no native call of its own; the only native calls in this class are
			/// made from the two overrides.
			/// </summary>
			public __t_VCL_OnGetPinType( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// aInstance is neither created nor read here. It reaches the native setter as the
			/// CallbackInstance argument exactly as the base class supplied it.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetPinType( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetPinType( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetConnectedPinCount on the integer callback shape, bound to its own pair
		/// of exports.
		/// </summary>
		internal class __t_VCL_OnGetConnectedPinCount : _TNETOWPinIntegerNotify_EventHandler_
		{
				/// <summary>
				/// Each EntryPoint string must equal the exported name exactly, including the event
				/// name at its end. Once EntryPoint is set, the C# method name plays no part in the
				/// binding.
				/// </summary>
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectedPinCount", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectedPinCount(IntPtr _Instance, _TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectedPinCount", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectedPinCount(IntPtr _Instance);

			public __t_VCL_OnGetConnectedPinCount( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// No argument is checked here. A zero handle or a null delegate goes to the export as
			/// given, and a null delegate marshals as a null function pointer.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectedPinCount( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectedPinCount( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetName, the first of three on _TNETOWPinStringNotify_EventHandler_,
		/// together with OnGetSaveName and OnGetShortName.
		/// </summary>
		internal class __t_VCL_OnGetName : _TNETOWPinStringNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetName", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetName(IntPtr _Instance, _TNETOWPinStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetName", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetName(IntPtr _Instance);

			public __t_VCL_OnGetName( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// Argument order matters: the handle goes in as _Instance, the delegate as
			/// CallbackFunc and aInstance as CallbackInstance, matching the parameter order of the
			/// extern above.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinStringNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetName( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetName( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetSaveName on the string callback shape, bound to its own SetProperty and
		/// ClearProperty exports.
		/// </summary>
		internal class __t_VCL_OnGetSaveName : _TNETOWPinStringNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetSaveName", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetSaveName(IntPtr _Instance, _TNETOWPinStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetSaveName", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetSaveName(IntPtr _Instance);

			public __t_VCL_OnGetSaveName( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinStringNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetSaveName( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetSaveName( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetShortName, the last of the string-shaped trio.
		/// </summary>
		internal class __t_VCL_OnGetShortName : _TNETOWPinStringNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetShortName", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetShortName(IntPtr _Instance, _TNETOWPinStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetShortName", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetShortName(IntPtr _Instance);

			public __t_VCL_OnGetShortName( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// Renaming this event means changing the extern name called here and both EntryPoint
			/// strings above together. The compiler checks only the extern name; the EntryPoint
			/// strings are checked only when the native call is made.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinStringNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetShortName( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetShortName( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnIsConnected, one of two classes on _TNETOWPinBooleanNotify_EventHandler_,
		/// together with OnIsStateConnected.
		/// </summary>
		internal class __t_VCL_OnIsConnected : _TNETOWPinBooleanNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnected", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnected(IntPtr _Instance, _TNETOWPinBooleanNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnected", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnected(IntPtr _Instance);

			public __t_VCL_OnIsConnected( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinBooleanNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnected( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnected( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnIsStateConnected on the Boolean callback shape.
		/// </summary>
		internal class __t_VCL_OnIsStateConnected : _TNETOWPinBooleanNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsStateConnected", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsStateConnected(IntPtr _Instance, _TNETOWPinBooleanNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsStateConnected", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsStateConnected(IntPtr _Instance);

			public __t_VCL_OnIsStateConnected( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinBooleanNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsStateConnected( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsStateConnected( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnCanConnectTo, the first of eight classes on
		/// _TNETOWPinConnectNotify_EventHandler_: OnCanConnectTo, OnConnect, OnConnectByState,
		/// OnIsConnectedTo, OnIsConnectedToState, OnIsConnectedByStateTo,
		/// OnIsConnectedByConverterTo and OnDependsOn.
		/// </summary>
		internal class __t_VCL_OnCanConnectTo : _TNETOWPinConnectNotify_EventHandler_
		{
				/// <summary>
				/// CallbackInstance is typed IntPtr, so whatever the base passes is an opaque
				/// pointer-sized value: 8 bytes in a 64-bit process and 4 in a 32-bit one.
				/// </summary>
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnCanConnectTo", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnCanConnectTo(IntPtr _Instance, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnCanConnectTo", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnCanConnectTo(IntPtr _Instance);

			public __t_VCL_OnCanConnectTo( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnCanConnectTo( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnCanConnectTo( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnConnect on the connect callback shape.
		/// </summary>
		internal class __t_VCL_OnConnect : _TNETOWPinConnectNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnect", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnect(IntPtr _Instance, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnect", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnect(IntPtr _Instance);

			public __t_VCL_OnConnect( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnect( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnect( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnConnectByState on the connect callback shape.
		/// </summary>
		internal class __t_VCL_OnConnectByState : _TNETOWPinConnectNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnectByState", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnectByState(IntPtr _Instance, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnectByState", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnectByState(IntPtr _Instance);

			public __t_VCL_OnConnectByState( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnectByState( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnectByState( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnIsConnectedTo on the connect callback shape.
		/// </summary>
		internal class __t_VCL_OnIsConnectedTo : _TNETOWPinConnectNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedTo", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedTo(IntPtr _Instance, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedTo", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedTo(IntPtr _Instance);

			public __t_VCL_OnIsConnectedTo( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedTo( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedTo( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnIsConnectedToState. Its name differs from OnIsConnectedByStateTo below
		/// only in word order.
		/// </summary>
		internal class __t_VCL_OnIsConnectedToState : _TNETOWPinConnectNotify_EventHandler_
		{
				/// <summary>
				/// This export and the OnIsConnectedByStateTo export take the same callback type.
				/// If their EntryPoint strings were swapped, the code would compile and run but
				/// would wire each callback to the other event.
				/// </summary>
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedToState", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedToState(IntPtr _Instance, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedToState", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedToState(IntPtr _Instance);

			public __t_VCL_OnIsConnectedToState( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedToState( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedToState( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnIsConnectedByStateTo on the connect callback shape.
		/// </summary>
		internal class __t_VCL_OnIsConnectedByStateTo : _TNETOWPinConnectNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedByStateTo", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedByStateTo(IntPtr _Instance, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedByStateTo", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedByStateTo(IntPtr _Instance);

			public __t_VCL_OnIsConnectedByStateTo( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedByStateTo( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedByStateTo( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnIsConnectedByConverterTo on the connect callback shape.
		/// </summary>
		internal class __t_VCL_OnIsConnectedByConverterTo : _TNETOWPinConnectNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedByConverterTo", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedByConverterTo(IntPtr _Instance, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedByConverterTo", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedByConverterTo(IntPtr _Instance);

			public __t_VCL_OnIsConnectedByConverterTo( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedByConverterTo( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedByConverterTo( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnDependsOn, the last of the eight connect-shaped classes.
		/// </summary>
		internal class __t_VCL_OnDependsOn : _TNETOWPinConnectNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnDependsOn", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnDependsOn(IntPtr _Instance, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnDependsOn", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnDependsOn(IntPtr _Instance);

			public __t_VCL_OnDependsOn( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnDependsOn( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnDependsOn( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnIsConnectedAfter, the first of five classes on
		/// _TNETOWPinConnectAfterNotify_EventHandler_: OnIsConnectedAfter, OnConnectAfter,
		/// OnCanConnectAfter, OnConnectByStateAfter and OnIsConnectedByStateAfter.
		/// </summary>
		internal class __t_VCL_OnIsConnectedAfter : _TNETOWPinConnectAfterNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedAfter", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedAfter(IntPtr _Instance, _TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedAfter", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedAfter(IntPtr _Instance);

			public __t_VCL_OnIsConnectedAfter( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedAfter( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedAfter( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnConnectAfter on the connect-after callback shape.
		/// </summary>
		internal class __t_VCL_OnConnectAfter : _TNETOWPinConnectAfterNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnectAfter", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnectAfter(IntPtr _Instance, _TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnectAfter", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnectAfter(IntPtr _Instance);

			public __t_VCL_OnConnectAfter( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// The five after-handlers share the same CallbackDelegateType. A change to that
			/// delegate's signature in the base therefore reaches all five externs at once, and
			/// each native setter must accept the new shape.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnectAfter( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnectAfter( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnCanConnectAfter on the connect-after callback shape.
		/// </summary>
		internal class __t_VCL_OnCanConnectAfter : _TNETOWPinConnectAfterNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnCanConnectAfter", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnCanConnectAfter(IntPtr _Instance, _TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnCanConnectAfter", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnCanConnectAfter(IntPtr _Instance);

			public __t_VCL_OnCanConnectAfter( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnCanConnectAfter( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnCanConnectAfter( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnConnectByStateAfter on the connect-after callback shape.
		/// </summary>
		internal class __t_VCL_OnConnectByStateAfter : _TNETOWPinConnectAfterNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnectByStateAfter", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnectByStateAfter(IntPtr _Instance, _TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnectByStateAfter", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnectByStateAfter(IntPtr _Instance);

			public __t_VCL_OnConnectByStateAfter( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnConnectByStateAfter( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnConnectByStateAfter( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnIsConnectedByStateAfter, the last of the connect-after group.
		/// </summary>
		internal class __t_VCL_OnIsConnectedByStateAfter : _TNETOWPinConnectAfterNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedByStateAfter", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedByStateAfter(IntPtr _Instance, _TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedByStateAfter", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedByStateAfter(IntPtr _Instance);

			public __t_VCL_OnIsConnectedByStateAfter( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinConnectAfterNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnIsConnectedByStateAfter( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnIsConnectedByStateAfter( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnDisconnect on global::Vcl._TNotifyEvent_EventHandler_, the plain notify
		/// shape it shares with OnEditPin. The global:: prefix makes the name resolve from the root
		/// namespace, so no type or namespace named Vcl that is nearer in scope can capture it.
		/// </summary>
		internal class __t_VCL_OnDisconnect : global::Vcl._TNotifyEvent_EventHandler_
		{
				/// <summary>
				/// The callback type is spelt with the same global:: qualification, so it is
				/// exactly the type nested in the base class.
				/// </summary>
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnDisconnect", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnDisconnect(IntPtr _Instance, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnDisconnect", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnDisconnect(IntPtr _Instance);

			public __t_VCL_OnDisconnect( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// The delegate type here comes from the Vcl namespace rather than a pin-specific
			/// handler, so this callback has the same signature as any other handler built on that
			/// notify base.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnDisconnect( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnDisconnect( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnDisconnectFrom on _TNETOWPinDisconnectNotify_EventHandler_. No other class
		/// here uses that shape, and it differs from the shape used by OnDisconnect above.
		/// </summary>
		internal class __t_VCL_OnDisconnectFrom : _TNETOWPinDisconnectNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnDisconnectFrom", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnDisconnectFrom(IntPtr _Instance, _TNETOWPinDisconnectNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnDisconnectFrom", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnDisconnectFrom(IntPtr _Instance);

			public __t_VCL_OnDisconnectFrom( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinDisconnectNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnDisconnectFrom( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnDisconnectFrom( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetDispatcherCount, the third class on the integer callback shape.
		/// </summary>
		internal class __t_VCL_OnGetDispatcherCount : _TNETOWPinIntegerNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetDispatcherCount", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetDispatcherCount(IntPtr _Instance, _TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetDispatcherCount", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetDispatcherCount(IntPtr _Instance);

			public __t_VCL_OnGetDispatcherCount( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetDispatcherCount( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetDispatcherCount( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetConnectedPin, the first of three classes on
		/// _TNETOWPinByIndexNotify_EventHandler_, together with OnGetConnectedAfterPin and
		/// OnGetDispatcher.
		/// </summary>
		internal class __t_VCL_OnGetConnectedPin : _TNETOWPinByIndexNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectedPin", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectedPin(IntPtr _Instance, _TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectedPin", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectedPin(IntPtr _Instance);

			public __t_VCL_OnGetConnectedPin( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				// Because the by-index callback type is shared, the native setters for all three
				// by-index events must accept the same signature.
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectedPin( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectedPin( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetConnectedAfterPin on the by-index callback shape.
		/// </summary>
		internal class __t_VCL_OnGetConnectedAfterPin : _TNETOWPinByIndexNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectedAfterPin", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectedAfterPin(IntPtr _Instance, _TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectedAfterPin", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectedAfterPin(IntPtr _Instance);

			public __t_VCL_OnGetConnectedAfterPin( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetConnectedAfterPin( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetConnectedAfterPin( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetDispatcher, the last of the by-index group.
		/// </summary>
		internal class __t_VCL_OnGetDispatcher : _TNETOWPinByIndexNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetDispatcher", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetDispatcher(IntPtr _Instance, _TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetDispatcher", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetDispatcher(IntPtr _Instance);

			public __t_VCL_OnGetDispatcher( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetDispatcher( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetDispatcher( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetFullIdentName, the only class here built on
		/// _TNETOWPinBoolStringNotify_EventHandler_.
		/// </summary>
		internal class __t_VCL_OnGetFullIdentName : _TNETOWPinBoolStringNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetFullIdentName", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetFullIdentName(IntPtr _Instance, _TNETOWPinBoolStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetFullIdentName", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetFullIdentName(IntPtr _Instance);

			public __t_VCL_OnGetFullIdentName( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinBoolStringNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetFullIdentName( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetFullIdentName( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetFullIdents, the only class here built on
		/// _TNETOWPinIdentsNotify_EventHandler_.
		/// </summary>
		internal class __t_VCL_OnGetFullIdents : _TNETOWPinIdentsNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetFullIdents", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetFullIdents(IntPtr _Instance, _TNETOWPinIdentsNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetFullIdents", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetFullIdents(IntPtr _Instance);

			public __t_VCL_OnGetFullIdents( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinIdentsNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetFullIdents( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetFullIdents( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetOwnerPinList, the only class here built on
		/// _TNETOWPinPointerNotify_EventHandler_.
		/// </summary>
		internal class __t_VCL_OnGetOwnerPinList : _TNETOWPinPointerNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetOwnerPinList", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetOwnerPinList(IntPtr _Instance, _TNETOWPinPointerNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetOwnerPinList", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetOwnerPinList(IntPtr _Instance);

			public __t_VCL_OnGetOwnerPinList( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinPointerNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetOwnerPinList( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetOwnerPinList( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnEditPin, the second class on the VCL notify shape alongside OnDisconnect.
		/// </summary>
		internal class __t_VCL_OnEditPin : global::Vcl._TNotifyEvent_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnEditPin", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnEditPin(IntPtr _Instance, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnEditPin", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnEditPin(IntPtr _Instance);

			public __t_VCL_OnEditPin( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnEditPin( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnEditPin( aVCLHandle );
			}
		}

		/// <summary>
		/// Handler for OnGetImage, the only class here built on
		/// _TNETOWPinBitmapNotify_EventHandler_.
		/// </summary>
		internal class __t_VCL_OnGetImage : _TNETOWPinBitmapNotify_EventHandler_
		{
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetImage", SetLastError = true)]
				static extern IntPtr NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetImage(IntPtr _Instance, _TNETOWPinBitmapNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
				[DllImport("VSNETOpenWireEditorPkg260.bpl", EntryPoint = "NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetImage", SetLastError = true)]
				static extern void NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetImage(IntPtr _Instance);

			public __t_VCL_OnGetImage( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinBitmapNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				NETOpenWireEditor_o_TNETOWPin_o_SetProperty_o_OnGetImage( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				// As in every handler here, ClearDelegate is the only caller of the clear extern
				// and RegisterDelegate the only caller of the set extern.
				NETOpenWireEditor_o_TNETOWPin_o_ClearProperty_o_OnGetImage( aVCLHandle );
			}
		}
	}
}
