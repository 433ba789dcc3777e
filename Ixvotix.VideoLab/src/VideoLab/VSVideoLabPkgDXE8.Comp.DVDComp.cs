/*
 * Wraps a native DVD menu button list. EnableMouse and SelectedIndex are buffered in a temporary
 * storage object while no native handle exists, then replayed to the native object by
 * VCL_PopulateFromStorage once one does. The Change and AutoActivated events keep the .NET
 * delegate in VclEventStorage.Value, and a dispatcher object passes it to the native side as a
 * callback. Navigation and hit-test methods call the imported functions directly with the current
 * handle. Disposing releases the dispatchers, clearing their native registrations.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Drawing;
using System.Linq;
using Vcl;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Menu buttons list class.")]
	public class DVDButtons : VclGenericReadOnlyObjectListProperty<DVDButton>
	{
		/// <summary>
		/// Value holds the combined .NET handlers and Dispatch the per-event registration object.
		/// Dispatch is created in _VCL_InitMembers and set to null in VCL_Int_ReleaseDelegates.
		/// </summary>
		private VclEventStorage<DVDChangeNotify, Ixvotix.VideoLab.LocalImports.DVDButtons.__t_VCL_OnChange> __m_VCL_OnChange;
		private VclEventStorage<DVDIntegerChangeNotify, Ixvotix.VideoLab.LocalImports.DVDButtons.__t_VCL_OnAutoActivated> __m_VCL_OnAutoActivated;

		#region Temporary Storage
		/// <summary>
		/// Each VclTmpStorage records whether it was assigned, so only values actually set are
		/// replayed or copied.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool>  EnableMouse;

			public VclTmpStorage<int>  SelectedIndex;

		}
		/// <summary>
		/// While non-null, property reads and writes go here before the native object, even if a
		/// handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		#endregion


		static DVDButtons()
		{
			TGlobalMap.RegisterVclName( "TVLDVDButtons", "Ixvotix.VideoLab.DVDButtons" );
		}

		static new public void ____ForceInit____() {}

		/// <summary>
		/// _VCL_InitMembers reads this from a container to decide whether a new child starts in
		/// buffered mode.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return !(__VCL_TMP_Storage__ == null);
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var tmp = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Read while __VCL_TMP_Storage__ is still null, so the getter fetches the live
					// native value. Only EnableMouse is captured here; SelectedIndex is left
					// unassigned.
					tmp.EnableMouse.Set( EnableMouse );
				}

				__VCL_TMP_Storage__ = tmp;
			}
			base.VCL_PopulateStorage(  InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr hOwner = Get_Own_Handle();

			if( hOwner != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					// Storage is cleared before replaying, because the setters write into storage
					// while it is non-null. For example, EnableMouse = false runs here with
					// storage null and a handle present, so it reaches the native setter.
					var	tmp = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;

					if(  tmp.EnableMouse.IsAssigned() )
						EnableMouse = tmp.EnableMouse.Get();

					if(  tmp.SelectedIndex.IsAssigned() )
						SelectedIndex = tmp.SelectedIndex.Get();
				}

				// Re-checks the callback registration against the current handle, which may be new
				// since the handlers were added.
				__m_VCL_OnChange.Dispatch.CheckReff(hOwner, __m_VCL_OnChange.Value);
				__m_VCL_OnAutoActivated.Dispatch.CheckReff(hOwner, __m_VCL_OnAutoActivated.Value);
			}

			base.VCL_PopulateFromStorage();
		}

		#region Events
		[System.ComponentModel.Description("On menu button change event.")]
		public event DVDChangeNotify Change
		{
			add
			{
				// The combined delegate, not just the added handler, is passed on for registration
				// on the current handle, which may still be zero.
				__m_VCL_OnChange.Value += value;
				__m_VCL_OnChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnChange.Value );
			}

			remove
			{
				// After the last handler is removed, Value becomes null, and that is what
				// RemoveReff receives.
				__m_VCL_OnChange.Value -= value;
				__m_VCL_OnChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnChange.Value );
			}
		}
		#endregion Events


		[System.ComponentModel.Description("On button auto activated event.")]
		public event DVDIntegerChangeNotify AutoActivated
		{
			add
			{
				__m_VCL_OnAutoActivated.Value += value;
				__m_VCL_OnAutoActivated.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnAutoActivated.Value );
			}

			remove
			{
				__m_VCL_OnAutoActivated.Value -= value;
				__m_VCL_OnAutoActivated.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnAutoActivated.Value );
			}
		}


	[System.ComponentModel.Description("Enables or disabled the mouse button navigation.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual bool EnableMouse
	{
		get
		{
			return __VCL_Getter_EnableMouse( true );
		}
		set
		{
			// With no handle, storage is created on demand, so a value set early is kept until a
			// handle appears.
			if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.EnableMouse.Set( value );
				return;
			}


			Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_SetProperty_o_EnableMouse( this.Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Precedence is an assigned storage value, then the native value, then the default. For
	/// example, with no handle and nothing set, EnableMouse returns true.
	/// </summary>
	protected bool __VCL_Getter_EnableMouse( bool _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.EnableMouse.IsAssigned() ))
				return( __VCL_TMP_Storage__.EnableMouse.Get() );


		if( this.Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_GetProperty_o_EnableMouse( this.Get_Own_Handle() );


		return _default_value_;
	}
	[System.ComponentModel.Description("Indicates if the buttons can be selected and activated.")]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Browsable(false)]
	public virtual bool CanSelect
	{
		get
		{
			// No storage fallback: the handle is passed as is, even when zero.
			return Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_GetProperty_o_CanSelect(this.Get_Own_Handle());
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Returns the index of the currently selected button from the menu.")]
	[System.ComponentModel.Browsable(false)]
	public virtual int SelectedIndex
	{
		get
		{
			// Falls back to 0 when there is neither an assigned stored value nor a handle.
			return __VCL_Getter_SelectedIndex( 0 );
		}
		set
		{
			if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.SelectedIndex.Set( value );
				return;
			}


			Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_SetProperty_o_SelectedIndex( this.Get_Own_Handle(), value );
		}
	}
	protected int __VCL_Getter_SelectedIndex( int _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SelectedIndex.IsAssigned() ))
				return( __VCL_TMP_Storage__.SelectedIndex.Get() );


		if( this.Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_GetProperty_o_SelectedIndex( this.Get_Own_Handle() );


		return _default_value_;
	}
	/// <summary>
	/// The navigation calls have no buffered path and pass the current handle straight to the
	/// native function.
	/// </summary>
	public bool Up()
	{
		return Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_Method_o_Up(this.Get_Own_Handle());
	}
	public bool Down()
	{
		return Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_Method_o_Down(this.Get_Own_Handle());
	}
	public bool Left()
	{
		return Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_Method_o_Left(this.Get_Own_Handle());
	}
	public bool Right()
	{
		return Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_Method_o_Right(this.Get_Own_Handle());
	}
	public bool ActivateAtPosition(Point APosition)
	{
		return Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_Method_o_ActivateAtPosition_o_TPoint(this.Get_Own_Handle(),  APosition);
	}
	public bool SelectAtPosition(Point APosition)
	{
		return Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_Method_o_SelectAtPosition_o_TPoint(this.Get_Own_Handle(),  APosition);
	}
	public DVDButton GetButtonAtPosition(Point APosition)
	{
		// Each call wraps the returned handle in a new DVDButton, so two calls give distinct
		// wrappers.
		return new DVDButton( Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_Method_o_GetButtonAtPosition_o_TPoint(this.Get_Own_Handle(),  APosition) );
	}
	public bool Activate()
	{
		return Ixvotix.VideoLab.LocalImports.DVDButtons.VLDVDPlayer_o_TVLDVDButtons_o_Method_o_Activate(this.Get_Own_Handle());
	}

		public override void VCL_DestroyIntStorage()
		{
			// Drops any buffered values without replaying them.
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}


		/// <summary>
		/// The dispatchers are created first so the event accessors always find a Dispatch. A
		/// container that is itself buffering puts this instance into buffered mode too.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, DVDButtons other )
		{
			__m_VCL_OnChange.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDButtons.__t_VCL_OnChange( this );

			__m_VCL_OnAutoActivated.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDButtons.__t_VCL_OnAutoActivated( this );

			if( container != null )
			{
				if( container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			}

			if( other != null )
			{
				// Assigned values from other's storage are preferred. Otherwise live values are
				// read, and only when other has storage or a handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if(  other.__VCL_TMP_Storage__.EnableMouse.IsAssigned() )
						EnableMouse = other.__VCL_TMP_Storage__.EnableMouse.Get();

					if(  other.__VCL_TMP_Storage__.SelectedIndex.IsAssigned() )
						SelectedIndex = other.__VCL_TMP_Storage__.SelectedIndex.Get();


				}

				else if( ( other.Get_Has_Storage()) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{

						// These go through the setters, so they land in this instance's storage or
						// native object depending on its current state.
						EnableMouse = other.EnableMouse;

						SelectedIndex = other.SelectedIndex;

				}
			}
		}


		public DVDButtons() : base()
		{
			// A parameterless instance starts buffered, because it has no handle to write to yet.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DVDButtons(IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public DVDButtons(IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public DVDButtons(IVclContainer container, string property_name, DVDButtons other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public DVDButtons(IVclContainer container, IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public DVDButtons(IVclContainer container, IntPtr handle, DVDButtons other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public DVDButtons(IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		private void VCL_Int_ReleaseDelegates()
		{
			IntPtr hOwner = Get_Own_Handle();

			// The null checks make a second call do nothing. Each dispatcher first clears its
			// native registration, then is disposed.
			if( __m_VCL_OnChange.Dispatch != null )
			{
				__m_VCL_OnChange.Dispatch.ClearReff( hOwner );
				__m_VCL_OnChange.Dispatch.Dispose();
				__m_VCL_OnChange.Dispatch = null;
			}

			if( __m_VCL_OnAutoActivated.Dispatch != null )
			{
				__m_VCL_OnAutoActivated.Dispatch.ClearReff( hOwner );
				__m_VCL_OnAutoActivated.Dispatch.Dispose();
				__m_VCL_OnAutoActivated.Dispatch = null;
			}

		}
		~DVDButtons()
		{
			Dispose(false);
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// Delegates are released only on explicit disposal, not from the finalizer.
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			base.__INT_Disposed(disposing);
		}
	}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Imported entry points of the native package, each taking the native instance handle first.
	/// </summary>
	class DVDButtons
	{
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLDVDPlayer_o_TVLDVDButtons_o_GetProperty_o_EnableMouse(IntPtr _Instance);

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDVDPlayer_o_TVLDVDButtons_o_SetProperty_o_EnableMouse(IntPtr _Instance, bool _Value);
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLDVDPlayer_o_TVLDVDButtons_o_GetProperty_o_CanSelect(IntPtr _Instance);
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern int VLDVDPlayer_o_TVLDVDButtons_o_GetProperty_o_SelectedIndex(IntPtr _Instance);

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDVDPlayer_o_TVLDVDButtons_o_SetProperty_o_SelectedIndex(IntPtr _Instance, int _Value);
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLDVDPlayer_o_TVLDVDButtons_o_Method_o_Up(IntPtr _Instance);

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLDVDPlayer_o_TVLDVDButtons_o_Method_o_Down(IntPtr _Instance);

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLDVDPlayer_o_TVLDVDButtons_o_Method_o_Left(IntPtr _Instance);

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLDVDPlayer_o_TVLDVDButtons_o_Method_o_Right(IntPtr _Instance);

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLDVDPlayer_o_TVLDVDButtons_o_Method_o_ActivateAtPosition_o_TPoint(IntPtr _Instance,   Point APosition);

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLDVDPlayer_o_TVLDVDButtons_o_Method_o_SelectAtPosition_o_TPoint(IntPtr _Instance,   Point APosition);

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLDVDPlayer_o_TVLDVDButtons_o_Method_o_GetButtonAtPosition_o_TPoint(IntPtr _Instance,   Point APosition);
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLDVDPlayer_o_TVLDVDButtons_o_Method_o_Activate(IntPtr _Instance);

		/// <summary>
		/// Supplies the native OnChange set and clear calls as the two hooks the handler base class
		/// overrides here.
		/// </summary>
		internal class __t_VCL_OnChange : _TVLDVDChangeNotify_EventHandler_
		{
			[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
			static extern IntPtr VLDVDPlayer_o_TVLDVDButtons_o_SetProperty_o_OnChange(IntPtr _Instance, _TVLDVDChangeNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
			static extern void VLDVDPlayer_o_TVLDVDButtons_o_ClearProperty_o_OnChange(IntPtr _Instance );

			public __t_VCL_OnChange( Object aOwner ) : base( aOwner ) {}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLDVDChangeNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDButtons_o_SetProperty_o_OnChange( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDButtons_o_ClearProperty_o_OnChange( aVCLHandle );
			}
		}

		/// <summary>
		/// Same pattern as __t_VCL_OnChange, bound to the native OnAutoActivated set and clear
		/// calls.
		/// </summary>
		internal class __t_VCL_OnAutoActivated : _TVLDVDIntegerChangeNotify_EventHandler_
		{
			[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
			static extern IntPtr VLDVDPlayer_o_TVLDVDButtons_o_SetProperty_o_OnAutoActivated(IntPtr _Instance, _TVLDVDIntegerChangeNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
			static extern void VLDVDPlayer_o_TVLDVDButtons_o_ClearProperty_o_OnAutoActivated(IntPtr _Instance );

			public __t_VCL_OnAutoActivated( Object aOwner ) : base( aOwner ) {}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLDVDIntegerChangeNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDButtons_o_SetProperty_o_OnAutoActivated( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDButtons_o_ClearProperty_o_OnAutoActivated( aVCLHandle );
			}
		}

	}
}
