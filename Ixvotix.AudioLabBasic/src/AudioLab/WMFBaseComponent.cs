/*
 * Managed base component that exposes native error and warning notifications as .NET events. Each
 * event keeps its delegate chain in a VclEventStorage: Value holds the combined delegates, and
 * Dispatch, which _VCL_InitializeDefaults creates, registers that chain with the native handle.
 * VCL_PopulateFromStorage hands the stored chains to the dispatchers again when a handle exists.
 * VCL_Int_ReleaseDelegates unhooks and disposes both dispatchers on release or disposal. Open and
 * Close are virtual defaults: Open returns false and Close does nothing.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using LM=Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("Abstract base class for Windows Media Format components.")]
	public class 	WMFBaseComponent : VclComponent
	{
		static 	WMFBaseComponent()
		{
			TGlobalMap.RegisterVclName("TMLWMFBaseComponent", "Ixvotix.AudioLab.WMFBaseComponent");
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Value holds the subscribed ErrorEvent chain, and Dispatch is the bridge object that
		/// links that chain to the native handle.
		/// </summary>
		private Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent,
									LM.WMFBaseComponent.__t_VCL_OnError> __m_VCL_OnError;

		private Vcl.VclEventStorage<Ixvotix.BasicLab.WarningEvent,
									LM.WMFBaseComponent.__t_VCL_OnWarning> __m_VCL_OnWarning;

		/// <summary>
		/// When the handle is zero the stored chains are not passed on; otherwise CheckReff gets
		/// each full chain before the base class populates its own state.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr OwnHandle = Get_Own_Handle();
			if( OwnHandle != System.IntPtr.Zero )
			{
				__m_VCL_OnError.Dispatch.CheckReff( OwnHandle, __m_VCL_OnError.Value );
				__m_VCL_OnWarning.Dispatch.CheckReff( OwnHandle, __m_VCL_OnWarning.Value );

			}
			base.VCL_PopulateFromStorage();
		}

		[Description("Occurs when error occurs in the ASF component.")]
		public event Ixvotix.BasicLab.ErrorEvent Error
		{
			add
			{
				// Combine(null, A) gives A, and adding B gives A+B. The whole combined chain, not
				// only the new handler, goes to AddReff with the current handle.
				__m_VCL_OnError.Value = (Ixvotix.BasicLab.ErrorEvent)Delegate.Combine( __m_VCL_OnError.Value, value );
				__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}

			remove
			{
				// Remove drops the last matching occurrence, so removing A from A+B leaves B.
				// Removing B then leaves null, and RemoveReff still receives that null chain.
				__m_VCL_OnError.Value = (Ixvotix.BasicLab.ErrorEvent)Delegate.Remove( __m_VCL_OnError.Value, value );
				__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
		}

		[Description("Occurs when warning occurs in the ASF component.")]
		public event Ixvotix.BasicLab.WarningEvent Warning
		{
			add
			{
				// Follows the same combine-then-register steps as Error, using the warning
				// storage.
				__m_VCL_OnWarning.Value = (Ixvotix.BasicLab.WarningEvent)Delegate.Combine( __m_VCL_OnWarning.Value, value );
				__m_VCL_OnWarning.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
			}

			remove
			{
				__m_VCL_OnWarning.Value = (Ixvotix.BasicLab.WarningEvent)Delegate.Remove( __m_VCL_OnWarning.Value, value );
				__m_VCL_OnWarning.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
			}
		}

		/// <summary>
		/// The default returns false.
		/// </summary>
		public virtual bool Open()
		{
			return false;
		}

		/// <summary>
		/// The default does nothing.
		/// </summary>
		public virtual void Close()
		{
		}

		/// <summary>
		/// Passes true as from_default to the base and initializes with FormInitSection set to
		/// false.
		/// </summary>
		public WMFBaseComponent()
		: base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public WMFBaseComponent( System.ComponentModel.IComponent root )
		: base( null, root, false )
		{
			// Initialization runs inside an increment and decrement of the base counter
			// m_InUpdate, so the counter ends at its prior value. FormInitSection is true only
			// when a root is given.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public WMFBaseComponent( System.ComponentModel.IContainer container )
		: base( container, null, false )
		{
			// Same bracketing as the root overload; the flag is true only when a container is
			// given.
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public WMFBaseComponent( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public WMFBaseComponent( System.ComponentModel.IComponent root, bool FormInitSection )
		: base( null, root, false )
		{
			// Brackets initialization with m_InLayerUpdate instead of m_InUpdate.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Does no initialization, so both dispatchers stay null until _VCL_InitializeDefaults is
		/// called.
		/// </summary>
		protected WMFBaseComponent( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
			: base( container, root, from_default )
		{
		}

		/// <summary>
		/// Initializes the base first, always passing true as its second argument, then creates
		/// both dispatchers bound to this component. They must exist before any event add or
		/// remove, because those accessors dereference Dispatch.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );

			__m_VCL_OnError.Dispatch = new LM.WMFBaseComponent.__t_VCL_OnError( this );
			__m_VCL_OnWarning.Dispatch = new LM.WMFBaseComponent.__t_VCL_OnWarning( this );
		}

		/// <summary>
		/// Reads the handle once and uses it for both dispatchers. Each dispatcher is cleared from
		/// the handle, disposed and set to null; the null checks make a second call do nothing.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			IntPtr OwnHandle = Get_Own_Handle();
			if( __m_VCL_OnError.Dispatch != null )
			{
				__m_VCL_OnError.Dispatch.ClearReff( OwnHandle );
				__m_VCL_OnError.Dispatch.Dispose();
				__m_VCL_OnError.Dispatch = null;
			}
			if( __m_VCL_OnWarning.Dispatch != null )
			{
				__m_VCL_OnWarning.Dispatch.ClearReff( OwnHandle );
				__m_VCL_OnWarning.Dispatch.Dispose();
				__m_VCL_OnWarning.Dispatch = null;
			}
		}

		/// <summary>
		/// Releases this class's two dispatchers before the base class releases its own.
		/// </summary>
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		/// <summary>
		/// The finalizer calls Dispose with false.
		/// </summary>
		~WMFBaseComponent()
		{
			Dispose( false );
		}

		/// <summary>
		/// Only explicit disposal (disposing true) releases the dispatchers; with false, only the
		/// base class runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();
			base.__INT_Disposed( disposing );
		}

	}
}
