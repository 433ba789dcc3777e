/*
 * Exposes four properties of a native clock hand: the colours for selected, mouse-over, and
 * selected-with-mouse-over states, plus a selected flag. Reads and writes go to native entry
 * points through the object's own handle. While storage is held, or no handle exists, writes go
 * into a per-object temporary storage instead. Reads then prefer a stored value, next the native
 * value, and last a fixed default. VCL_PopulateStorage takes a snapshot of native values, and
 * VCL_PopulateFromStorage later replays the assigned ones onto the native object. Every
 * constructor ends in _VCL_InitMembers, which decides whether to start in storage mode and copies
 * values from another instance.
 */
using System;
using System.Drawing;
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
		/// <summary>
		/// Holds the native entry points used by the public class of the same name. Each one takes
		/// the native instance handle from Get_Own_Handle as its first argument.
		/// </summary>
		internal class ExternalControlClockHand
		{
			/// <summary>
			/// Colour getters return the colour packed as a uint. The property getters convert it
			/// back through Vcl.Imports.GetFromAlphaColorVCL.
			/// </summary>
			[System.Runtime.InteropServices.DllImport ( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_SelectedColor", SetLastError=true)]
			public static extern uint ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_SelectedColor( IntPtr _Instance );
			
			[System.Runtime.InteropServices.DllImport ( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_SelectedColor", SetLastError=true)]
			public static extern void ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_SelectedColor( IntPtr _Instance, uint _Value );
			
			[System.Runtime.InteropServices.DllImport ( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_MouseOverColor", SetLastError=true)]
			public static extern uint ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_MouseOverColor( IntPtr _Instance );
			
			[System.Runtime.InteropServices.DllImport ( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_MouseOverColor", SetLastError=true)]
			public static extern void ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_MouseOverColor( IntPtr _Instance, uint _Value );
			
			[System.Runtime.InteropServices.DllImport ( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_SelectedMouseOverColor", SetLastError=true)]
			public static extern uint ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_SelectedMouseOverColor( IntPtr _Instance );
			
			[System.Runtime.InteropServices.DllImport ( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_SelectedMouseOverColor", SetLastError=true)]
			public static extern void ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_SelectedMouseOverColor( IntPtr _Instance, uint _Value );
			
			/// <summary>
			/// The Selected pair carries a bool and needs no packing, unlike the three colour
			/// pairs.
			/// </summary>
			[System.Runtime.InteropServices.DllImport ( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_Selected", SetLastError=true)]
			public static extern bool ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_Selected( IntPtr _Instance );
			
			[System.Runtime.InteropServices.DllImport ( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_Selected", SetLastError=true)]
			public static extern void ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_Selected( IntPtr _Instance, bool _Value );
			
		}
	}
}
namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// Adds three state colours and a selectable flag on top of ExternalClockHand. Every other
	/// property is handled by the base class, which gets the same storage calls through the base.*
	/// forwards below.
	/// </summary>
	[Description("External clock control hand properties class.")]
	[ToolboxItem( false )]
	public class ExternalControlClockHand : Ixvotix.InstrumentLab.ExternalClockHand
	{
		/// <summary>
		/// A non-null value means this object is in storage mode, so setters keep values here
		/// instead of writing them to the native object. Get_Has_Storage reports exactly this
		/// state.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Storage is built only once. If it already exists, its pending values are kept, and a
		/// second call does not overwrite them with native values.
		/// </summary>
		public override void	VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				// With no handle there is nothing to read, so the new storage starts with every
				// slot unassigned. Getters then fall through to their defaults.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Selected is captured here along with the three colours, so these values
					// survive a handle change.
					Storage.SelectedColor.Set( SelectedColor );
					Storage.MouseOverColor.Set( MouseOverColor );
					Storage.SelectedMouseOverColor.Set( SelectedMouseOverColor );
					Storage.Selected.Set( Selected );
				}

				__VCL_TMP_Storage__ = Storage;
			}

			// The base class handles its own properties and the InvalidateHandle flag.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void	VCL_PopulateFromStorage()
		{
			// Without a handle the storage is kept untouched, so its values wait for a later call
			// once a native object exists.
			IntPtr OwnHandle = Get_Own_Handle();

			if( ( OwnHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// Clearing storage first makes each following setter reach the native object
				// rather than storage.
				__VCL_TMP_Storage__ = null;
				if( Storage.SelectedColor.IsAssigned() )
				{
					// Only assigned slots are replayed. An unassigned slot leaves the native
					// object's current value in place.
					SelectedColor = Storage.SelectedColor.Get();
				}

				if( Storage.MouseOverColor.IsAssigned() )
				{
					MouseOverColor = Storage.MouseOverColor.Get();
				}

				if( Storage.SelectedMouseOverColor.IsAssigned() )
				{
					SelectedMouseOverColor = Storage.SelectedMouseOverColor.Get();
				}

				if( Storage.Selected.IsAssigned() )
				{
					Selected = Storage.Selected.Get();
				}

			}

			// The base replay runs after this class's own values have been applied.
			base.VCL_PopulateFromStorage();
		}

		[Description("Specifies the color of the hand when it is selected and the mouse is not over it.")]
		[Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(typeof( Color ), "Blue")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Color SelectedColor
		{
			get
			{
				// Blue is returned when nothing is stored and no handle exists, matching the
				// DefaultValue attribute.
				return this.__VCL_Getter_SelectedColor( System.Drawing.Color.Blue);
			}
			set
			{
				// With no handle, the value has nowhere else to go, so storage is created on
				// demand.
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				// This branch also catches a live handle while storage still exists. The value
				// then stays in storage until VCL_PopulateFromStorage applies it, and the native
				// object is not touched yet.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SelectedColor.Set( value );
					return;
				}

				// The colour is packed as ARGB in one uint: B in bits 0 to 7, G in 8 to 15, R in
				// 16 to 23, A in 24 to 31. Opaque pure red, with A 255 and R 255, gives
				// 0xFFFF0000.
				Ixvotix.InstrumentLab.LocalImports.ExternalControlClockHand.ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_SelectedColor( Get_Own_Handle(), (uint)value.B + ( ((uint)value.G) << 8 ) + ( ((uint)value.R) << 16 ) + ( ((uint)value.A) << 24 ) );
			}
		}

		/// <summary>
		/// Lookup order is storage slot, then native value, then the caller's default. For example,
		/// after setting SelectedColor to Red with no handle, the getter returns Red, while
		/// MouseOverColor still reads Orange.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_SelectedColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.SelectedColor.IsAssigned() )
					return __VCL_TMP_Storage__.SelectedColor.Get();

			// Imports.GetFromAlphaColorVCL converts the packed native uint back into a Color.
			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL(Ixvotix.InstrumentLab.LocalImports.ExternalControlClockHand.ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_SelectedColor( Get_Own_Handle() ));

			return _default_value_;
		}

		[Description("Specifies the color of the hand when it is not selected and the mouse is over it.")]
		[Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(typeof( Color ), "Orange")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Color MouseOverColor
		{
			get
			{
				// Orange is the fallback when nothing is stored and no handle exists, matching the
				// DefaultValue attribute.
				return this.__VCL_Getter_MouseOverColor( System.Drawing.Color.Orange);
			}
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MouseOverColor.Set( value );
					return;
				}

				// Uses the same packing as SelectedColor. Orange, with A 255, R 255, G 165 and B
				// 0, goes out as 0xFFFFA500.
				Ixvotix.InstrumentLab.LocalImports.ExternalControlClockHand.ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_MouseOverColor( Get_Own_Handle(), (uint)value.B + ( ((uint)value.G) << 8 ) + ( ((uint)value.R) << 16 ) + ( ((uint)value.A) << 24 ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_MouseOverColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.MouseOverColor.IsAssigned() )
					return __VCL_TMP_Storage__.MouseOverColor.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL(Ixvotix.InstrumentLab.LocalImports.ExternalControlClockHand.ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_MouseOverColor( Get_Own_Handle() ));

			return _default_value_;
		}

		[Description("Specifies the color of the hand when it is selected and the mouse is over it.")]
		[Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(typeof( Color ), "CornflowerBlue")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Color SelectedMouseOverColor
		{
			get
			{
				// CornflowerBlue is the fallback when nothing is stored and no handle exists,
				// matching the DefaultValue attribute.
				return this.__VCL_Getter_SelectedMouseOverColor( System.Drawing.Color.CornflowerBlue);
			}
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SelectedMouseOverColor.Set( value );
					return;
				}

				// CornflowerBlue, with A 255, R 100, G 149 and B 237, is packed as 0xFF6495ED.
				Ixvotix.InstrumentLab.LocalImports.ExternalControlClockHand.ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_SelectedMouseOverColor( Get_Own_Handle(), (uint)value.B + ( ((uint)value.G) << 8 ) + ( ((uint)value.R) << 16 ) + ( ((uint)value.A) << 24 ) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_SelectedMouseOverColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.SelectedMouseOverColor.IsAssigned() )
					return __VCL_TMP_Storage__.SelectedMouseOverColor.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL(Ixvotix.InstrumentLab.LocalImports.ExternalControlClockHand.ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_SelectedMouseOverColor( Get_Own_Handle() ));

			return _default_value_;
		}

		[Description("Indicates that the hand is currently selected and can be controlled by keys or the mouse wheel.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Selected
		{
			get
			{
				// Selected reads false when nothing is stored and no handle exists.
				return this.__VCL_Getter_Selected( false );
			}
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Selected.Set( value );
					return;
				}

				// Selected is hidden from the designer and not serialized, so it is normally set
				// only at run time. A write before a handle exists is still held in storage.
				Ixvotix.InstrumentLab.LocalImports.ExternalControlClockHand.ILAnalogClock_o_TILExternalControlClockHand_o_SetProperty_o_Selected( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Follows the same order as the colour getters: stored value first, then native, then the
		/// default.
		/// </summary>
		protected bool __VCL_Getter_Selected( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Selected.IsAssigned() )
					return __VCL_TMP_Storage__.Selected.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.InstrumentLab.LocalImports.ExternalControlClockHand.ILAnalogClock_o_TILExternalControlClockHand_o_GetProperty_o_Selected( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Drops every pending value without applying it. Later reads come from the native object
		/// or the defaults. The owning element calls this from its own VCL_DestroyIntStorage.
		/// </summary>
		public override void	VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs at the end of every constructor, after the base constructor has already handled its
		/// own members.
		/// </summary>
		private	void _VCL_InitMembers( Vcl.IVclContainer container, ExternalControlClockHand other )
		{
			// When the owning container is still keeping its values in storage, this object does
			// the same, so its setters also write to storage.
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// Because this object's storage is decided above, the copies below land in storage or
			// go to the native object, whichever this object is using.
			if( other != null )
			{
				// Only values that were explicitly assigned in the other object's storage are
				// copied; unassigned ones keep this object's defaults.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.SelectedColor.IsAssigned() )
						SelectedColor = other.__VCL_TMP_Storage__.SelectedColor.Get();

					if( other.__VCL_TMP_Storage__.MouseOverColor.IsAssigned() )
						MouseOverColor = other.__VCL_TMP_Storage__.MouseOverColor.Get();

					if( other.__VCL_TMP_Storage__.SelectedMouseOverColor.IsAssigned() )
						SelectedMouseOverColor = other.__VCL_TMP_Storage__.SelectedMouseOverColor.Get();

					if( other.__VCL_TMP_Storage__.Selected.IsAssigned() )
						Selected = other.__VCL_TMP_Storage__.Selected.Get();

				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					// Here the other object has no storage of its own, so its values are read
					// through its getters. That means native values when it has a handle.
					SelectedColor = other.SelectedColor;
					MouseOverColor = other.MouseOverColor;
					SelectedMouseOverColor = other.SelectedMouseOverColor;
					Selected = other.Selected;
				}
			}
		}

		/// <summary>
		/// The parameterless form has no container to consult, so _VCL_InitMembers adds nothing
		/// here.
		/// </summary>
		public ExternalControlClockHand() : base()
		{
			// With no container and no handle, storage is created up front so property writes are
			// held until a native object exists.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null);
		}

		public ExternalControlClockHand( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null);
		}

		public ExternalControlClockHand( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null);
		}

		/// <summary>
		/// The other object is also passed to the base constructor, which copies the base
		/// properties. _VCL_InitMembers copies the four defined here.
		/// </summary>
		public ExternalControlClockHand( Vcl.IVclContainer container, string property_name, ExternalControlClockHand other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other);
		}

		public ExternalControlClockHand( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null);
		}

		public ExternalControlClockHand( Vcl.IVclContainer container, IntPtr handle, ExternalControlClockHand other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other);
		}

		/// <summary>
		/// A null container means storage mode is not inherited. Setters write storage only while
		/// the handle is zero.
		/// </summary>
		public ExternalControlClockHand( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null);
		}

		/// <summary>
		/// Maps the native class name to this .NET type, once per application domain.
		/// </summary>
		static ExternalControlClockHand()
		{
			TGlobalMap.RegisterVclName("TILExternalControlClockHand", "Ixvotix.InstrumentLab.ExternalControlClockHand");
		}

		/// <summary>
		/// Has an empty body. Calling it makes the runtime run the static constructor, and with it
		/// the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Each slot records whether it was assigned separately from its value. This lets an
		/// explicitly stored default, such as Blue, be told apart from a slot that was never set.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Drawing.Color> SelectedColor;
			public VclTmpStorage<System.Drawing.Color> MouseOverColor;
			public VclTmpStorage<System.Drawing.Color> SelectedMouseOverColor;
			public VclTmpStorage<bool> Selected;

		}

	}
}
