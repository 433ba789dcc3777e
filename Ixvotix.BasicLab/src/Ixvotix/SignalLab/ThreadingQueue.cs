/*
 * Wraps a native threading-queue settings object with two designer properties: the queue size
 * (default 15) and the behavior when the queue is full (default Block). While no native handle
 * exists, both values live in a temporary storage. VCL_PopulateFromStorage replays the assigned
 * ones into the native object once a handle exists, and VCL_PopulateStorage snapshots them back
 * before the handle goes away. FullMode is also written into and read from the integer array
 * exchanged through GetEnumsData and SetEnumsData. This class takes the first slot of that array
 * and the base class the rest.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false), Description("Threading queue properties class.")]
	public class ThreadingQueue : VclProperty
	{
		class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Each field remembers whether it was assigned, so unassigned values are never pushed
			/// to the native object.
			/// </summary>
			public VclTmpStorage<uint> Size;
			public VclTmpStorage<QueueFullMode> FullMode;

		}
		/// <summary>
		/// Non-null means detached, so both properties read and write here instead of calling
		/// native code.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		static ThreadingQueue()
		{
			// Maps the native class name to this type in the global registry.
			TGlobalMap.RegisterVclName("TSLThreadingQueue","Ixvotix.SignalLab.ThreadingQueue");

		}

		public static void ____ForceInit____() {} 

		public override bool Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}

		public override void  VCL_PopulateStorage(  bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// Both values are read before the storage is assigned, because afterwards the
					// getters would read the empty storage.
					_storage.Size.Set( Size );
					_storage.FullMode.Set( FullMode );
				}
				__VCL_TMP_Storage__ = _storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr? Handle = Get_Own_Handle();
			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ _storage = __VCL_TMP_Storage__;
				// Cleared first so the setters below reach the native object instead of refilling
				// this storage.
				__VCL_TMP_Storage__ = null;
				if( _storage.Size.IsAssigned() )
					Size = _storage.Size.Get();
				if( _storage.FullMode.IsAssigned() )
					FullMode = _storage.FullMode.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[DefaultValue(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design",typeof( UITypeEditor )), Description("Specifies the desired size of processing buffer queue."), Browsable(true)]
		public virtual uint Size
		{
			set
			{
				// The first write without a handle switches to detached mode, so the value
				// survives until a handle exists.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Size.Set( value );
					return;
				}

				LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_Size( Get_Own_Handle(), value);

			}
			get
			{
				return( __VCL_Getter_Size(15) );
			}
		}

		/// <summary>
		/// Lookup order is storage, then native object, then the supplied default; while storage
		/// exists the default is never used.
		/// </summary>
		protected uint __VCL_Getter_Size(uint _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				return( __VCL_TMP_Storage__.Size.Get() );

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return( LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_Size( Get_Own_Handle()) );

			return( _default_value_ );
		}

		/// <summary>
		/// Hidden from designer serialization; its value is carried instead in the array built by
		/// GetEnumsData.
		/// </summary>
		[DefaultValue(QueueFullMode.Block), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design",typeof( UITypeEditor )), Description("Specifies the behavior of the component when the queue is full."), Browsable(true)]
		public virtual QueueFullMode FullMode
		{
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.FullMode.Set( value );
					return;
				}

				LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_FullMode( Get_Own_Handle(), value);

			}
			get
			{
				return( __VCL_Getter_FullMode(QueueFullMode.Block) );
			}
		}

		protected QueueFullMode __VCL_Getter_FullMode(QueueFullMode _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				return( __VCL_TMP_Storage__.FullMode.Get() );

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return( LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_FullMode( Get_Own_Handle()) );

			return( _default_value_ );
		}

		[DefaultValue((string)null), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override VclBinaryData InternalData
		{
			set
			{
				// Writes go through the base helper for binary-data properties, while reads are
				// passed straight to the base.
				__VCL_SetBinaryDataProperty( value );
			}
			get
			{
				return( base.InternalData );
			}
		}

		public override int[] GetEnumsData()
		{
			// For example, base data [3, 5] gives [FullMode, 3, 5]. With no base data the result
			// holds just FullMode, or is null when FullMode is zero.
			int[] org_data = base.GetEnumsData();
			int Length = 1;
			if( org_data != null )
				Length += org_data.Length;
			int[] Result = new int[ Length ];
			bool HasOnlyDefaults = true;
			Result[0] = (int)FullMode;
			if( FullMode != 0 )
				HasOnlyDefaults = false;
			if( org_data != null )
			{
				for( int n = 0; n < org_data.Length; ++n )
					Result[ n + 1 ] = org_data[n];
			}
			else if( HasOnlyDefaults )
				return null;
			return Result;
		}

		public override void  SetEnumsData(  int[] enums, int start_index )
		{
			// An index past the end means no data remains for this class or its bases, so nothing
			// is set.
			if( start_index >= enums.Length )
				return;
			// Consumes one slot and hands the following index to the base, so each level of the
			// chain reads its own entry.
			FullMode = (QueueFullMode)enums[start_index];
			base.SetEnumsData( enums, start_index + 1 );
		}
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		void _VCL_InitMembers( IVclContainer container, ThreadingQueue other )
		{
			// A child of a detached container starts detached too.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				// From a detached source only explicitly assigned values are copied. Otherwise
				// values come through the source's getters.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Size.IsAssigned() )
						Size = other.__VCL_TMP_Storage__.Size.Get();
					if( other.__VCL_TMP_Storage__.FullMode.IsAssigned() )
						FullMode = other.__VCL_TMP_Storage__.FullMode.Get();
				}
				else
				{
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						Size = other.Size;
						FullMode = other.FullMode;
					}
				}
			}
		}
		public ThreadingQueue()
		{
			// The default constructor has no handle, so the object starts detached.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public ThreadingQueue( IVclContainer container):
			base( container)
		{
			_VCL_InitMembers( container, null );
		}

		public ThreadingQueue( IVclContainer container, String property_name):
			base( container, property_name)
		{
			_VCL_InitMembers( container, null );
		}

		public ThreadingQueue( IVclContainer container, String property_name, ThreadingQueue other):
			base( container, property_name, other)
		{
			_VCL_InitMembers( container, other);
		}

		public ThreadingQueue( IVclContainer container, IntPtr handle):
			base( container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public ThreadingQueue( IVclContainer container, IntPtr handle, ThreadingQueue other):
			base( container, handle, other)
		{
			_VCL_InitMembers( container, other);
		}

		public ThreadingQueue( IntPtr handle):
			base( handle)
		{
			_VCL_InitMembers( null, null );
		}
	}
}
