/*
 * Wraps a native averaging-settings object and exposes its sample count as a designer property.
 * Until the object has a native handle, reads and writes of Count go to a private temporary
 * storage. VCL_PopulateFromStorage later replays the stored values into the native object and
 * drops the storage. VCL_PopulateStorage does the reverse: it snapshots the native values before
 * the handle goes away. The getter checks the storage first, then the native object, and falls
 * back to the default of 10.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false), Description("Averaging properties class.")]
	public class Averaging : OptionalEnabledPersistent
	{
		class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Keeps a Count value together with whether one was assigned, so only values that were
			/// actually set get replayed.
			/// </summary>
			public VclTmpStorage<uint> Count;

		}
		/// <summary>
		/// Non-null means the object is detached, so property reads and writes stay here instead of
		/// reaching native code.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		static Averaging()
		{
			// Maps the native class name to this .NET type name in the global registry.
			TGlobalMap.RegisterVclName("TLPAveraging","Ixvotix.SignalLab.Averaging");

		}

		/// <summary>
		/// Calling this empty method forces the static constructor to run, and with it the name
		/// registration.
		/// </summary>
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
					// The value is read through the getter before the storage is assigned.
					// Assigning first would make the getter read back the still-empty storage
					// instead of the native value.
					_storage.Count.Set( Count );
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
				// Clearing the field before the setter runs makes Count's setter take the native
				// path rather than writing back into the storage being drained.
				__VCL_TMP_Storage__ = null;
				if( _storage.Count.IsAssigned() )
					Count = _storage.Count.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[Browsable(true), Description("Number of samples for the averaging."), Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design",typeof( UITypeEditor )), DefaultValue(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual uint Count
		{
			set
			{
				// With no handle, the first write creates storage so the value is kept until a
				// handle exists.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Count.Set( value );
					return;
				}

				LocalImports.Averaging.SLAveraging_o_TLPAveraging_o_SetProperty_o_Count( Get_Own_Handle(), value);

			}
			get
			{
				return( __VCL_Getter_Count(10) );
			}
		}

		protected uint __VCL_Getter_Count(uint _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				return( __VCL_TMP_Storage__.Count.Get() );

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return( LocalImports.Averaging.SLAveraging_o_TLPAveraging_o_GetProperty_o_Count( Get_Own_Handle()) );

			return( _default_value_ );
		}
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		void _VCL_InitMembers( IVclContainer container, Averaging other )
		{
			// A child of a container that is itself detached starts detached too.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				// A detached source contributes only the values it explicitly assigned. Otherwise
				// values are read through its getters when the source has storage or a handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Count.IsAssigned() )
						Count = other.__VCL_TMP_Storage__.Count.Get();
				}
				else
				{
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						Count = other.Count;
					}
				}
			}
		}
		public Averaging()
		{
			// Created with no container or handle, so the object begins detached and needs no
			// native calls.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public Averaging( IVclContainer container):
			base( container)
		{
			_VCL_InitMembers( container, null );
		}

		public Averaging( IVclContainer container, String property_name):
			base( container, property_name)
		{
			_VCL_InitMembers( container, null );
		}

		public Averaging( IVclContainer container, String property_name, Averaging other):
			base( container, property_name, other)
		{
			_VCL_InitMembers( container, other);
		}

		public Averaging( IVclContainer container, IntPtr handle):
			base( container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public Averaging( IVclContainer container, IntPtr handle, Averaging other):
			base( container, handle, other)
		{
			_VCL_InitMembers( container, other);
		}

		public Averaging( IntPtr handle):
			base( handle)
		{
			_VCL_InitMembers( null, null );
		}
	}
}
