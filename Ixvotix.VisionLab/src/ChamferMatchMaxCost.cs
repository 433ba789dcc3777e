/*
 * Wraps the native maximal-cost setting of chamfer matching as one float Value. The value lives
 * either in the native object reached through Get_Own_Handle or in a temporary storage object.
 * While that storage exists, every read and write stays in it. VCL_PopulateStorage snapshots the
 * native value into storage, and VCL_PopulateFromStorage pushes stored values back once a handle
 * exists and then drops the storage. VCL_DestroyIntStorge discards values that were never pushed.
 * Each constructor chains to OptionalDisabledPersistent, then calls _VCL_InitMembers to set up
 * storage and copy from another instance.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;
using Ixvotix.SignalLab;

namespace Ixvotix.VisionLab
{
namespace LocalImports
{
	internal class ChamferMatchMaxCost
	{
		/// <summary>
		/// Native getter and setter for Value, each taking the handle of the native instance.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static System.Single VLChamferMatchingContour_o_TVLChamferMatchMaxCost_o_GetProperty_o_Value(System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static void VLChamferMatchingContour_o_TVLChamferMatchMaxCost_o_SetProperty_o_Value(System.IntPtr _Instance, System.Single _Value);
	}
}
}

namespace Ixvotix.VisionLab
{
	[ToolboxItem(false)]
	[Description("Chamfer maximal allowed cost settings property.")]
	public class ChamferMatchMaxCost : OptionalDisabledPersistent
	{
		/// <summary>
		/// Local holder for Value while values are kept off the native object; IsAssigned is
		/// checked before a stored value is copied anywhere.
		/// </summary>
		class  __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Single> Value;
		}
		/// <summary>
		/// Null means the accessors use the native handle; non-null means they use this storage,
		/// even when a handle exists.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = default( __T_VCL_TMP_STORAGE__ );
		static ChamferMatchMaxCost()
		{
			// Maps the native class name TVLChamferMatchMaxCost to this .NET type.
			Vcl.TGlobalMap.RegisterVclName( "TVLChamferMatchMaxCost", "Ixvotix.VisionLab.ChamferMatchMaxCost" );
		}

		/// <summary>
		/// Calling this empty method forces the static constructor, and so the name registration,
		/// to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Reports only this object's own storage state; the container's state is checked
		/// separately in _VCL_InitMembers.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Storage that already exists is left as is, so a repeated call does not overwrite
			// values set since the first snapshot.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();
				System.IntPtr local_handle = Get_Own_Handle();
				if( local_handle != IntPtr.Zero )
				{
					// Value is read before the field is assigned below; once __VCL_TMP_Storage__
					// is non-null, the getter would read the new empty storage instead of the
					// native object.
					tmpStorage.Value.Set( Value );
				}
				__VCL_TMP_Storage__ = tmpStorage;
			}
			// The base class snapshots its own state after this class's state.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr local_handle = Get_Own_Handle();
			if( ( local_handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
				// The storage is detached before the write below, so the Value setter goes to the
				// native object instead of back into storage.
				__VCL_TMP_Storage__ = null;
				// Only a value that was actually set is pushed; otherwise the native value stays
				// as it was.
				if( tmpStorage.Value.IsAssigned() ) Value = tmpStorage.Value.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the maximal allowed cost of the match.")]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, "+ "Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual float Value
		{
			get { return __VCL_Getter_Value(0.0F); }
			set
			{
				System.IntPtr local_handle = Get_Own_Handle();
				// With no handle and no storage, storage is created so the write is not lost.
				// Example: on an unbound object after VCL_DestroyIntStorge, setting Value to 2.5
				// creates storage and keeps 2.5 there.
				if( ( local_handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null  ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// The native setter runs only when storage is null, which after the line above
				// means the handle is nonzero.
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Value.Set( value );
				else
				LocalImports.ChamferMatchMaxCost.VLChamferMatchingContour_o_TVLChamferMatchMaxCost_o_SetProperty_o_Value( local_handle, value );
			}
		}

		/// <summary>
		/// Lookup order is storage, then the native object, then the caller's default; the Value
		/// getter passes 0.0.
		/// </summary>
		protected float __VCL_Getter_Value( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Value.Get();
			System.IntPtr local_handle = Get_Own_Handle();
			if( local_handle != IntPtr.Zero )
				return LocalImports.ChamferMatchMaxCost.VLChamferMatchingContour_o_TVLChamferMatchMaxCost_o_GetProperty_o_Value( local_handle );
			return _default_value_;
		}

		/// <summary>
		/// Drops any locally held value without writing it to the native object, then lets the base
		/// class clear its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Runs after the base constructor. If the container holds storage, this object starts with
		/// storage too. From other, a stored value is copied only if it was assigned; otherwise, if
		/// other reports storage or has a handle, its current value is read through its getter. The
		/// Value setter then routes the copy to this object's storage or native handle.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, ChamferMatchMaxCost other )
		{
			if( container != null )
				if( container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
				if( other.__VCL_TMP_Storage__.Value.IsAssigned() ) Value = other.__VCL_TMP_Storage__.Value.Get();
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
				Value = other.Value;
				}
			}
		}

		public ChamferMatchMaxCost()
		{
		// Starts with storage, so values set before any native object is bound are kept; the call
		// below with two nulls changes nothing.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				_VCL_InitMembers( null, null );
		}

		public ChamferMatchMaxCost( Vcl.IVclContainer container ) :
			base( container )
		{
				_VCL_InitMembers( container, null );
		}

		public ChamferMatchMaxCost( Vcl.IVclContainer container, String property_name ) :
			base( container, property_name )
		{
				_VCL_InitMembers( container, null );
		}

		public ChamferMatchMaxCost( Vcl.IVclContainer container, String property_name, ChamferMatchMaxCost other ) :
			base( container, property_name, other )
		{
				_VCL_InitMembers( container, other );
		}

		public ChamferMatchMaxCost( Vcl.IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{
				_VCL_InitMembers( container, null );
		}

		public ChamferMatchMaxCost( Vcl.IVclContainer container, System.IntPtr handle, ChamferMatchMaxCost other ) :
			base( container, handle, other )
		{
				_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No storage is created here, so while Get_Own_Handle returns nonzero every read and write
		/// goes to the native object.
		/// </summary>
		public ChamferMatchMaxCost( System.IntPtr handle ) :
			base( handle )
		{
				_VCL_InitMembers( null, null );
		}
	}
}
