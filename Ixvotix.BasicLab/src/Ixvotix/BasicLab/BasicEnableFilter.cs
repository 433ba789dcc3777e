/*
 * Base component for filters that can be switched on and off. Enabled is read from or written to
 * the native filter through P/Invoke when a handle exists. Before that, and between
 * VCL_PopulateStorage and VCL_PopulateFromStorage, the value is kept in a private storage object.
 * It is pushed to the native side once the handle is back. Its default is true.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.BasicLab
{
/// <summary>
/// <para>BasicEnableFilter is the base abstract class for data filters with Enable property.</para>
/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Base abstract class for data filters with Enable property." )]
	public class BasicEnableFilter : VclComponent
	{
		/// <summary>
		/// Non-null while Enabled must be held locally. Get_Has_Storage reports exactly this.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static BasicEnableFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicEnableFilter", "Ixvotix.BasicLab.BasicEnableFilter");
		}
		public static void ____ForceInit____()
		{ // forces static initializers to be run
		}
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// The live Enabled value is captured only when a handle exists. Otherwise storage
			// starts empty, and existing storage is left as is.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ ts = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					(ts.Enabled).Set( Enabled );
				}
				__VCL_TMP_Storage__ = ts;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			// Both conditions must hold. Without a handle the stored value stays put for a later
			// call.
			if( Handle != IntPtr.Zero ) // Otherwise handle is being created
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ saved_ts = __VCL_TMP_Storage__;
				// Cleared before the setter runs, so the setter writes through to the native
				// filter rather than back into storage.
				__VCL_TMP_Storage__ = null;
				if( (saved_ts.Enabled).IsAssigned() )
					Enabled = (saved_ts.Enabled).Get();
			}
			base.VCL_PopulateFromStorage();
		}
		#region Properties

		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description("Enables/Disables the filter.")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( true )]
		[System.ComponentModel.Editor(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( (bool) true );
			} // Enabled
			set
			{
				// With no handle, storage is created and the value is kept there. With a handle
				// and no storage, it goes to the native filter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					(__VCL_TMP_Storage__.Enabled).Set( value );
					return;
				}
				
				LocalImports.BasicEnableFilter.SLCommonFilter_o_TSLBasicEnableFilter_o_SetProperty_o_Enabled(Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is an assigned stored value, then the native filter, then the default.
		/// Example: a new filter with no handle returns true.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
				return __VCL_TMP_Storage__.Enabled.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.BasicLab.LocalImports.BasicEnableFilter.SLCommonFilter_o_TSLBasicEnableFilter_o_GetProperty_o_Enabled(Get_Own_Handle() );

			return _default_value_;
		}
		#endregion
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

        #region Component Constructor
		public BasicEnableFilter() : base( null, null, true ) // COMPONENT - Constructor for Standalone
		{
			_VCL_InitializeDefaults(false, false);
		}
		public BasicEnableFilter( System.ComponentModel.IComponent root) : base( null, root, false ) // COMPONENT - Constructor for Form
		{
			// Defaults are set with m_InUpdate raised by one, and it is restored to its prior
			// value afterwards.
			m_InUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate --;
		}
		public BasicEnableFilter( System.ComponentModel.IContainer container) : base( container, null, false ) // COMPONENT - Constructor for Container
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate --;
		}
		public BasicEnableFilter( bool FormInitSection) : base( null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		public BasicEnableFilter( System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false) 
		{
			// This overload raises m_InLayerUpdate instead of m_InUpdate while defaults are set.
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate --;
		}
		/// <summary>
		/// Does no initialization of its own, leaving it to a subclass constructor.
		/// </summary>
		protected BasicEnableFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		#endregion 
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Enabled;
		}
	}
}
namespace Ixvotix.BasicLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points that read and write Enabled on a native filter handle.
	/// </summary>
	class BasicEnableFilter // INTERNAL IMPORTS CLASS
	{
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicEnableFilter_o_GetProperty_o_Enabled", SetLastError = true)]
		public static extern bool SLCommonFilter_o_TSLBasicEnableFilter_o_GetProperty_o_Enabled( IntPtr _Instance );
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicEnableFilter_o_SetProperty_o_Enabled", SetLastError = true)]
		public static extern void SLCommonFilter_o_TSLBasicEnableFilter_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
		#region Class

		public BasicEnableFilter()
		{
		}
		#endregion 
	}
}
