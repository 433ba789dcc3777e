/*
 * Exposes the native fish-eye filter's Curvature value as a designer property. Each read or write
 * goes either to the native instance through the LocalImports bindings or, while no native handle
 * exists, to a private storage object created on the first such write. VCL_PopulateStorage copies
 * the native value into new storage. VCL_PopulateFromStorage detaches that storage and replays it
 * into the instance once a handle exists, and each override then chains to the base class.
 * Constructors and MakeVCLInstance open the native class whose name the static constructor
 * registers.
 */
using Vcl;
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Ixvotix.VideoLab;
using Ixvotix;

namespace Ixvotix.VideoLab
{
	[ System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter)), System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.FishEye.bmp") , System.ComponentModel.ToolboxItem(true) , System.ComponentModel.Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
	[ System.ComponentModel.Description("Applies FishEye effect over the image.")]
	public class  FishEye : Ixvotix.VideoLab.CircleRemapFilter
	{
		/// <summary>
		/// The DefaultValue of 0.03 must match the default the getter passes, or the designer would
		/// misjudge whether the value has changed.
		/// </summary>
		[ System.ComponentModel.Description("Specifies the curvature of the lens.") , System.ComponentModel.Browsable(true) , System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible) , System.ComponentModel.DefaultValue(0.03) , System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor ))]
		public virtual double Curvature
		{
			get
			{
				return __VCL_Getter_Curvature( 0.03 );
			}
			
			set
			{
				// Once storage exists it receives every write, even after a handle appears, until
				// VCL_PopulateFromStorage clears it.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Curvature.Set( value );
				else
					Ixvotix.VideoLab.LocalImports.FishEye.VLFishEye_o_TVLFishEye_o_SetProperty_o_Curvature( Get_Own_Handle(), value );
			}
			
		}

		/// <summary>
		/// Reads in priority order: an assigned stored value, then the native instance, then the
		/// given default. Example: with no handle and no write, Curvature reads 0.03; after writing
		/// 0.05 without a handle, it reads 0.05 from storage.
		/// </summary>
		protected double __VCL_Getter_Curvature( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Curvature.IsAssigned() ) )
				return __VCL_TMP_Storage__.Curvature.Get();
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.FishEye.VLFishEye_o_TVLFishEye_o_GetProperty_o_Curvature( Get_Own_Handle() );
			
			return _default_value_;
		}

		/// <summary>
		/// Null while the value lives in the native instance; non-null means pending values that
		/// have not yet been pushed to it.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static FishEye()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLFishEye", "Ixvotix.VideoLab.FishEye" );
		}

		/// <summary>
		/// The body is empty, but calling it still runs the static constructor and so the name
		/// registration.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Storage is built only when absent, so pending values are kept; without a handle it
		/// starts empty and reads fall back to defaults.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					_storage.Curvature.Set( this.Curvature );
				}
				__VCL_TMP_Storage__ = _storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _primary_instance_ = Get_Own_Handle();
			if( ( _primary_instance_ != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ _storage = __VCL_TMP_Storage__;
				// Storage is cleared before replaying so the setter sees null storage and writes
				// straight to the native instance; an unassigned value is skipped.
				__VCL_TMP_Storage__ = null;
				if( _storage.Curvature.IsAssigned() )
				{
					this.Curvature = _storage.Curvature.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Skipped while m_InUpdate is positive, as it is inside the counted constructors
			// below.
			if( m_InUpdate > 0)
				return;

			_VCL_InitializeDefaults( false, false );

			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}

	
	public FishEye() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	
	public FishEye( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// The raised counter makes OpenVcl's third argument true only when m_FromDesignMode is
		// set.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public FishEye( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	
	public FishEye( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public FishEye( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// This overload raises m_InLayerUpdate instead, so OpenVcl's third argument still depends
		// on m_InUpdate as it stands.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	protected FishEye( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage< double > Curvature;

		}
	private static System.IntPtr _LoadVCLLibrary_() 
	{
		return Ixvotix.VideoLab.Package.Get_Package();
	}
	/// <summary>
	/// With Opened false it opens TVLFishEye, then passes true so the base call is told the
	/// instance is already open.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
		{
			base.OpenVcl( "TVLFishEye", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
		}
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
	}
}
