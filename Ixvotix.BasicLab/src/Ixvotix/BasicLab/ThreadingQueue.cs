/*
 * Configures a processing buffer queue: how many entries it holds and what happens when it is
 * full. Size and FullMode sit in a private cache while no handle exists or a cache is present, and
 * go to the native exports otherwise. VCL_PopulateStorage and VCL_PopulateFromStorage move both
 * values between the two sides. FullMode is hidden from designer code serialization and is instead
 * exposed as an integer through GetEnumsData and SetEnumsData. Those two methods must agree on its
 * position at the front of the array.
 */
namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Threading queue properties class.
	/// </summary>
	[System.ComponentModel.Description("Threading queue properties class.")]
	[System.ComponentModel.ToolboxItem( false )]
	public class ThreadingQueue : Vcl.VclProperty
	{
		static ThreadingQueue()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLThreadingQueue", "Ixvotix.BasicLab.ThreadingQueue" );
		}

		public static void ____ForceInit____() {}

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

						// Both values are read from the native object in this order and cached as
						// assigned, so a later replay restores both even if neither was changed.
						TempObject.Size.Set( self.Size );

						TempObject.FullMode.Set( self.FullMode );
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
					// Detached first so the Size and FullMode setters below reach the native
					// object. Size is replayed before FullMode, and an entry never assigned in the
					// cache is skipped, which leaves the native value as it is.
					__VCL_TMP_Storage__ = null;
					var self = this;
					if( TempStorage.Size.IsAssigned() )
					{
						self.Size = TempStorage.Size.Get();
					}

					if( TempStorage.FullMode.IsAssigned() )
					{
						self.FullMode = TempStorage.FullMode.Get();
					}

				}
			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Specifies the desired size of processing buffer queue.
		/// </summary>
		[System.ComponentModel.Description("Specifies the desired size of processing buffer queue.")]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(15)]
		public virtual uint Size
		{
			get
			{
				return __VCL_Getter_Size( ((uint)(15)) );
			}
			set
			{
				// Example: with no handle, Size = 64 goes into a new cache and reads back as 64;
				// an unset Size reads the default 15.
				if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Size.Set( value );
					return;
				}

				LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_Size( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Order of lookup: an assigned cache entry first, then the native value when a handle
		/// exists, then the getter's default.
		/// </summary>
		protected uint __VCL_Getter_Size( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Size.IsAssigned() )
					return __VCL_TMP_Storage__.Size.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_Size( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Specifies the behavior of the component when the queue is full.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(Ixvotix.BasicLab.QueueFullMode.Block)]
		[System.ComponentModel.Description("Specifies the behavior of the component when the queue is full.")]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual Ixvotix.BasicLab.QueueFullMode FullMode
		{
			get
			{
				return __VCL_Getter_FullMode( ((Ixvotix.BasicLab.QueueFullMode)(Ixvotix.BasicLab.QueueFullMode.Block)) );
			}
			set
			{
				// Same routing as Size: the first write without a handle creates the shared cache,
				// and that cache then also captures later Size writes.
				if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.FullMode.Set( value );
					return;
				}

				LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_FullMode( Get_Own_Handle(), value );
			}
		}
		protected Ixvotix.BasicLab.QueueFullMode __VCL_Getter_FullMode( Ixvotix.BasicLab.QueueFullMode _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.FullMode.IsAssigned() )
					return __VCL_TMP_Storage__.FullMode.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_FullMode( Get_Own_Handle() );
			return _default_value_;
		}

		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(false)]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}
		/// <summary>
		/// Index 0 holds FullMode as an int, followed by the base class's enum values shifted by
		/// one. Example: a non-default FullMode with base [3, 1] gives [mode, 3, 1]. Block with a
		/// null base gives null, and a non-default FullMode with a null base gives a one-element
		/// array.
		/// </summary>
		public override int[] GetEnumsData() 
		{
			var base_enums = base.GetEnumsData();
			int length = 1;
			if( base_enums != null )

				length += base_enums.Length;
			int[] Result = new int[length];
			// Only FullMode can clear this flag, and the base values never affect it, so whenever
			// the base array is non-null the combined array is returned.
			bool is_all_defaults = true;
			Result[ 0 ] = ((int)(FullMode));
			if( (Result[ 0 ] != (int)(Ixvotix.BasicLab.QueueFullMode.Block)) )
			{
				is_all_defaults = false;
			}
			if( base_enums == null )
			{
				if( is_all_defaults )
					return null;
			}
			else
			{
				for( int i = 0; i < base_enums.Length; ++i )
					Result[ i + 1 ] = base_enums[ i ];
			}
			return Result;
		}

		/// <summary>
		/// Reads FullMode from enums[start_index] and passes start_index + 1 to the base, the
		/// reverse of GetEnumsData. If start_index is past the end, neither FullMode nor the base
		/// is touched. A null enums throws, and an int that is not a QueueFullMode member is cast
		/// as is.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
			FullMode = ((Ixvotix.BasicLab.QueueFullMode)( enums[ start_index ] ));
			base.SetEnumsData( enums, start_index + 1 );
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, ThreadingQueue other)
		{
			// Size is copied before FullMode. From a cached other only the assigned entries are
			// taken; from an uncached other with a handle, both values are read through its
			// getters.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Size.IsAssigned() )
					{
						Size = other.__VCL_TMP_Storage__.Size.Get();
					}

					if( other.__VCL_TMP_Storage__.FullMode.IsAssigned() )
					{
						FullMode = other.__VCL_TMP_Storage__.FullMode.Get();
					}
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle()  != System.IntPtr.Zero ) )
				{
					Size = other.Size;
					FullMode = other.FullMode;
				}
			}

		}

		public ThreadingQueue() 
		{
			// Starting cached means both properties read their defaults, 15 and Block, until they
			// are set.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public ThreadingQueue( Vcl.IVclContainer container ) : base( container ) 
		{

			_VCL_InitMembers( container, null );
		}
		public ThreadingQueue( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) 
		{

			_VCL_InitMembers( container, null );
		}
		public ThreadingQueue( Vcl.IVclContainer container, string property_name, ThreadingQueue other ) : base( container, property_name, other ) 
		{

			_VCL_InitMembers( container, other );
		}
		public ThreadingQueue( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) 
		{

			_VCL_InitMembers( container, null );
		}
		public ThreadingQueue( Vcl.IVclContainer container, System.IntPtr handle, ThreadingQueue other ) : base( container, handle, other ) 
		{

			_VCL_InitMembers( container, other );
		}
		public ThreadingQueue( System.IntPtr handle ) : base( handle ) 
		{

			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Each field keeps its own assigned state, so one cached property can be replayed while
		/// the other is left untouched.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<uint> Size;

			public Vcl.VclTmpStorage<Ixvotix.BasicLab.QueueFullMode> FullMode;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}

		namespace LocalImports
	{
		internal class ThreadingQueue
		{
			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_Size", SetLastError=true)]
			public static extern uint SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_Size( System.IntPtr _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_Size", SetLastError=true)]
			public static extern void SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_Size( System.IntPtr _Instance, uint _Value );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_FullMode", SetLastError=true)]
			public static extern Ixvotix.BasicLab.QueueFullMode SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_FullMode( System.IntPtr _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_FullMode", SetLastError=true)]
			public static extern void SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_FullMode( System.IntPtr _Instance, Ixvotix.BasicLab.QueueFullMode _Value );

		}
	}
}
