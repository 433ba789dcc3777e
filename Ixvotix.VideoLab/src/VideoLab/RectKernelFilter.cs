/*
 * A filter component wraps the native VCL class TVLRectKernelFilter and owns one RectKernel child
 * exposed as Kernel. _VCL_InitializeDefaults loads the package, opens the native object unless a
 * caller reports it already open, runs base defaults with Opened true, and rebuilds Kernel. The
 * m_InUpdate counter, raised by some constructors, makes MakeVCLInstance return early and feeds
 * into the flag passed to OpenVcl. VCL_DestroyIntStorage and __INT_Disposed release the kernel
 * before delegating to the base.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Performs user defined rectangular kernel filter.
	/// </summary>
	[Description( "Performs user defined rectangular kernel filter." )]
	[ToolboxItem( true )]
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.VideoLab.RectKernelFilter.bmp")]
	[Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class RectKernelFilter : CommonROIMatrixFilterIntermidiate 
	{
		static RectKernelFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLRectKernelFilter", "Ixvotix.VideoLab.RectKernelFilter");
		}

		public static new void ____ForceInit____() {}
		
		#region Properties

		/// <summary>
		/// Stays null until _VCL_InitializeDefaults creates the kernel; VCL_DestroyIntStorage
		/// depends on it being set.
		/// </summary>
		RectKernel __m_VCL_Kernel = null;		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Specifies the kernel matrix." )]
		[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual RectKernel Kernel
		{
			get{ return __m_VCL_Kernel; }
			// The old kernel is detached from the children before the new one is built from value,
			// and only then disposed; value itself is disposed at the end, so the assigned object
			// cannot be reused by the caller.
			set 
			{ 
				System.IDisposable dispose = __m_VCL_Kernel;
				Remove_VCL_Child( __m_VCL_Kernel );
				__m_VCL_Kernel = new RectKernel( this, "Kernel", value );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref dispose );
				value.Dispose();
			}
		}

		#endregion

		#region _Destroy()

		/// <summary>
		/// The kernel's storage is destroyed before the base storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Kernel.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		#endregion

		/// <summary>
		/// While m_InUpdate is non-zero nothing happens; otherwise defaults are rebuilt, and
		/// internal storage is destroyed only when not called from AddRange.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 )
				return;
			_VCL_InitializeDefaults( false, false );
			if( FromAddRange )
				return;
			VCL_DestroyIntStorage();
		}
				
		public RectKernelFilter()
		: base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}

		/// <summary>
		/// m_InUpdate is raised during initialization, so OpenVcl gets true for its third argument
		/// only when m_FromDesignMode is set; FormInitSection is true when root is non-null.
		/// </summary>
		public RectKernelFilter(System.ComponentModel.IComponent root)
		: base(null, root, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(!(root == null), false);
			m_InUpdate--;
		}

		public RectKernelFilter(System.ComponentModel.IContainer  container)
		: base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(!(container == null), false);
			m_InUpdate--;
		}

		public RectKernelFilter(bool FormInitSection)
		: base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		/// <summary>
		/// The FormInitSection argument is not used; the flag comes from root being non-null, and
		/// m_InLayerUpdate rather than m_InUpdate is raised.
		/// </summary>
		public RectKernelFilter(System.ComponentModel.IComponent root, bool FormInitSection)
		: base(null, root, false)
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(!(root == null), false);
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Performs no initialization of its own.
		/// </summary>
		protected RectKernelFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default)
		: base(container, root, from_default)
		{
		}
		/// <summary>
		/// Called for the side effect of loading the package; the returned handle is discarded by
		/// _VCL_InitializeDefaults.
		/// </summary>
		private static System.IntPtr _LoadVCLLibrary_() {
			return Package.Get_Package();
		}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened  )
		{
			_LoadVCLLibrary_();
			// Opened true means a caller already opened the native object, so it is not opened
			// twice.
			if( !Opened )
				this.OpenVcl("TVLRectKernelFilter", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			// Passing true stops the base from opening its own native object over this one.
			base._VCL_InitializeDefaults( FormInitSection, true    );
			// The old kernel is disposed only after its replacement exists, matching the Kernel
			// setter.
			System.IDisposable dispose;
			 dispose = __m_VCL_Kernel;
			Remove_VCL_Child( __m_VCL_Kernel );
			__m_VCL_Kernel = new RectKernel( this, "Kernel");
			Vcl.VclProperty.DisposeElement<System.IDisposable>( ref dispose );
		}

		~RectKernelFilter() 
		{
			Dispose( false );
		}

		protected override void __INT_Disposed(bool disposing) {
			Vcl.VclProperty.DisposeElement<RectKernel>( ref __m_VCL_Kernel );
			base.__INT_Disposed(disposing);
		}
	}
}
