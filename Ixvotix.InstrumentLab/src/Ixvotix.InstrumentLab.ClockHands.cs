/*
 * Wraps a native clock-hands object as a design-time property that owns three child hand objects:
 * hours, minutes and seconds. Every constructor runs its base constructor and then
 * _VCL_InitMembers, which either copies the three hands from another instance or builds fresh
 * ones, so all three fields are set once construction ends. Each property setter replaces its
 * child with a new copy bound to this object, then disposes both the previous child and the
 * argument. Storage teardown and disposal both reach the three children before the base class.
 */
namespace Ixvotix.InstrumentLab
{
	using System;
	using Vcl;
	using System.ComponentModel;
	using System.Drawing.Design;

	[ ToolboxItem(false) , Description("Clock hands properties class.")]
	public class ClockHands : Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// Runs once, before the type is first used, and records the mapping between the native
		/// class name and this managed type name.
		/// </summary>
		static ClockHands()
		{
			TGlobalMap.RegisterVclName("TILClockHands", "Ixvotix.InstrumentLab.ClockHands");
		}

		/// <summary>
		/// The body is empty; calling any static member runs the static constructor first, so a
		/// call here is enough to force the name registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		private Ixvotix.InstrumentLab.ClockHand __m_VCL_Hours;
		[ Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor)), Description("Specifies the hours hand settings."), Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual Ixvotix.InstrumentLab.ClockHand Hours
		{
			get
			{
				return __m_VCL_Hours;
			}

			// The argument is not kept. Its settings are copied into a new hand bound to this
			// object under the name "Hours", and the argument is then disposed, so a caller must
			// not use the object it assigned. The old child is taken out of the child list before
			// the replacement is built, and it is disposed only after the replacement exists.
			set
			{
				IDisposable LOldValue = __m_VCL_Hours;
				Remove_VCL_Child( __m_VCL_Hours );
				__m_VCL_Hours = new Ixvotix.InstrumentLab.ClockHand( this, "Hours", value );
				VclProperty.DisposeElement( ref LOldValue );
				value.Dispose();
			}

		}
		private Ixvotix.InstrumentLab.ClockHand __m_VCL_Minutes;
		[ Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor)), Description("Specifies the minutes hand settings."), Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual Ixvotix.InstrumentLab.ClockHand Minutes
		{
			get
			{
				return __m_VCL_Minutes;
			}

			// Same copy-then-dispose order as Hours, so the assigned object is also disposed here.
			set
			{
				IDisposable LOldValue = __m_VCL_Minutes;
				Remove_VCL_Child( __m_VCL_Minutes );
				__m_VCL_Minutes = new Ixvotix.InstrumentLab.ClockHand( this, "Minutes", value );
				VclProperty.DisposeElement( ref LOldValue );
				value.Dispose();
			}

		}
		private Ixvotix.InstrumentLab.SecondsClockHand __m_VCL_Seconds;
		[ Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor)), Description("Specifies the seconds hand settings."), Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual Ixvotix.InstrumentLab.SecondsClockHand Seconds
		{
			get
			{
				return __m_VCL_Seconds;
			}

			// Same pattern, but it builds a SecondsClockHand so the seconds hand keeps its own
			// defaults.
			set
			{
				IDisposable LOldValue = __m_VCL_Seconds;
				Remove_VCL_Child( __m_VCL_Seconds );
				__m_VCL_Seconds = new Ixvotix.InstrumentLab.SecondsClockHand( this, "Seconds", value );
				VclProperty.DisposeElement( ref LOldValue );
				value.Dispose();
			}

		}
		/// <summary>
		/// Children are handled first and the base last. All three fields must already be set,
		/// which every constructor ensures through _VCL_InitMembers.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Hours.VCL_DestroyIntStorage();

			__m_VCL_Minutes.VCL_DestroyIntStorage();

			__m_VCL_Seconds.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// When other is given, each hand is copied from the matching hand of other; when it is
		/// null, each hand is built with its own defaults. The seconds field is a SecondsClockHand
		/// in both branches.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ClockHands other )
		{
			if( other != null )
			{
				__m_VCL_Hours = new Ixvotix.InstrumentLab.ClockHand( this, "Hours", other.Hours );
				__m_VCL_Minutes = new Ixvotix.InstrumentLab.ClockHand( this, "Minutes", other.Minutes );
				__m_VCL_Seconds = new Ixvotix.InstrumentLab.SecondsClockHand( this, "Seconds", other.Seconds );
			}
			else
			{
				__m_VCL_Hours = new Ixvotix.InstrumentLab.ClockHand( this, "Hours" );
				__m_VCL_Minutes = new Ixvotix.InstrumentLab.ClockHand( this, "Minutes" );
				__m_VCL_Seconds = new Ixvotix.InstrumentLab.SecondsClockHand( this, "Seconds" );
			}
		}

		public ClockHands() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public ClockHands( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ClockHands( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ClockHands( Vcl.IVclContainer container, string property_name, ClockHands other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Handle-based constructors differ from the others only in what the base receives; member
		/// setup is the same.
		/// </summary>
		public ClockHands( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ClockHands( Vcl.IVclContainer container, IntPtr handle, ClockHands other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ClockHands( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Finalizer path: disposing is false when __INT_Disposed runs from here.
		/// </summary>
		~ClockHands()
		{
			this.Dispose( false );
		}
		/// <summary>
		/// Children are disposed first, then the base class.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement<Ixvotix.InstrumentLab.ClockHand>( ref __m_VCL_Hours );
			Vcl.VclProperty.DisposeElement<Ixvotix.InstrumentLab.ClockHand>( ref __m_VCL_Minutes );
			Vcl.VclProperty.DisposeElement<Ixvotix.InstrumentLab.SecondsClockHand>( ref __m_VCL_Seconds );

			base.__INT_Disposed( disposing );
		}
	}
}
