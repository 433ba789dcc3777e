/*
 * Wraps a native precision timer object as a property class that a designer can show. Its
 * frequency and availability values are read-only and come from native code through the object's
 * own handle. The static constructor maps the native class name to this managed type. The
 * constructors only forward to the base class, which attaches the wrapper to a container, to a
 * property name or to an existing handle.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Ixvotix.BasicLab;

using Vcl;
using OpenWire.Proxy;

namespace Ixvotix
{
	namespace TimingLab
	{
		[ToolboxItem( false )]
		[Description("Precision timer properties class.")]
		public class PrecisionTimer : Vcl.EnabledPersistent
		{
			/// <summary>
			/// Runs once, before the type is first used, so the name mapping is in place before any
			/// instance is built.
			/// </summary>
			static PrecisionTimer()
			{
				TGlobalMap.RegisterVclName( "TTLPrecisionTimer", "Ixvotix.TimingLab.PrecisionTimer" );
			}

			/// <summary>
			/// The body is empty; calling it only makes the runtime run the static constructor
			/// above.
			/// </summary>
			static new public void ____ForceInit____()
			{
			}
			                           
			[Description("Returns the frequency of the precision timer if available.")]
			[Browsable(false)]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
			public virtual Int64 Frequency
			{
				get
				{
					// Each read crosses into native code, and the value is never cached here.
					return TimingLab.LocalImports.PrecisionTimer.TLStopWatch_o_TTLPrecisionTimer_o_GetProperty_o_Frequency( Get_Own_Handle() );
				}
			}

			[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
			[Browsable(false)]
			[Description("Indicates if a precision timer is available.")]
			public virtual bool Available
			{
				get
				{
					// The answer comes straight from native code for the current handle on every
					// read.
					return TimingLab.LocalImports.PrecisionTimer.TLStopWatch_o_TTLPrecisionTimer_o_GetProperty_o_Available( Get_Own_Handle() );
				}
			}


			public PrecisionTimer() : base()
			{
			}

			public PrecisionTimer( Vcl.IVclContainer container ) : base( container )
			{
			}

			public PrecisionTimer( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
			{
			}

			public PrecisionTimer( Vcl.IVclContainer container, string property_name, PrecisionTimer other ) : base( container, property_name, other )
			{
			}

			public PrecisionTimer( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
			{
			}

			public PrecisionTimer( Vcl.IVclContainer container, IntPtr handle, PrecisionTimer other ) : base( container, handle, other )
			{
			}

			public PrecisionTimer( IntPtr handle ) : base( handle )
			{
			}

		}
	}
}
