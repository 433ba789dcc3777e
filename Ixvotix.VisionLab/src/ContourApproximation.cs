/*
 * Holds the contour approximation accuracy for a native vision object. While there is no native
 * handle the value is kept in a managed temporary store, and once a handle exists it goes straight
 * to the native library. The Accuracy property and its getter helper look first at a pending
 * store, then at the handle, and return a default of 0 when neither is there. VCL_PopulateStorage
 * snapshots the native value into a new store, and VCL_PopulateFromStorage later pushes it back
 * and discards the store, so the two work as a pair around changes of the handle.
 */
#pragma warning disable 109

using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.VisionLab.LocalImports;
using Ixvotix.VisionLab;
namespace Ixvotix.VisionLab
{
[ToolboxItem(false)]
[Description("Contour approximation parameters.")]
public class ContourApproximation : Ixvotix.SignalLab.OptionalDisabledPersistent
{
	/// <summary>
	/// Null when values live only on the native side; when non-null, reads and writes go here
	/// instead, even if a handle exists.
	/// </summary>
	private ContourApproximation.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static ContourApproximation()
	{
		// Registers the native class name against this managed type, so the mapping is in place as
		// soon as the type is first used.
		TGlobalMap.RegisterVclName("TVLContourApproximation", "Ixvotix.VisionLab.ContourApproximation" );
	}

	/// <summary>
	/// Calling this static member runs the static constructor, which performs the name
	/// registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	#pragma warning restore 612
	public override bool Get_Has_Storage()
	{
		return ! ( __VCL_TMP_Storage__ == null );
	}

	#pragma warning restore 612
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// An existing store is left untouched, so values set earlier and still pending are not
		// overwritten by the native ones.
		if( __VCL_TMP_Storage__ == null )
		{

			ContourApproximation.__T_VCL_TMP_STORAGE__ __local_storage__ = new __T_VCL_TMP_STORAGE__();
			// Without a handle the new store keeps Accuracy unassigned, and a later restore skips
			// it.
			if( this.Get_Own_Handle() != System.IntPtr.Zero )
			{
				__local_storage__.Accuracy.Set( Accuracy );
			}

			__VCL_TMP_Storage__ = __local_storage__;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	#pragma warning restore 612
	public override void VCL_PopulateFromStorage()
	{
		IntPtr hLibHandle = this.Get_Own_Handle();
		if( hLibHandle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			ContourApproximation.__T_VCL_TMP_STORAGE__ __local_storage__ = __VCL_TMP_Storage__;
			// The store is cleared before the assignment below; otherwise the setter would write
			// the value back into the store rather than into the native object.
			__VCL_TMP_Storage__ = null;
			// Only a value that was actually set is pushed, so an unassigned slot leaves the
			// native value as it is.
			if( __local_storage__.Accuracy.IsAssigned() )
			{
				Accuracy = __local_storage__.Accuracy.Get();
			}
		}

		base.VCL_PopulateFromStorage();
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor) )]
	[Description("Desired approximation accuracy.")]
	public virtual double Accuracy
	{
		get
		{
			return __VCL_Getter_Accuracy( 0 );
		}

		set
		{
			// With neither a handle nor a store, a store is created so that a value set before the
			// native object exists is kept.
			if( this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new ContourApproximation.__T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Accuracy.Set( value );
			else
				LocalImports.ContourApproximation.VLFindContours_o_TVLContourApproximation_o_SetProperty_o_Accuracy( this.Get_Own_Handle(), value );
		}
	}

	protected double __VCL_Getter_Accuracy( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Accuracy.Get();
		if( this.Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.ContourApproximation.VLFindContours_o_TVLContourApproximation_o_GetProperty_o_Accuracy( this.Get_Own_Handle() );
		// For example, with no store and no handle the public getter passes 0 here, so Accuracy
		// reads 0.
		return _default_value_;
	}

	#pragma warning restore 612
	[ EditorBrowsable(EditorBrowsableState.Never) ]
	public override void VCL_DestroyIntStorge()
	{
		// Pending values are dropped without being pushed to the native object.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}


	private void _VCL_InitMembers( Vcl.IVclContainer container, ContourApproximation other )
	{
		// A store is created only when the owning container is itself buffering values.
		if( container != null && container.Get_Has_Storage() )
		{
			__VCL_TMP_Storage__ = new ContourApproximation.__T_VCL_TMP_STORAGE__();
		}
		if ((object)other != null)
		{
			#pragma warning restore 612
			// From a buffered source only assigned values are copied; otherwise the value is read
			// through the property, which comes from the native side.
			if( other.__VCL_TMP_Storage__ != null)
			{
				if( other.__VCL_TMP_Storage__.Accuracy.IsAssigned() )
				{
					Accuracy = ((ContourApproximation.__T_VCL_TMP_STORAGE__)other.__VCL_TMP_Storage__).Accuracy.Get();
				}
			}
			else
			{
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					Accuracy = ((ContourApproximation) other).Accuracy;
				}
			}

			#pragma warning restore 612
		}
	}

	public ContourApproximation() : base ()
	{
		// Starting buffered means an Accuracy set before any handle is attached lands in the
		// store.
		__VCL_TMP_Storage__ = new ContourApproximation.__T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public ContourApproximation( Vcl.IVclContainer container ) : base ( container )
	{
		_VCL_InitMembers( container, null );
	}

	public ContourApproximation( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public ContourApproximation( Vcl.IVclContainer container, string property_name, ContourApproximation other ) : base ( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ContourApproximation( Vcl.IVclContainer container, IntPtr handle ) : base ( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public ContourApproximation( Vcl.IVclContainer container, IntPtr handle, ContourApproximation other ) : base ( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ContourApproximation( IntPtr handle ) : base ( handle )
	{
		_VCL_InitMembers( null, null );
	}

	private class __T_VCL_TMP_STORAGE__ // Class
	{
		public VclTmpStorage<double> Accuracy;
	}
} // CLASS ContourApproximation


}
