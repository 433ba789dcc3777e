/*
 * Presents a segment gauge control whose LeadingZero flag and four nested settings objects belong
 * to a native instance reached through a handle. While no handle exists, LeadingZero is kept in a
 * private buffer. VCL_PopulateStorage snapshots the live value into that buffer, and
 * VCL_PopulateFromStorage replays it once a handle exists. Digits, Precision, Sign and Elements
 * are built in _VCL_InitializeDefaults, replaced by copy in their setters and disposed in
 * __INT_Disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvotix.InstrumentLab
{
	[Description("Abstract base class for segment gauge components.")]
	[ToolboxItem( false )]
	public class BasicSegmentGauge : CustomizableSegmentIndicator
	{
		/// <summary>
		/// Holds LeadingZero while buffered. IsAssigned separates a set value from an unset one,
		/// and an unset one falls through to the native value or the default.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> LeadingZero;
		}

		/// <summary>
		/// Non-null means LeadingZero writes go here instead of to the native instance.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	
		/// <summary>
		/// Links the native class name to this type. Calling the empty ____ForceInit____ is enough
		/// to make the runtime run this static constructor.
		/// </summary>
		static BasicSegmentGauge()
		{
    		Vcl.TGlobalMap.RegisterVclName("TILBasicSegmentGauge", "Ixvotix.InstrumentLab.BasicSegmentGauge");
		}
		
		public static void ____ForceInit____()
		{
		}

		protected override int GetIntColorType()
		{
			return 2;
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Creates the buffer only once. If a handle is live, it snapshots LeadingZero into the
		/// buffer so the value outlives the handle. A repeat call leaves an existing buffer as it
		/// is, and the base then buffers its own state.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ local = new __T_VCL_TMP_STORAGE__();
				__VCL_TMP_Storage__ = local;

				if( Get_Own_Handle() != System.IntPtr.Zero )
					local.LeadingZero.Set( this.LeadingZero );
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Acts only when a handle exists. The buffer field is nulled before the setter runs,
		/// because the setter writes into any non-null buffer and would store the value again
		/// rather than send it. Unassigned fields leave the native value alone.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _local_handle = Get_Own_Handle();
			if( _local_handle != System.IntPtr.Zero )
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ local = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;

					if( local.LeadingZero.IsAssigned() )
						this.LeadingZero = local.LeadingZero.Get();

				}

			base.VCL_PopulateFromStorage();
		}


		/// <summary>
		/// The setter copies the given object into a new one owned by this gauge, detaches and
		/// disposes the old one, then disposes the given object, so the caller must not use it
		/// after assignment. Precision, Sign and Elements follow the same pattern.
		/// </summary>
		SegmentGaugeDigits __m_VCL_Digits;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("Specifies the digits settings of the segment gauge.")]
		public virtual SegmentGaugeDigits Digits
		{
			get { return __m_VCL_Digits; }
			set
			{
				System.IDisposable local_old = __m_VCL_Digits;
				Remove_VCL_Child(__m_VCL_Digits);
				__m_VCL_Digits = new SegmentGaugeDigits(this, "Digits", value ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_old);
				value.Dispose();
			}
		}

		ScalePrecision __m_VCL_Precision;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("Specifies the precision settings of the segment gauge.")]
		public virtual ScalePrecision Precision
		{
			get { return __m_VCL_Precision; }
			set
			{
				System.IDisposable local_old = __m_VCL_Precision;
				Remove_VCL_Child(__m_VCL_Precision);
				__m_VCL_Precision = new ScalePrecision(this, "Precision", value ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_old);
				value.Dispose();
			}
		}

		SignSegment __m_VCL_Sign;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("Specifies the sign settings of the segment gauge.")]
		public virtual SignSegment Sign
		{
			get { return __m_VCL_Sign; }
			set
			{
				System.IDisposable local_old = __m_VCL_Sign;
				Remove_VCL_Child(__m_VCL_Sign);
				__m_VCL_Sign = new SignSegment(this, "Sign", value ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_old);
				value.Dispose();
			}
		}

		/// <summary>
		/// Serialized by its contents, unlike Digits, Precision and Sign, which are serialized as
		/// values.
		/// </summary>
		Ixvotix.BasicLab.GaugeComponentElements __m_VCL_Elements;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		[Description("Allows adding component elements.")]
		public virtual Ixvotix.BasicLab.GaugeComponentElements Elements
		{
			get { return __m_VCL_Elements; }
			set
			{
				System.IDisposable local_old = __m_VCL_Elements;
				Remove_VCL_Child(__m_VCL_Elements);
				__m_VCL_Elements = new Ixvotix.BasicLab.GaugeComponentElements(this, "Elements", value ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_old);
				value.Dispose();
			}
		}

		/// <summary>
		/// Without a handle, the setter creates the buffer. While a buffer exists, every write
		/// lands there, even with a live handle, until VCL_PopulateFromStorage clears it. Only with
		/// a handle and no buffer is the native instance written.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue(false)]
		[Description("Specifies if the leading zeros will be displayed.")]
		public virtual bool LeadingZero
		{
			get { return __VCL_Getter_LeadingZero( false ) ; }
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.LeadingZero.Set( value );
					return ;
				}

				LocalImports.BasicSegmentGauge.ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_LeadingZero( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Returns the buffered value if one is assigned, else the native value if a handle exists,
		/// else _default_value_. For example, with no handle and nothing set, LeadingZero reads
		/// false.
		/// </summary>
		protected bool __VCL_Getter_LeadingZero( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.LeadingZero.IsAssigned() )
					return __VCL_TMP_Storage__.LeadingZero.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.BasicSegmentGauge.ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_LeadingZero( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Discards the buffer without replaying it, so a buffered LeadingZero is lost. It then
		/// calls the same method on the four settings objects and on the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			__m_VCL_Digits.VCL_DestroyIntStorage();
			__m_VCL_Precision.VCL_DestroyIntStorage();
			__m_VCL_Sign.VCL_DestroyIntStorage();
			__m_VCL_Elements.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

    
		public BasicSegmentGauge() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// m_InUpdate is raised for the duration of default setup.
		/// </summary>
		public BasicSegmentGauge( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}
		public BasicSegmentGauge( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}
		public BasicSegmentGauge( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public BasicSegmentGauge( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		/// <summary>
		/// Does not call _VCL_InitializeDefaults, so the four settings fields stay null after this
		/// constructor alone.
		/// </summary>
		protected BasicSegmentGauge( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true );

			{
				// fInInit is saved and restored so the Size assignment cannot leave the init flag
				// changed. The 108 by 40 default is applied only when a handle exists.
				bool local_InInit = fInInit;
				if( Get_VCL_Handle() != System.IntPtr.Zero )
					Size = new System.Drawing.Size( 108, 40 );
				fInInit = local_InInit;
			}

			// Each settings object is swapped as in its setter: detach the old child, create a
			// default one, then dispose the old.
			System.IDisposable local_Digits_old = __m_VCL_Digits;
			Remove_VCL_Child(__m_VCL_Digits);
				__m_VCL_Digits = new SegmentGaugeDigits( this, "Digits" ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_Digits_old );

			System.IDisposable local_Precision_old = __m_VCL_Precision;
			Remove_VCL_Child(__m_VCL_Precision);
				__m_VCL_Precision = new ScalePrecision( this, "Precision" ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_Precision_old );

			System.IDisposable local_Sign_old = __m_VCL_Sign;
			Remove_VCL_Child(__m_VCL_Sign);
				__m_VCL_Sign = new SignSegment( this, "Sign" ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_Sign_old );

			System.IDisposable local_Elements_old = __m_VCL_Elements;
			Remove_VCL_Child(__m_VCL_Elements);
				__m_VCL_Elements = new Ixvotix.BasicLab.GaugeComponentElements( this, "Elements" ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_Elements_old );
		}
    
		~BasicSegmentGauge ()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes the four settings objects before the base releases its own state.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Vcl.VclProperty.DisposeElement<SegmentGaugeDigits>( ref __m_VCL_Digits );
			Vcl.VclProperty.DisposeElement<ScalePrecision>( ref __m_VCL_Precision );
			Vcl.VclProperty.DisposeElement<SignSegment>( ref __m_VCL_Sign );
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.GaugeComponentElements>( ref __m_VCL_Elements );
			base.__INT_Disposed( disposing );
		}

	}
}
