/*
 * Wraps the native TULOptionalInstrumentProperty and exposes one Visible flag that lives in one of
 * two places. While the object has no native handle, reads and writes go to a private managed
 * storage object. Once a handle exists and the storage is cleared, they go straight to the native
 * getter and setter. VCL_PopulateStorage snapshots the live native value into new storage.
 * VCL_PopulateFromStorage writes buffered values back to the native object and drops the storage.
 * The constructors copy Visible from another instance, reading its buffered value or its live
 * value, whichever is available.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.Windows.Forms;

	[ToolboxItem( false ) ]
	[Description( "Base abstract class for optional properties." )]
	public class OptionalInstrumentProperty : BasicControlProperty
	{
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Registers the mapping from the native class name to this managed type name in the global
		/// map.
		/// </summary>
		static OptionalInstrumentProperty()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULOptionalInstrumentProperty", "Ixvotix.SignalLab.OptionalInstrumentProperty" );
		}

		/// <summary>
		/// Calling this empty method makes the static constructor run first, so the name mapping is
		/// registered before the method returns.
		/// </summary>
		public static void ____ForceInit____() {}

		/// <summary>
		/// Returns true while buffered values are pending, that is, until they are applied or
		/// discarded.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// The snapshot reads Visible before the new storage is assigned to the field, so the
		/// getter still reads the native value. Without a handle the new storage stays empty.
		/// Storage that already exists is kept as it is.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ VCL_TMP_STORAGE = new __T_VCL_TMP_STORAGE__();
				IntPtr LOwnHandle = Get_Own_Handle();
				if( LOwnHandle != System.IntPtr.Zero )
				{
					VCL_TMP_STORAGE.Visible.Set( Visible );
				}
				__VCL_TMP_Storage__ = VCL_TMP_STORAGE;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// The field is cleared before Visible is assigned, so the setter takes its native branch
		/// instead of writing back into the same storage. IsAssigned skips values that were never
		/// set. Without a handle, any buffered values stay where they are.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr LOwnHandle = Get_Own_Handle();
			if( LOwnHandle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ VCL_TMP_STORAGE = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( VCL_TMP_STORAGE.Visible.IsAssigned() )
				{
					Visible = VCL_TMP_STORAGE.Visible.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// The setter creates storage when there is neither a handle nor storage, so values set
		/// early are kept rather than lost. When storage exists it always wins over the native
		/// object, even if a handle is present.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "Specifies if the component object will be visible.")]
		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor )) ]
		public virtual bool Visible  { get { return __VCL_Getter_Visible(false); } set { if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); } if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Visible.Set(value); } else { Ixvotix.SignalLab.LocalImports.OptionalInstrumentProperty.ULBasicControl_o_TULOptionalInstrumentProperty_o_SetProperty_o_Visible(Get_Own_Handle(), value ); } } }

		/// <summary>
		/// Reads Visible in order of precedence: buffered storage, then the native object, then
		/// _default_value_. The public getter passes false as that default.
		/// </summary>
		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Visible.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			{
				bool VCL_RESULT = Ixvotix.SignalLab.LocalImports.OptionalInstrumentProperty.ULBasicControl_o_TULOptionalInstrumentProperty_o_GetProperty_o_Visible(Get_Own_Handle());
				return VCL_RESULT;
			}

			return _default_value_;
		}

		/// <summary>
		/// Discards buffered values without applying them, then lets the base class discard its
		/// own.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// When the container keeps storage, this instance buffers too. A buffered value on other
		/// is copied only if it was assigned. Otherwise the live value is copied, but only when
		/// other has storage or a handle to read it from.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, OptionalInstrumentProperty other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
					{
						Visible = other.__VCL_TMP_Storage__.Visible.Get();
					}
				}
				else
				{
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						Visible = other.Visible;
					}
				}
			}
		}

		/// <summary>
		/// Has no handle, so storage is created up front and Visible writes are buffered.
		/// </summary>
		public OptionalInstrumentProperty()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public OptionalInstrumentProperty( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalInstrumentProperty( Vcl.IVclContainer container, string property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalInstrumentProperty( Vcl.IVclContainer container, string property_name, OptionalInstrumentProperty other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalInstrumentProperty( Vcl.IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalInstrumentProperty( Vcl.IVclContainer container, IntPtr handle, OptionalInstrumentProperty other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalInstrumentProperty( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Holds pending property values while no native handle is in use.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Visible;
		}
	}
}
