/*
 * Adds a user-handled ProcessData event to the generic video filter and binds the component to a
 * native object of class TVLGenericFilter. Initialisation loads the package, opens the native
 * object, runs the base setup and creates the event dispatcher. The LocalImports proxy connects
 * that dispatcher to two native exports. One export installs a callback delegate and an instance
 * pointer on a native handle, and the other clears it. Subscriptions go into a managed delegate
 * and are handed to the dispatcher with the current handle on add, on remove and when
 * VCL_PopulateFromStorage runs with a handle.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;

using Vcl;
using OpenWire;
using OpenWire.Proxy;

using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(LPResFinder),	"Ixvotix.VideoLabBasic.GenericFilter.bmp")]
    [TypeConverter(typeof(VCLCopmonentConverter))]
    [Description("User defined filter for Video data.")]
    [Designer("Ixvotix.Design.VideoLabBasic.LocalComponentDesigner, Ixvotix.VideoLabBasic.Design")]
    public class GenericFilter : BasicDelphiGenericFilter
	{
		#region VCL

			/// <summary>
			/// Value holds the combined managed handlers; Dispatch is the native bridge, which is
			/// null before initialisation and after release.
			/// </summary>
			VclEventStorage<ProcessVideoNotify, LocalImports.GenericFilter.__t_VCL_OnProcessData > __m_VCL_OnProcessData;

			static GenericFilter()
			{
				TGlobalMap.RegisterVclName( "TVLGenericFilter" , "Ixvotix.VideoLab.GenericFilter");				
			}

			public static new void ____ForceInit____()
			{
			}

			public override void VCL_PopulateFromStorage()
			{
				IntPtr VCLHandle = Get_Own_Handle();
				if( VCLHandle != IntPtr.Zero )
				{
					// Runs before the base applies stored values, so the dispatcher receives the
					// valid handle with every handler added while the handle was IntPtr.Zero.
					__m_VCL_OnProcessData.Dispatch.CheckReff( VCLHandle, __m_VCL_OnProcessData.Value );
				}
				base.VCL_PopulateFromStorage();
			}

		#endregion

		#region Events

			[Description("Occurs when a video frame is received.")]
			public event ProcessVideoNotify ProcessData
			{
				add
				{
					__m_VCL_OnProcessData.Value += ( ProcessVideoNotify ) value;
					__m_VCL_OnProcessData.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProcessData.Value );
				}

				remove
				{
					__m_VCL_OnProcessData.Value -= ( ProcessVideoNotify ) value;
					// After the last handler is removed, Value is null; it is still passed so the
					// dispatcher sees the remaining set.
					__m_VCL_OnProcessData.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProcessData.Value );
				}
			}

		#endregion Events

		/// <summary>
		/// Skipped while m_InUpdate is non-zero; otherwise it re-initialises and, unless called
		/// from AddRange, discards buffered values.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 ) return;
	
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
			
		}

		#region Constructor / Destructors

			public GenericFilter() : 
				base( null, null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			public GenericFilter( System.ComponentModel.IComponent root ) :
				base( null, root, false )
			{
	
				m_InUpdate ++;				
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate --;

			}

			public GenericFilter( System.ComponentModel.IContainer container ) :
				base( container, null, false )
			{
	
				m_InUpdate ++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate --;
			}

			public GenericFilter( bool FormInitSection ) : 
				base( null, null, false )
			{	
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			public GenericFilter( System.ComponentModel.IComponent root, bool FormInitSection ) :
				base( null, root, false )
			{
	
				m_InLayerUpdate ++;				
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate --;

			}

			protected GenericFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
				base( container, root, from_default )
			{	
			}	

			static IntPtr _LoadVCLLibrary_()
			{
				return Ixvotix.VideoLabBasic.Package.Get_Package();
			}

			/// <summary>
			/// With Opened false the native object is opened here. Base layers always receive true,
			/// so they do not open it again.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				
				_LoadVCLLibrary_();

				if( !Opened )
				{
					// The third argument is false during a constructor that raised m_InUpdate,
					// unless m_FromDesignMode is set.
					OpenVcl( "TVLGenericFilter", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
				}

				base._VCL_InitializeDefaults( FormInitSection, true );

				// The dispatcher is created after the base setup, so every initialised instance
				// has one.
				__m_VCL_OnProcessData.Dispatch = new LocalImports.GenericFilter.__t_VCL_OnProcessData( this );
			}

			/// <summary>
			/// The null check makes repeated calls, such as release followed by disposal, do
			/// nothing after the first.
			/// </summary>
			void VCL_Int_ReleaseDelegates()
			{
				IntPtr VCLHandle = Get_Own_Handle();
				if( __m_VCL_OnProcessData.Dispatch != null )
				{
					__m_VCL_OnProcessData.Dispatch.ClearReff( VCLHandle );
					__m_VCL_OnProcessData.Dispatch.Dispose();
					__m_VCL_OnProcessData.Dispatch = null;
				}
			}

			/// <summary>
			/// This layer's delegates are released before the base layers' delegates.
			/// </summary>
			protected override void VCL_ReleaseDelegates()
			{
				VCL_Int_ReleaseDelegates();
				base.VCL_ReleaseDelegates();
			}

	        ~ GenericFilter()
	        {
				Dispose(false);
	        }

			/// <summary>
			/// The finalizer path passes false, so native bindings are cleared only on explicit
			/// disposal.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				if( disposing )
				{
					VCL_Int_ReleaseDelegates();
				}

				base.__INT_Disposed( disposing );
			}

		#endregion Constructor / Destructors
    }
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Groups the native imports used by GenericFilter. The nested class connects the ProcessData
	/// dispatcher to the native property setter and clearer.
	/// </summary>
	internal class GenericFilter
	{
		#region VCL Proxies
			
			internal class __t_VCL_OnProcessData : Ixvotix.VideoLab._TVLProcessVideoNotify_EventHandler_
			{
				/// <summary>
				/// SetLastError is set on both imports, so the Win32 error of a failed call can be
				/// read with Marshal.GetLastWin32Error.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        		static extern IntPtr VLGenericFilter_o_TVLGenericFilter_o_SetProperty_o_OnProcessData( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

				[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        		static extern void VLGenericFilter_o_TVLGenericFilter_o_ClearProperty_o_OnProcessData( IntPtr _Instance);
			             
				public __t_VCL_OnProcessData( object aOwner ) : base( aOwner )
				{
				}

				/// <summary>
				/// Passes the delegate and instance pointer on unchanged; the IntPtr the native
				/// setter returns is ignored.
				/// </summary>
				protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					VLGenericFilter_o_TVLGenericFilter_o_SetProperty_o_OnProcessData( aVCLHandle, aDelegate,  aInstance );
				}

				/// <summary>
				/// Removes the native callback for that handle; the managed delegate is not touched
				/// here.
				/// </summary>
				protected override void ClearDelegate( IntPtr aVCLHandle )
				{
					VLGenericFilter_o_TVLGenericFilter_o_ClearProperty_o_OnProcessData( aVCLHandle );
				}

			}

		#endregion
	}
}
