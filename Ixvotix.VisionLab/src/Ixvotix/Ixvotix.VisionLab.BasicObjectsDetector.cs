/*
 * Wraps a native detector object as a .NET component that raises DetectedObjects and exposes an
 * OutputPin source pin. Handlers added to the event are merged into one delegate chain kept in a
 * VclEventStorage. Each change to that chain is handed, with the native handle, to the nested
 * __t_VCL_OnDetectedObjects dispatcher, which binds or clears the native callback through imported
 * entry points. Every public constructor funnels into _VCL_InitializeDefaults, which creates the
 * dispatcher and the pin, so the event and pin are usable only after it has run. Disposal clears
 * the native callback references, disposes the dispatcher, deletes the pin and then lets the base
 * class clean up.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Vcl;
using OpenWire;
using Ixvotix.SignalLab;
using System.Runtime.InteropServices;


namespace Ixvotix
{
namespace VisionLab
{
	[ToolboxItem( false )]
	[Description("Basic abstract class for object detectors.")]
	public class
	BasicObjectsDetector : Ixvotix.VisionLab.QueueVisionComponent
	{
		/// <summary>
		/// Holds the combined DetectedObjects delegate chain (Value) together with the dispatcher
		/// (Dispatch) that forwards it to the native object; Dispatch is null until
		/// _VCL_InitializeDefaults runs and again after a disposing call to __INT_Disposed.
		/// </summary>
		Vcl.VclEventStorage<Ixvotix.VisionLab.DetectObjectsNotify, Ixvotix.VisionLab.LocalImports.BasicObjectsDetector.__t_VCL_OnDetectedObjects> __m_VCL_OnDetectedObjects;

		/// <summary>
		/// Maps the native class name to this type's full name in the Vcl global map, once, before
		/// the type is first used.
		/// </summary>
		static BasicObjectsDetector()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLBasicObjectsDetector", "Ixvotix.VisionLab.BasicObjectsDetector" );
		}

		/// <summary>
		/// Has no body; calling it still runs the static constructor first, so the name
		/// registration is in place.
		/// </summary>
		public static void ____ForceInit____()
		{ 
		}
		
		/// <summary>
		/// When a native handle exists, the current delegate chain goes to Dispatch.CheckReff
		/// before the base class restores its own stored state; without a handle the event binding
		/// is left untouched.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr aHandle = Get_Own_Handle();
			
			if( aHandle != System.IntPtr.Zero )
			{
				__m_VCL_OnDetectedObjects.Dispatch.CheckReff( aHandle, __m_VCL_OnDetectedObjects.Value );
			}
			
			base.VCL_PopulateFromStorage();
		}

		/// <summary>Occurs when the objects are detected.</summary>
		[Description("Occurs when the objects are detected.")]
		public event DetectObjectsNotify DetectedObjects
		{
			add
			{
				// Delegate.Combine returns a new chain, so Value must be reassigned; combining
				// into a null Value yields just the new handler.
				__m_VCL_OnDetectedObjects.Value = (Ixvotix.VisionLab.DetectObjectsNotify) System.Delegate.Combine( (System.Delegate) __m_VCL_OnDetectedObjects.Value, (System.Delegate) value );
				
				// The whole updated chain, not only the added handler, is handed to the dispatcher
				// together with the current handle.
				__m_VCL_OnDetectedObjects.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDetectedObjects.Value );
			}
			
			remove
			{
				// Delegate.Remove returns null once the last handler is removed, so Value can
				// become null here.
				__m_VCL_OnDetectedObjects.Value = (Ixvotix.VisionLab.DetectObjectsNotify) System.Delegate.Remove( (System.Delegate) __m_VCL_OnDetectedObjects.Value, (System.Delegate) value );
				
				__m_VCL_OnDetectedObjects.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDetectedObjects.Value );
			}
		}
		
		/// <summary>
		/// Source pin through which detected object data is sent; it is created in
		/// _VCL_InitializeDefaults and disposed in __INT_Disposed.
		/// </summary>
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		///<summary>The detected objects data output pin of the component.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("OpenWire")]
		[Description("The detected objects data output pin of the component.")]
		[Browsable(true)]
		
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			
			set
			{
				// The setter builds a new pin from the assigned one rather than storing it, then
				// registers the new pin.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}
		}
		
		/// <summary>
		/// Registers this class's pin before the base registers its own; _VCL_UnRegisterPins
		/// follows the same order for deletion.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			
			base._VCL_UnRegisterPins();
		}

		public BasicObjectsDetector() : 
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		
		public BasicObjectsDetector( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			// m_InUpdate is incremented for the duration of default initialisation and decremented
			// after, so its value is unchanged once construction ends.
			++m_InUpdate;
			
			_VCL_InitializeDefaults( root != null, false );
			
			--m_InUpdate;
		}

		public BasicObjectsDetector( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			++m_InUpdate;
			
			_VCL_InitializeDefaults( container != null, false );
			
			--m_InUpdate;
		}

		public BasicObjectsDetector( bool FormInitSection ) :  
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		
		public BasicObjectsDetector( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			// Initialisation here is bracketed by m_InLayerUpdate, and the flag passed on is root
			// != null.
			++m_InLayerUpdate;
			
			_VCL_InitializeDefaults( root != null, false );
			
			--m_InLayerUpdate;
		}
		
		/// <summary>
		/// Passes its arguments to the base unchanged and performs no default initialisation, so
		/// Dispatch stays null and the event accessors would throw until a derived class
		/// initialises it.
		/// </summary>
		protected BasicObjectsDetector( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : 
			base( container, root, from_default)
		{
		}

		protected  void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
		{
			// The base is always initialised with Opened true, whatever this method receives; the
			// dispatcher and pin are created only after the base.
			base._VCL_InitializeDefaults( FormInitSection, true );
			
			__m_VCL_OnDetectedObjects.Dispatch = new Ixvotix.VisionLab.LocalImports.BasicObjectsDetector.__t_VCL_OnDetectedObjects( this );
			
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		}

		~BasicObjectsDetector()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The dispatcher is cleared and disposed only when disposing is true; the pin below is
			// deleted and disposed on both paths.
			if( disposing )
			{
				System.IntPtr aThisHandle = Get_Own_Handle();
				
				__m_VCL_OnDetectedObjects.Dispatch.ClearReff( aThisHandle );
				__m_VCL_OnDetectedObjects.Dispatch.Dispose();
				__m_VCL_OnDetectedObjects.Dispatch = null;
			}
			
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			
			base.__INT_Disposed( disposing );
		}
	}
}
}

namespace Ixvotix.VisionLab.LocalImports
{

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


	/// <summary>
	/// Holds stdcall P/Invoke entry points of the native package for the detector's OutputPin
	/// property and, in the nested class, for its DetectedObjects callback.
	/// </summary>
	internal class BasicObjectsDetector
	{
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLBasicObjectsDetector_o_GetProperty_o_OutputPin", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern System.IntPtr VLBasicObjectDetector_o_TVLBasicObjectsDetector_o_GetProperty_o_OutputPin( System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLBasicObjectsDetector_o_SetProperty_o_OutputPin", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern void VLBasicObjectDetector_o_TVLBasicObjectsDetector_o_SetProperty_o_OutputPin( System.IntPtr _Instance,  System.IntPtr _Value);

		/// <summary>
		/// Dispatcher type stored in __m_VCL_OnDetectedObjects.Dispatch; it overrides the
		/// RegisterDelegate and ClearDelegate hooks with the native set and clear calls for the
		/// OnDetectedObjects property.
		/// </summary>
		internal class __t_VCL_OnDetectedObjects : _TVLDetectObjectsNotify_EventHandler_
		{
			[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLBasicObjectsDetector_o_SetProperty_o_OnDetectedObjects", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
			private static extern System.IntPtr VLBasicObjectDetector_o_TVLBasicObjectsDetector_o_SetProperty_o_OnDetectedObjects( System.IntPtr _Instance, _TVLDetectObjectsNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLBasicObjectsDetector_o_ClearProperty_o_OnDetectedObjects", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
			private static extern void VLBasicObjectDetector_o_TVLBasicObjectsDetector_o_ClearProperty_o_OnDetectedObjects( System.IntPtr _Instance);

			public __t_VCL_OnDetectedObjects( System.Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TVLDetectObjectsNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				// The pointer returned by the native setter is discarded.
				VLBasicObjectDetector_o_TVLBasicObjectsDetector_o_SetProperty_o_OnDetectedObjects( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				VLBasicObjectDetector_o_TVLBasicObjectsDetector_o_ClearProperty_o_OnDetectedObjects( aVCLHandle );
			}
		}
		
	}
}
