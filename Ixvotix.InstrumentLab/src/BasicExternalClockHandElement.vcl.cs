/*
 * Exposes a DateTime Value that lives in the native instance, which is reached through two
 * imported entry points that pass it as an OLE Automation date double. While no native handle
 * exists, values are kept in a temporary storage object instead. VCL_PopulateStorage copies the
 * current value into that storage, and VCL_PopulateFromStorage writes it back once a handle
 * exists. The getter reads from storage first, then from the native instance, then falls back to a
 * default.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using OpenWire;
using Vcl;
using Ixvotix;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	namespace LocalImports
	{
		internal class BasicExternalClockHandElement
		{
			[System.Runtime.InteropServices.DllImport ( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILBasicExternalClockHandElement_o_GetProperty_o_Value", SetLastError=true)]
			public static extern double ILAnalogClock_o_TILBasicExternalClockHandElement_o_GetProperty_o_Value( IntPtr _Instance );
			
			[System.Runtime.InteropServices.DllImport ( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILBasicExternalClockHandElement_o_SetProperty_o_Value", SetLastError=true)]
			public static extern void ILAnalogClock_o_TILBasicExternalClockHandElement_o_SetProperty_o_Value( IntPtr _Instance, double _Value );
			
		}
	}
}
namespace Ixvotix.InstrumentLab
{
	[Description("Abstract base class for external clock hand component elements.")]
	[ToolboxItem( false )]
	public class BasicExternalClockHandElement : BasicClockHand
	{
		/// <summary>
		/// When null, Value reads and writes go to the native instance. When set, they are buffered
		/// here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void	VCL_PopulateStorage( bool InvalidateHandle )
		{
			// The storage is created only once, so a repeated call keeps the earlier snapshot.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				// With no handle the slot is left unassigned, so the getter falls through to its
				// default.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Storage is still null at this point, so Value is read from the native
					// instance.
					Storage.Value.Set( Value );
				}

				__VCL_TMP_Storage__ = Storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void	VCL_PopulateFromStorage()
		{
			IntPtr OwnHandle = Get_Own_Handle();

			if( ( OwnHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// The storage is detached before Value is assigned, so the setter finds no storage
				// and writes to the native instance instead of buffering the value again.
				__VCL_TMP_Storage__ = null;
				// An unassigned slot writes nothing, and the native instance keeps its own value.
				if( Storage.Value.IsAssigned() )
				{
					Value = Storage.Value.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}

		[Description("Specifies the value of the component.")]
		[TypeConverter(typeof(VclTimeConverter))]
		[DefaultValue(0)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual System.DateTime Value
		{
			get
			{
				// OLE date 0 is the fallback when neither storage nor a handle supplies a value.
				return this.__VCL_Getter_Value( System.DateTime.FromOADate(0));
			}
			set
			{
				// Without a handle the storage is created on demand. Existing storage absorbs the
				// value even when a handle exists, for example after VCL_PopulateStorage.
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}

				// ToOADate counts whole days plus a fraction of a day, so 1.5 is noon on the day
				// after the OLE base date.
				Ixvotix.InstrumentLab.LocalImports.BasicExternalClockHandElement.ILAnalogClock_o_TILBasicExternalClockHandElement_o_SetProperty_o_Value( Get_Own_Handle(), value.ToOADate() );
			}
		}

		protected System.DateTime __VCL_Getter_Value( System.DateTime _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Value.IsAssigned() )
					return __VCL_TMP_Storage__.Value.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return System.DateTime.FromOADate(Ixvotix.InstrumentLab.LocalImports.BasicExternalClockHandElement.ILAnalogClock_o_TILBasicExternalClockHandElement_o_GetProperty_o_Value( Get_Own_Handle() ));

			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			// Any buffered value is dropped here without being written to the native instance.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		public BasicExternalClockHandElement() : base( null, null, true )
		{
			this._VCL_InitializeDefaults( false, false );
		}

		public BasicExternalClockHandElement( IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			this._VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public BasicExternalClockHandElement( IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			this._VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public BasicExternalClockHandElement( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicExternalClockHandElement( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			this._VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		protected BasicExternalClockHandElement( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static BasicExternalClockHandElement()
		{
			TGlobalMap.RegisterVclName("TILBasicExternalClockHandElement", "Ixvotix.InstrumentLab.BasicExternalClockHandElement");
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Holds one slot per buffered property, and each slot tracks whether it has been assigned.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.DateTime> Value;

		}

	}
}
