/*
 * Wraps one native color lookup table as a property object: indexed Values and Levels, a Count,
 * and Clear, Add, BeginUpdate and EndUpdate, all forwarded to the native instance through its
 * handle. Only Count can be held in a temporary cache while no handle exists. VCL_PopulateStorage
 * fills that cache from the native table, and VCL_PopulateFromStorage writes it back and drops it.
 * Constructors use _VCL_InitMembers to decide whether to start with a cache (when the container
 * has one) and whether to copy Count from another table.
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

	[Description("Color component lookup table.")]
	[ToolboxItem(false)]
 	public class LookupTable : VclProperty
	{
		/// <summary>
		/// Holds only Count. Values and Levels have no cached form and always go to the native
		/// side.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Int32> Count;
		};

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static LookupTable()
		{
			TGlobalMap.RegisterVclName("TVLLookupTable", "Ixvotix.VideoLab.LookupTable");
		}
		public static new void ____ForceInit____()
		{
		}
		public override Boolean Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// The snapshot is taken while the field is still null, so the Count getter reads the live
		/// native value; an existing cache is left untouched.
		/// </summary>
		public override void VCL_PopulateStorage(Boolean InvalidateHandle)
		{
			if (__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
					storage.Count.Set( Count );
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Writes through the import rather than the Count setter, because the setter would put the
		/// value back into the cache while the cache is non-null. The cache is cleared afterwards.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr this_handle = Get_Own_Handle();
			if(( this_handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				if( __VCL_TMP_Storage__.Count.IsAssigned())
					LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_SetProperty_o_Count( this_handle, __VCL_TMP_Storage__.Count.Get() );//SetProperty
				__VCL_TMP_Storage__ = null;
			}
			base.VCL_PopulateFromStorage();
		}

        [Browsable(false)]
        [Description("The Values of the color component table.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int32 get_Values(Int32 Index)
		{
			return	LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_GetProperty_o_Values( this.Get_Own_Handle(), Index );//Property
		}
		public void set_Values(Int32 Index, Int32 value)
		{
			LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_SetProperty_o_Values( this.Get_Own_Handle(), Index, value );//SetProperty
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Description("The Levels of the color component table.")]
        public virtual Int32 get_Levels(Int32 Index)
		{
			return	LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_GetProperty_o_Levels( this.Get_Own_Handle(), Index );//Property
		}
		public void set_Levels(Int32 Index, Int32 value)
		{
			LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_SetProperty_o_Levels( this.Get_Own_Handle(), Index, value );//SetProperty
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Returns the number of items in the color table.")]
        [Browsable(false)]
        public virtual Int32 Count
		{
			get
			{
				return __VCL_Getter_Count( 0 );
			}
			set
			{
				// Without a handle a cache is created, and while a cache exists values go only
				// there, even once a handle is present.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Count.Set( value );
					return;
				}
				LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_SetProperty_o_Count( this.Get_Own_Handle(), value );//SetProperty
			}
		}

		/// <summary>
		/// An assigned cached value comes first, then the native value, then the default, which
		/// Count passes as 0. An unopened table with no Count set therefore reports 0.
		/// </summary>
		protected Int32 __VCL_Getter_Count( Int32 _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Count.IsAssigned())
					return __VCL_TMP_Storage__.Count.Get();
			IntPtr this_handle = Get_Own_Handle();
			if( this_handle != IntPtr.Zero )
				return	LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_GetProperty_o_Count( this.Get_Own_Handle() );//GetProperty
			return _default_value_;
		}

		/// <summary>
		/// Direct native call with no handle check; Clear, Add, BeginUpdate and EndUpdate have no
		/// cached path.
		/// </summary>
		public void Clear()//Method
		{
			LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_Method_o_Clear( Get_Own_Handle() );
		}

		public void Add(Int32 ALevel, Int32 AValue)//Method
		{
			LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_Method_o_Add_o_Integer_o_Integer( Get_Own_Handle(), ALevel, AValue );
		}

		public void BeginUpdate()//Method
		{
			LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_Method_o_BeginUpdate( Get_Own_Handle() );
		}

		public void EndUpdate()//Method
		{
			LocalImports.LookupTable.VLColorLookup_o_TVLLookupTable_o_Method_o_EndUpdate( Get_Own_Handle() );
		}

        /// <summary>
        /// Discards the cache, including a Count not yet written to the native table.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
        }

		/// <summary>
		/// If the container holds a cache, this property starts with an empty one too, so later
		/// sets are cached. From other, a cached Count is copied only if assigned. Otherwise Count
		/// is read from other when it has a handle or reports storage. The copy goes through this
		/// object's own setter, which chooses cache or native for this instance.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, LookupTable other )
		{
			if( container != null )
				if( container.Get_Has_Storage())
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Count.IsAssigned())
						this.Count = other.__VCL_TMP_Storage__.Count.Get();
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
					this.Count = other.Count;
			}
		}

        /// <summary>
        /// Starts with a cache because no container or handle is given, so a Count set before a
        /// handle exists is kept.
        /// </summary>
        public LookupTable() : base()
        {
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
        }

        public LookupTable( IVclContainer container ) : base( container )
        {
			_VCL_InitMembers( container, null );
		}

        public LookupTable( IVclContainer container, String property_name ) : base( container, property_name )
        {
			_VCL_InitMembers( container, null );
		}

        public LookupTable( IVclContainer container, String property_name, LookupTable other ) : base( container, property_name, other )
        {
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Even with a handle, a cache is created when the container has one, and Count sets then
		/// stay cached until flushed.
		/// </summary>
		public LookupTable( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public LookupTable( IVclContainer container, IntPtr handle, LookupTable other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// LookupTables.get_ColorChannels uses this to wrap a native channel table. No container is
		/// given, so there is no cache unless the Count setter creates one while the handle is
		/// zero.
		/// </summary>
		public LookupTable( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
