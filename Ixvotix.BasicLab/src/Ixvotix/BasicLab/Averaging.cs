/*
 * Holds the number of samples used for averaging on a native object. Count is kept in a private
 * cache while no handle exists or while a cache is present, and is passed to the native exports
 * otherwise. VCL_PopulateStorage and VCL_PopulateFromStorage move the value between the two sides.
 * The default of 10 is returned when neither side has a value.
 */
namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Averaging properties class.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("Averaging properties class.")]
	public class Averaging : Vcl.EnabledPersistent
	{
		static Averaging()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPAveraging", "Ixvotix.BasicLab.Averaging" );
		}

		public static void ____ForceInit____() {}

		/// <summary>
		/// True exactly while a cache object exists, whether or not it holds an assigned Count.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var TempObject = new __T_VCL_TMP_STORAGE__();
				{
					var self = this;
					if ( self.Get_Own_Handle() != System.IntPtr.Zero )
					{

						// Snapshots the live native Count into the cache; for example, a native
						// count of 32 is stored, and later getters return 32 from the cache.
						TempObject.Count.Set( self.Count );
					}
				}
				__VCL_TMP_Storage__ = TempObject;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			var TempHandle = Get_Own_Handle();
			if( TempHandle != System.IntPtr.Zero )
	
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var TempStorage = __VCL_TMP_Storage__;
					// Cleared before the replay so the Count setter below takes its native branch
					// instead of writing back into the cache.
					__VCL_TMP_Storage__ = null;
					var self = this;
					if( TempStorage.Count.IsAssigned() )
					{
						self.Count = TempStorage.Count.Get();
					}

				}
			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Number of samples for the averaging.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue(10)]
		[System.ComponentModel.Description("Number of samples for the averaging.")]
		[System.ComponentModel.Browsable(true)]
		public virtual uint Count
		{
			get
			{
				return __VCL_Getter_Count( ((uint)(10)) );
			}
			set
			{
				// Example: before the handle exists, Count = 25 creates the cache and stores 25.
				// Count then reads 25, and after VCL_PopulateFromStorage the native setter
				// receives 25. A Count that was never set reads 10.
				if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Count.Set( value );
					return;
				}

				LocalImports.Averaging.SLAveraging_o_TLPAveraging_o_SetProperty_o_Count( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// An assigned cached value wins over the native one, which wins over the default passed in
		/// by the getter.
		/// </summary>
		protected uint __VCL_Getter_Count( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Count.IsAssigned() )
					return __VCL_TMP_Storage__.Count.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.Averaging.SLAveraging_o_TLPAveraging_o_GetProperty_o_Count( Get_Own_Handle() );
			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, Averaging other)
		{
			// A child of a cached container starts cached too. Count is copied from other's cache
			// only if assigned there, otherwise read through its getter when other has a handle,
			// and left alone when other has neither.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Count.IsAssigned() )
					{
						Count = other.__VCL_TMP_Storage__.Count.Get();
					}
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle()  != System.IntPtr.Zero ) )
				{
					Count = other.Count;
				}
			}

		}

		public Averaging() 
		{
			// The parameterless constructor has no handle to write to, so it always starts with an
			// empty cache.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public Averaging( Vcl.IVclContainer container ) : base( container ) 
		{

			_VCL_InitMembers( container, null );
		}
		public Averaging( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) 
		{

			_VCL_InitMembers( container, null );
		}
		public Averaging( Vcl.IVclContainer container, string property_name, Averaging other ) : base( container, property_name, other ) 
		{

			_VCL_InitMembers( container, other );
		}
		public Averaging( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) 
		{

			_VCL_InitMembers( container, null );
		}
		public Averaging( Vcl.IVclContainer container, System.IntPtr handle, Averaging other ) : base( container, handle, other ) 
		{

			_VCL_InitMembers( container, other );
		}
		public Averaging( System.IntPtr handle ) : base( handle ) 
		{

			_VCL_InitMembers( null, null );
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<uint> Count;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}

		namespace LocalImports
	{
		internal class Averaging
		{
			/// <summary>
			/// Count crosses the native boundary as an unsigned 32-bit value in both directions.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="SLAveraging_o_TLPAveraging_o_GetProperty_o_Count", SetLastError=true)]
			public static extern uint SLAveraging_o_TLPAveraging_o_GetProperty_o_Count( System.IntPtr _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="SLAveraging_o_TLPAveraging_o_SetProperty_o_Count", SetLastError=true)]
			public static extern void SLAveraging_o_TLPAveraging_o_SetProperty_o_Count( System.IntPtr _Instance, uint _Value );

		}
	}
}
