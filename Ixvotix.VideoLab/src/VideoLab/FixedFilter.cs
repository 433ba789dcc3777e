/*
 * Exposes the native fixed filter's MaskSize and FilterType enums as component properties. Each
 * read and write goes either to the native instance through the LocalImports bindings or, while no
 * handle exists, to a private storage object that is later replayed into the instance. Both
 * properties are hidden from designer serialization. GetEnumsData instead packs them as integers
 * ahead of the base class's array, and SetEnumsData unpacks the same layout before handing the
 * rest to the base. Storage handling, constructors and the static name registration follow the
 * same order of calls as in FishEye.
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
	[ System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter)), System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.FixedFilter.bmp") , System.ComponentModel.ToolboxItem(true) , System.ComponentModel.Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
	[ System.ComponentModel.Description("Performs predefined filter operation over the image.")]
	public class  FixedFilter : Ixvotix.VideoLab.CommonROIFilter
	{
		/// <summary>
		/// The default 0 here, in the getter and in GetEnumsData's comparison must stay equal.
		/// </summary>
		[ System.ComponentModel.Description("Size of the mask.") , System.ComponentModel.Browsable(true) , System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden) , System.ComponentModel.DefaultValue((FixedMaskSize)0) , System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor ))]
		public virtual FixedMaskSize MaskSize
		{
			get
			{
				return __VCL_Getter_MaskSize((FixedMaskSize)0);
			}
			
			set
			{
				// Without a handle, writes go to storage created here; the native setter is used
				// only when no storage exists.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.MaskSize.Set( value );
				else
					Ixvotix.VideoLab.LocalImports.FixedFilter.VLFixedFilter_o_TVLFixedFilter_o_SetProperty_o_MaskSize( Get_Own_Handle(), value );
			}
			
		}

		/// <summary>
		/// Returns an assigned stored value, else the native value, else the given default;
		/// FilterType's getter follows the same order.
		/// </summary>
		protected FixedMaskSize __VCL_Getter_MaskSize( FixedMaskSize _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MaskSize.IsAssigned() ) )
				return __VCL_TMP_Storage__.MaskSize.Get();
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.FixedFilter.VLFixedFilter_o_TVLFixedFilter_o_GetProperty_o_MaskSize( Get_Own_Handle() );
			
			return _default_value_;
		}

		[ System.ComponentModel.Description("The filter type.") , System.ComponentModel.Browsable(true) , System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden) , System.ComponentModel.DefaultValue(FixedFilterType.PrewittHoriz) , System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor ))]
		public virtual FixedFilterType FilterType
		{
			get
			{
				return __VCL_Getter_FilterType(FixedFilterType.PrewittHoriz);
			}
			
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.FilterType.Set( value );
				else
					Ixvotix.VideoLab.LocalImports.FixedFilter.VLFixedFilter_o_TVLFixedFilter_o_SetProperty_o_FilterType( Get_Own_Handle(), value );
			}
			
		}

		protected FixedFilterType __VCL_Getter_FilterType( FixedFilterType _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.FilterType.IsAssigned() ) )
				return __VCL_TMP_Storage__.FilterType.Get();
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.FixedFilter.VLFixedFilter_o_TVLFixedFilter_o_GetProperty_o_FilterType( Get_Own_Handle() );
			
			return _default_value_;
		}

		/// <summary>
		/// Kept out of the property grid but still serialized; reads come from the base class and
		/// writes go through __VCL_SetBinaryDataProperty.
		/// </summary>
		[ System.ComponentModel.Browsable(false) , System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible) , System.ComponentModel.DefaultValue((Vcl.VclBinaryData)null)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}
		
		/// <summary>
		/// Layout: index 0 holds MaskSize, index 1 holds FilterType, and base entries follow from
		/// index 2. Returns null only when the base returns null and both values equal their
		/// defaults. Examples: base null with both defaults gives null; base null with FilterType
		/// changed gives a two-element array; base {7} gives {0, FilterType, 7} even when both
		/// values are defaults.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] _base_result_ = base.GetEnumsData();
			int _own_length_ = 2;
			if( _base_result_ != null )
				_own_length_ += _base_result_.Length;
			
			int[] _result_ = new int[ _own_length_ ];
			
			bool __no_assigned_props__ = true;
			_result_[ 0 ] = (int)MaskSize;
			if( MaskSize != ((FixedMaskSize)0) )
				__no_assigned_props__ = false;
			
			_result_[ 1 ] = (int)FilterType;
			if( FilterType != FixedFilterType.PrewittHoriz )
				__no_assigned_props__ = false;
			
			
			if( _base_result_ == null )
			{
				if( __no_assigned_props__ )
					return null;
				
			}
			
			else
			for( int i = 0; i < _base_result_.Length; ++i )
				_result_[ i + 2 ] = _base_result_[ i ];
			
			return _result_;
		}

		/// <summary>
		/// Reads the layout written by GetEnumsData, starting at start_index, and returns as soon
		/// as the array runs out, in which case the base is not called. Example: enums {2, 5, 9}
		/// with start_index 0 sets MaskSize 2 and FilterType 5, then passes start_index 2 to the
		/// base. A null array throws at the Length check.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
			
			MaskSize = (FixedMaskSize)( enums[ start_index ] );
			if( ( start_index + 1 ) >= enums.Length )
				return;
			
			FilterType = (FixedFilterType)( enums[ start_index + 1 ] );
			base.SetEnumsData( enums, start_index + 2 );
		}

		/// <summary>
		/// Null while values live in the native instance; non-null means pending values not yet
		/// pushed to it.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static FixedFilter()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLFixedFilter", "Ixvotix.VideoLab.FixedFilter" );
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
		/// Copies both native values only when a handle exists; storage that already exists is left
		/// untouched.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					_storage.MaskSize.Set( this.MaskSize );
					_storage.FilterType.Set( this.FilterType );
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
				// Cleared first so the two setters below write straight to the native instance;
				// unassigned values are skipped.
				__VCL_TMP_Storage__ = null;
				if( _storage.MaskSize.IsAssigned() )
				{
					this.MaskSize = _storage.MaskSize.Get();
				}
				if( _storage.FilterType.IsAssigned() )
				{
					this.FilterType = _storage.FilterType.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Skipped while m_InUpdate is positive. Otherwise it opens the instance and, unless
		/// FromAddRange is set, discards storage without replaying it.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate > 0)
				return;

			_VCL_InitializeDefaults( false, false );

			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}

	
	/// <summary>
	/// Passes from_default true and opens at once; with m_InUpdate at 0, OpenVcl's third argument
	/// is true.
	/// </summary>
	public FixedFilter() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	
	public FixedFilter( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate makes OpenVcl's third argument depend only on m_FromDesignMode.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public FixedFilter( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	
	public FixedFilter( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public FixedFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	protected FixedFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage< FixedMaskSize > MaskSize;
			public Vcl.VclTmpStorage< FixedFilterType > FilterType;

		}
	private static System.IntPtr _LoadVCLLibrary_() 
	{
		return Ixvotix.VideoLab.Package.Get_Package();
	}
	/// <summary>
	/// Opens TVLFixedFilter unless Opened is true, then calls the base with true so it treats the
	/// instance as already open.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
		{
			base.OpenVcl( "TVLFixedFilter", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
		}
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
	}
}
