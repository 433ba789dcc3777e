/*
 * A seconds hand that behaves as an ordinary ClockHand but reports different defaults: Discrete
 * defaults to true and Color to green. Each getter passes its own default to the base helper and
 * each setter defers to the base, so only the fallback value changes. The constructors forward
 * unchanged to ClockHand.
 */
namespace Ixvotix.InstrumentLab
{
	using System;
	using Vcl;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Drawing;

	[ ToolboxItem(false) , Description("Seconds clock hand properties class.")]
	public class SecondsClockHand : Ixvotix.InstrumentLab.ClockHand
	{
		static SecondsClockHand()
		{
			TGlobalMap.RegisterVclName("TILSecondsClockHand", "Ixvotix.InstrumentLab.SecondsClockHand");
		}

		public static new void ____ForceInit____()
		{
		}
		[ Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor)), DefaultValue(true), Description("Specifies if the hand is discrete."), Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public override bool Discrete
		{
			get
			{
				// true is the fallback passed to the base helper. It matches the DefaultValue
				// attribute, so the designer serializes Discrete only when it differs.
				return __VCL_Getter_Discrete( true );
			}

			set
			{
				base.Discrete = value;
			}
		}

		[ Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor)), DefaultValue(typeof(Color), "Green"), Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public override Color Color
		{
			get
			{
				// Green is the fallback here, kept in step with the DefaultValue attribute so an
				// unchanged color is not serialized.
				return __VCL_Getter_Color( Color.Green );
			}

			set
			{
				base.Color = value;
			}
		}
		public SecondsClockHand() : base()
		{
		}

		public SecondsClockHand( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SecondsClockHand( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public SecondsClockHand( Vcl.IVclContainer container, string property_name, SecondsClockHand other ) : base( container, property_name, other )
		{
		}

		public SecondsClockHand( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public SecondsClockHand( Vcl.IVclContainer container, IntPtr handle, SecondsClockHand other ) : base( container, handle, other )
		{
		}

		public SecondsClockHand( IntPtr handle ) : base( handle )
		{
		}
	}
}
