/*
 * Provides the concrete, toolbox-visible linear gauge. It opens the native VCL class, adds a
 * Background settings object and exposes TabStop through the Windows Forms Control property.
 * Initialization gets the package, opens the native instance unless it is already open, chains to
 * the base initialization, reads the native TabStop into the control and rebuilds Background. Like
 * its base, it keeps a private temporary storage, here for TabStop, which is snapshotted and
 * replayed alongside the base storage.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixvotix.BasicLab;
using Vcl;

namespace Ixvotix.InstrumentLab
{
    [ToolboxItem(true)]
	[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLab.LinearGauge.bmp")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
    [Description( "Linear gauge." )]
	[Designer("Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design")]
	public class LinearGauge : Ixvotix.InstrumentLab.ExternalLinearGauge
	{
		/// <summary>
		/// Forces the static constructor to run, registering this type under its native class name.
		/// </summary>
		static public new void ____ForceInit____() { }
		static LinearGauge()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILLinearGauge", "Ixvotix.InstrumentLab.LinearGauge" );
		}

		protected override bool GetIntHasTabStop()
		{
			return( true );
		}

		protected override int GetIntColorType()
		{
			return( 2 );
		}

		public override bool Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}

 		public override void VCL_PopulateStorage( bool InvalidateHandle )
 		{
 			if( __VCL_TMP_Storage__ == null )
 			{
 				__T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();
				// With no handle the storage is left empty; with one, the current TabStop is
				// captured.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					LStorage.TabStop.Set( this.TabStop );
				}
 
 				__VCL_TMP_Storage__ = LStorage;
 			}
 			base.VCL_PopulateStorage( InvalidateHandle );
 		}

 		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = this.Get_Own_Handle();
 			if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
 			{
 				__T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
 				// Storage is detached before the replay so that Get_Has_Storage reports false
 				// afterwards and a later VCL_PopulateStorage takes a fresh snapshot.
 				__VCL_TMP_Storage__ = null;
				if( LStorage.TabStop.IsAssigned() )
					this.TabStop = LStorage.TabStop.Get();
			}
 			base.VCL_PopulateFromStorage();
 		}

		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// TabStop's setter never consults storage, so this slot is filled only by
			/// VCL_PopulateStorage.
			/// </summary>
			public VclTmpStorage<bool> TabStop;
		}

		private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__ = null;

		private Ixvotix.BasicLab.ControlBackground __m_VCL_Background;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the background settings of the Gauge.")]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual ControlBackground Background
		{
			set
			{
				// The old instance is detached from the VCL child list before the replacement is
				// built from value, and it is disposed only afterwards. The assigned object itself
				// is disposed once the new instance has been built from it.
				IDisposable LOldInstance = __m_VCL_Background;
				this.Remove_VCL_Child( __m_VCL_Background );
				__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground( this, "Background", value );
				VclProperty.DisposeElement<IDisposable>( ref LOldInstance );
				value.Dispose();
			}
			get{ return( __m_VCL_Background ); }
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		public virtual bool TabStop
		{
			set
			{
				((Control) this).TabStop = value;
			}
			get{ return( ((Control) this).TabStop ); }
		}

		#region Control Messages
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			// Background holds its own temporary storage, so it is cleared along with this level's
			// before the base clears its own.
			__m_VCL_Background.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Skipped while a constructor holds m_InUpdate raised. Otherwise it re-runs
			// initialization and drops pending temporary storage, unless the call comes from an
			// AddRange path.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage(); 
			}
		}
		#region Contructor, Destructor, Initializer
		public LinearGauge() : base( null, null, true )
		{
			this._VCL_InitializeDefaults( false, false );
		}

		public LinearGauge( IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public LinearGauge( IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public LinearGauge( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		public LinearGauge( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			this._VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected LinearGauge( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private static IntPtr _LoadVCLLibrary_()
		{
			return( Package.Get_Package() );
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The package is fetched before OpenVcl creates the native instance.
			_LoadVCLLibrary_();
			if( !( Opened ) )
			{
				// The third argument is true in design mode or when no constructor holds
				// m_InUpdate. For example, the root and container constructors raise m_InUpdate to
				// 1, so outside design mode it is false there.
				this.OpenVcl( "TILLinearGauge", FormInitSection, (m_FromDesignMode || m_InUpdate == 0), false );
			}
			base._VCL_InitializeDefaults( FormInitSection, true );
			if( this.Get_VCL_Handle() != IntPtr.Zero )
			{
				// fInInit is saved and restored around the assignment so that setting TabStop
				// leaves the init flag as it was. A nonzero native integer maps to true.
				bool LOldInInit = fInInit;
				this.TabStop = ( Vcl.Imports.VCL_GetIntegerProperty( this.Get_VCL_Handle(), "TabStop" ) != 0 );
				fInInit = LOldInInit;
			}
			IDisposable LOldVCL_Background = __m_VCL_Background;
			this.Remove_VCL_Child( __m_VCL_Background );
			// Background is rebuilt on every initialization, so MakeVCLInstance replaces it as
			// well.
			__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground( this, "Background" );
			VclProperty.DisposeElement<IDisposable>( ref LOldVCL_Background );
		}

		~LinearGauge()
		{
			this.Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Releases Background before the base releases the input pin and its own state.
			VclProperty.DisposeElement<Ixvotix.BasicLab.ControlBackground>( ref __m_VCL_Background );
			base.__INT_Disposed( disposing );
		}
		#endregion
		#endregion
	}
}
