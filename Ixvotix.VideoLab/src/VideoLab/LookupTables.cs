/*
 * Wraps the native set of color lookup tables: one lookup mode, plus indexed access to per-channel
 * LookupTable objects. The mode follows the cache-or-native pattern: VCL_PopulateStorage snapshots
 * it, VCL_PopulateFromStorage applies it once a handle exists, and _VCL_InitMembers copies it from
 * another instance. GetEnumsData and SetEnumsData add the mode to an integer list that the base
 * class extends, so the mode travels as a plain int alongside the base values.
 */
namespace Ixvotix.VideoLab
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel.Design;
	using System.ComponentModel;
	using System.Drawing.Design;
	using Ixvotix.VideoLab.LocalImports;	
	using Vcl;
	using System.Windows.Forms.Design;

	[Description("Color lookup tables.")]
	[ToolboxItem(false)]
 	public class LookupTables : VclProperty
	{
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<ColorLookupMode> LookupMode;
		};

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static LookupTables()
		{
			TGlobalMap.RegisterVclName("TVLLookupTables", "Ixvotix.VideoLab.LookupTables");
		}
		public static new void ____ForceInit____()
		{
		}
		public override Boolean Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// The snapshot reads LookupMode while the field is still null, so the value comes from the
		/// native side.
		/// </summary>
		public override void VCL_PopulateStorage(Boolean InvalidateHandle)
		{
			if (__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					storage.LookupMode.Set( this.LookupMode );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Detaches the cache before assigning, so the LookupMode setter writes to the native
		/// instance instead of back into the cache.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr this_handle = Get_Own_Handle();
			if(( this_handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ st = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( st.LookupMode.IsAssigned())
					this.LookupMode = st.LookupMode.Get();
			}
			base.VCL_PopulateFromStorage();
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
                [Description("Allows access to the color channel tables.")]
        public virtual LookupTable get_ColorChannels(Int32 Index)
		{
			return	new LookupTable( LocalImports.LookupTables.VLColorLookup_o_TVLLookupTables_o_GetProperty_o_ColorChannels( this.Get_Own_Handle(), Index ));//Property
		}

        [DefaultValue((ColorLookupMode)ColorLookupMode.Cubic)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Specifies the color lookup mode.")]
        [Browsable(true)]
        [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
        public virtual ColorLookupMode LookupMode
		{
			get
			{
				return __VCL_Getter_LookupMode( ColorLookupMode.Cubic );
			}
			set
			{
				if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.LookupMode.Set( value );
					return;
				}
				LocalImports.LookupTables.VLColorLookup_o_TVLLookupTables_o_SetProperty_o_LookupMode( this.Get_Own_Handle(), value );//SetProperty
			}
		}

		/// <summary>
		/// Falls back to Cubic, matching the DefaultValue attribute, when neither cache nor handle
		/// supplies a mode.
		/// </summary>
		protected ColorLookupMode __VCL_Getter_LookupMode( ColorLookupMode _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.LookupMode.IsAssigned())
					return __VCL_TMP_Storage__.LookupMode.Get();
			IntPtr this_handle = Get_Own_Handle();
			if( this_handle != IntPtr.Zero )
				return	LocalImports.LookupTables.VLColorLookup_o_TVLLookupTables_o_GetProperty_o_LookupMode( this.Get_Own_Handle() );//GetProperty
			return _default_value_;
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue((string)null)]
        [Browsable(false)]
        public override VclBinaryData InternalData
        {
            get
	        {
			 return base.InternalData; 
		        }
            set
	        {
			 base.__VCL_SetBinaryDataProperty(value); 
        	}
        }

        /// <summary>
        /// Layout is the mode at index 0, followed by the base array shifted by one. It returns
        /// null only when the base returns null and the mode is Cubic. Example: base [2, 5] gives
        /// [mode, 2, 5]; base null with a non-Cubic mode gives a one-element array.
        /// </summary>
        public override int[] GetEnumsData()
        {
			int [] parent_enums = base.GetEnumsData();
			int len = 1;
			if( parent_enums != null )
				len += parent_enums.Length;
			int [] ret = new int[ len ];
			Boolean default_enums = true;

			ret[ 0 ] = (int)this.LookupMode;
			if( this.LookupMode != ColorLookupMode.Cubic )
				default_enums = false;
			if( parent_enums == null )
			{
				if ( default_enums )
					return null;
			}
			else
				for( int i = 0; i < parent_enums.Length; ++i )
					ret[ i + 1 ] = parent_enums[ i ];
			return ret;
        }

        /// <summary>
        /// Reads in the order GetEnumsData writes: the value at start_index becomes LookupMode,
        /// then the base reads from start_index + 1. If start_index is past the end, neither this
        /// level nor the base is updated. Example: [m, 2, 5] with start 0 sets the mode from m, and
        /// the base reads from index 1.
        /// </summary>
        public override void SetEnumsData(int[] enums, int start_index)
        {
			if( start_index >= enums.Length )
				return;
			LookupMode = (ColorLookupMode)enums[ start_index ];
			base.SetEnumsData(enums,  start_index + 1 );
		}
		
        public override void VCL_DestroyIntStorage()
        {
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
        }

		/// <summary>
		/// If the container holds a cache, this instance starts with an empty one. From other, a
		/// cached mode is copied only if assigned. Otherwise the mode is read from other when it
		/// has a handle or reports storage. The copy goes through this instance's setter.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, LookupTables other )
		{
			if( container != null )
				if( container.Get_Has_Storage())
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.LookupMode.IsAssigned())
						this.LookupMode = other.__VCL_TMP_Storage__.LookupMode.Get();
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
					this.LookupMode = other.LookupMode;
			}
		}

        /// <summary>
        /// Starts with a cache, so the mode can be set before any native instance exists.
        /// </summary>
        public LookupTables() : base()
        {
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
        }

        public LookupTables( IVclContainer container ) : base( container )
        {
			_VCL_InitMembers( container, null );
		}

        public LookupTables( IVclContainer container, String property_name ) : base( container, property_name )
        {
			_VCL_InitMembers( container, null );
		}

        public LookupTables( IVclContainer container, String property_name, LookupTables other ) : base( container, property_name, other )
        {
			_VCL_InitMembers( container, other );
		}

		public LookupTables( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public LookupTables( IVclContainer container, IntPtr handle, LookupTables other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public LookupTables( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
