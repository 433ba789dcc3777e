/*
 * A region-of-interest filter that can also act as a generator: it owns one Generator settings
 * object and forwards Start and Stop to the native library through its own handle. The Generator
 * child is created fresh in _VCL_InitializeDefaults. The property setter replaces it with a copy
 * and disposes the old one. __INT_Disposed disposes it before the base class cleans up. The static
 * constructor maps the native class name to this type, and LocalImports holds the P/Invoke entry
 * points these methods call.
 */
namespace Ixvotix.VideoLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Abstract base class for Region Of Interest(ROI) filters that can also work as generators." )]
	public class CommonROIGenFilter : CommonROIFilter
	{
		/// <summary>
		/// Owned child object; it stays null until _VCL_InitializeDefaults runs.
		/// </summary>
		Generator __m_VCL_Generator = null;

		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( "Specifies the generator settings for filter when used as generator." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual Generator Generator
		{
			get
			{
				return( __m_VCL_Generator );
			}

			// The old child is detached and disposed, and a new Generator copied from value is
			// attached under the name "Generator". The argument itself is then disposed, so the
			// caller hands over the object and must not use it afterwards.
			set
			{
				System.IDisposable OldValue = __m_VCL_Generator;
				Remove_VCL_Child( __m_VCL_Generator );
				__m_VCL_Generator  = new Generator( this, "Generator", value );
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}
		
		public void Start()
		{
			// Passes the own handle to the native Start as it stands; no handle check is made
			// here.
			LocalImports.CommonROIGenFilter.VLCommonFilter_o_TVLCommonROIGenFilter_o_Method_o_Start( Get_Own_Handle() );
		}

		public void Stop()
		{
			LocalImports.CommonROIGenFilter.VLCommonFilter_o_TVLCommonROIGenFilter_o_Method_o_Stop( Get_Own_Handle() );
		}
        public override void VCL_DestroyIntStorage()
        {
			// The generator's pending storage is destroyed before the base class destroys its own.
			__m_VCL_Generator.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        #region Construction/Destruction

		/// <summary>
		/// Passes true as the from_default flag to the base, then builds defaults outside a
		/// form-init section.
		/// </summary>
		public CommonROIGenFilter() : base( null /* container */, null /* root */, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public CommonROIGenFilter( System.ComponentModel.IComponent root ) : base( null /* container */, root, false )
		{
			// m_InUpdate is held raised while the defaults are built and is restored afterwards.
			// The init flag is true only when a root was supplied.
			++m_InUpdate;
			_VCL_InitializeDefaults( (root != null), false );
			--m_InUpdate;
		}

		public CommonROIGenFilter( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (container != null), false );
			--m_InUpdate;
		}

		public CommonROIGenFilter( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public CommonROIGenFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This overload brackets initialization with m_InLayerUpdate rather than m_InUpdate.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults(  (root != null), false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Performs no default initialization, so __m_VCL_Generator stays null until a derived
		/// class calls _VCL_InitializeDefaults.
		/// </summary>
		protected CommonROIGenFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The base defaults are set up first. The previous generator, if any, is then
			// detached, replaced by a default one and disposed.
			base._VCL_InitializeDefaults( FormInitSection, true );
			System.IDisposable OldValue = __m_VCL_Generator;
			Remove_VCL_Child( __m_VCL_Generator );
			__m_VCL_Generator = new Generator( this, "Generator" );
			Vcl.VclProperty.DisposeElement( ref OldValue );
		}

		~CommonROIGenFilter()
        {
            // The finalizer path calls Dispose(false).
            Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// The generator is disposed and the field cleared before the base disposal runs.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Generator );

			base.__INT_Disposed( disposing );
		}
#endregion

#region Static Constructor
		static CommonROIGenFilter()
		{
			// Registers the native class name against this .NET type name in the global map.
			global::Vcl.TGlobalMap.RegisterVclName( "TVLCommonROIGenFilter", "Ixvotix.VideoLab.CommonROIGenFilter" );
		}
		/// <summary>
		/// Calling this empty method guarantees that the static constructor, and so the name
		/// registration, has run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
#endregion
	}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke declarations into the native package; each entry point takes the native instance
	/// handle as its first argument.
	/// </summary>
	class CommonROIGenFilter
    {
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLCommonROIGenFilter_o_GetProperty_o_Generator")]
		public static extern System.IntPtr VLCommonFilter_o_TVLCommonROIGenFilter_o_GetProperty_o_Generator( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLCommonROIGenFilter_o_SetProperty_o_Generator")]
		public static extern void VLCommonFilter_o_TVLCommonROIGenFilter_o_SetProperty_o_Generator( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLCommonROIGenFilter_o_Method_o_Start")]
		public static extern void VLCommonFilter_o_TVLCommonROIGenFilter_o_Method_o_Start( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true, EntryPoint = "VLCommonFilter_o_TVLCommonROIGenFilter_o_Method_o_Stop")]
		public static extern void VLCommonFilter_o_TVLCommonROIGenFilter_o_Method_o_Stop( System.IntPtr _Instance );

    }
}
