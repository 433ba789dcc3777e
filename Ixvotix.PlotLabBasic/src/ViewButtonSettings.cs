/*
 * Extends the view button settings with a Click event wired to the native button's OnClick
 * callback. Handlers are kept combined in one .NET delegate. A dispatcher object updates the
 * native registration for the object's handle whenever that combination changes. When the native
 * object is populated later, the dispatcher is checked again against the handle so that handlers
 * added earlier get connected. On explicit disposal the callback is cleared and the dispatcher
 * disposed before the base class releases its own resources.
 */
using System;

namespace Ixvotix.PlotLab
{
	#region --- Classes ---

	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "View button settings class." )]
	public class ViewButtonSettings : BasicViewButtonSettings
	{
		#region --- Registration ---

		static ViewButtonSettings()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLViewButtonSettings", "Ixvotix.PlotLab.ViewButtonSettings" );
		}

		/// <summary>
		/// Hides the base method, so calling it on this type triggers this type's static
		/// constructor and its registration.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		#endregion
		#region --- Events ---

		/// <summary>
		/// Value holds the combined handler delegate. Dispatch is the object that connects it to
		/// the native OnClick for a given handle.
		/// </summary>
		private Vcl.VclEventStorage< Ixvotix.PlotLab.ToolBarButtonClickEvent, Ixvotix.PlotLab.LocalImports.ViewButtonSettings.__t_VCL_OnClick > __m_VCL_OnClick;

		[System.ComponentModel.Description( "Occurs when the user clicks the button." )]
		public event Ixvotix.PlotLab.ToolBarButtonClickEvent Click
		{
			add
			{
				// The combined delegate is stored first and then passed to the dispatcher with the
				// current handle, which is IntPtr.Zero before the native object exists.
				__m_VCL_OnClick.Value = (Ixvotix.PlotLab.ToolBarButtonClickEvent)System.Delegate.Combine( __m_VCL_OnClick.Value, value );
				__m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
			remove
			{
				// Removing the last handler leaves Value null, and RemoveReff then receives null
				// for this handle.
				__m_VCL_OnClick.Value = (Ixvotix.PlotLab.ToolBarButtonClickEvent)System.Delegate.Remove( __m_VCL_OnClick.Value, value );
				__m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
		} //VCL_OnClick
		
		#endregion
		#region --- Properties ---
		/// <summary>
		/// With a handle, CheckReff reconciles the native callback with the handlers in Value,
		/// which covers handlers added before the handle existed. This happens before the base
		/// replays buffered property values.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr LOwnHandle = this.Get_Own_Handle();
			if( LOwnHandle != System.IntPtr.Zero )
				__m_VCL_OnClick.Dispatch.CheckReff( LOwnHandle, __m_VCL_OnClick.Value );

			base.VCL_PopulateFromStorage();
		}


		#endregion
		#region --- Methods ---

		private void _VCL_InitMembers( Vcl.IVclContainer container, ViewButtonSettings other )
		{
			// Creates the dispatcher with this object as its owner. It runs after the base
			// constructor, so the event storage is set up last.
			__m_VCL_OnClick.Dispatch = new Ixvotix.PlotLab.LocalImports.ViewButtonSettings.__t_VCL_OnClick(this);
		}

		public ViewButtonSettings( )
		{
			_VCL_InitMembers( null, null );
		}

		public ViewButtonSettings( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ViewButtonSettings( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ViewButtonSettings( Vcl.IVclContainer container, string property_name, ViewButtonSettings other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ViewButtonSettings( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ViewButtonSettings( Vcl.IVclContainer container, System.IntPtr handle, ViewButtonSettings other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ViewButtonSettings( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Clears the native callback for the current handle and disposes the dispatcher. Setting
		/// it to null makes a second call skip both steps.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr InstPtr = this.Get_Own_Handle();

			if( __m_VCL_OnClick.Dispatch != null )
			{
				__m_VCL_OnClick.Dispatch.ClearReff( InstPtr );
				__m_VCL_OnClick.Dispatch.Dispose();
			}
			__m_VCL_OnClick.Dispatch = null;
		}

		~ViewButtonSettings()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// Delegates are released only on explicit disposal, not from the finalizer, and always
		/// before the base disposal runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();

			base.__INT_Disposed( disposing );
		}
		#endregion
	} //ViewButtonSettings

	#endregion

	#region === Support ===
}

namespace Ixvotix.PlotLab.LocalImports
{
	internal class ViewButtonSettings
	{
		/// <summary>
		/// Supplies the two native OnClick entry points to the shared click-event handler base
		/// through the RegisterDelegate and ClearDelegate overrides.
		/// </summary>
		internal class __t_VCL_OnClick : global::Ixvotix.PlotLab._TSLToolBarButtonClickEvent_EventHandler_
		{
			#region --- SLDisplayToolBar_o_TSLViewButtonSettings_o_SetProperty_o_OnClick ---

			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
			private extern static System.IntPtr SLDisplayToolBar_o_TSLViewButtonSettings_o_SetProperty_o_OnClick( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

			#endregion
			#region --- SLDisplayToolBar_o_TSLViewButtonSettings_o_ClearProperty_o_OnClick ---

			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
			private extern static void SLDisplayToolBar_o_TSLViewButtonSettings_o_ClearProperty_o_OnClick( System.IntPtr _Instance );

			#endregion
			public __t_VCL_OnClick( object aOwner ) : base( aOwner ){}
			
			/// <summary>
			/// The pointer returned by the native setter is discarded.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance ) { SLDisplayToolBar_o_TSLViewButtonSettings_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance ); }
			protected override void ClearDelegate( System.IntPtr aVCLHandle ) { SLDisplayToolBar_o_TSLViewButtonSettings_o_ClearProperty_o_OnClick( aVCLHandle ); }
		} //class __t_VCL_OnClick
	}

	#endregion
}
