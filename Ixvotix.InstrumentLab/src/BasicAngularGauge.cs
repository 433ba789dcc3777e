/*
 * Wraps a native angular gauge control as a Windows Forms component. Its Color lives either in the
 * native control, reached through the LocalImports entry points, or in a private pending-storage
 * object while no native handle exists. The Color getter and setter choose the route by checking
 * that storage and Get_Own_Handle. VCL_PopulateStorage snapshots the native color into storage,
 * and VCL_PopulateFromStorage replays it once a handle exists. Eight sub-object wrappers are
 * created with defaults by _VCL_InitializeDefaults, replaced whole by their setters, and disposed
 * together in __INT_Disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// ToolboxItem(false) keeps this class off the designer toolbox.
	/// </summary>
	[ToolboxItem(false)]
    [Description("Abstract base class for angular gauge components.")]
	public class BasicAngularGauge : BasicMinMaxInstrument
	{
		/// <summary>
		/// BackColor is hidden from the property grid, the code editor and serialization. The
		/// error-level Obsolete attribute makes any compiled use of it a build error, and the
		/// accessors only forward to the base implementation.
		/// </summary>
		[Browsable(false)]
		[Obsolete( "This property is not supported", true )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}

			set
			{
				base.BackColor = value;
			}
		}

        protected override int GetIntColorType()
        {
            return (int)TVclIntColor.clBackColor;
        }

        /// <summary>
        /// True while a pending-storage object exists. That runs from VCL_PopulateStorage, or a
        /// Color set without a handle, until the next VCL_PopulateFromStorage or
        /// VCL_DestroyIntStorage.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }
        
        /// <summary>
        /// Holds property values assigned while no native handle exists; only Color is kept here,
        /// and IsAssigned tells whether a value was stored.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
			public VclTmpStorage<Color> Color;
        }

        /// <summary>
        /// Null when Color reads and writes go straight to the native control; non-null means they
        /// use this object instead.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        /// <summary>
        /// Snapshots the current color into storage; InvalidateHandle is only passed on to the
        /// base.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ temp_storage = new __T_VCL_TMP_STORAGE__();
                // Color is read here while the storage field is still null, so the getter fetches
                // it from the native control rather than from storage. Without a handle nothing is
                // copied, and the getter later falls back to its default.
                if( Get_Own_Handle() != IntPtr.Zero )
                {
						temp_storage.Color.Set( Color );
                }

                // An existing storage object is left as it is, so a second call does not overwrite
                // values already pending.
                __VCL_TMP_Storage__ = temp_storage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Replays pending values onto the native control once it has a handle; without a handle or
        /// without storage, only the base runs.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr hcontrol = Get_Own_Handle();
            if ( ( hcontrol != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ temp_storage = __VCL_TMP_Storage__;
                // The field is cleared before Color is assigned. With storage null and a handle
                // present, the Color setter sends the value to the native control; left set, the
                // setter would write it back into storage and nothing would reach the control.
                __VCL_TMP_Storage__ = null;

					if( temp_storage.Color.IsAssigned() )
						Color = temp_storage.Color.Get();
            }

            base.VCL_PopulateFromStorage();
        }


		/// <summary>
		/// Assigning builds a new ProportionalControlBorder bound to this gauge from the given
		/// value. It then disposes both the previous wrapper and the assigned object, so the caller
		/// must not use what it assigned afterwards.
		/// </summary>
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( UITypeEditor ))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the border settings.")]
		public virtual ProportionalControlBorder Border
		{
			get
			{
				return __m_VCL_Border;
			}

			set
			{
				// The old wrapper is kept in a local so it can be disposed only after its
				// replacement exists; Remove_VCL_Child detaches it from the child list first.
				IDisposable ptemp = __m_VCL_Border;
				Remove_VCL_Child( __m_VCL_Border );
				__m_VCL_Border = new ProportionalControlBorder( this, "Border", value );
				VclProperty.DisposeElement( ref ptemp );
				value.Dispose();
			}
		}

        private ProportionalControlBorder __m_VCL_Border;

		/// <summary>
		/// Caption, Glass, Scale, Ranges, Hand and Center setters follow the same
		/// replace-then-dispose steps as Border, including disposing the assigned object.
		/// </summary>
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( UITypeEditor ))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the caption settings.")]
		public virtual Caption Caption
		{
			get
			{
				return __m_VCL_Caption;
			}

			set
			{
				IDisposable ptemp = __m_VCL_Caption;
				Remove_VCL_Child( __m_VCL_Caption );
				__m_VCL_Caption = new Caption( this, "Caption", value );
				VclProperty.DisposeElement( ref ptemp );
				value.Dispose();
			}
		}

        private Caption __m_VCL_Caption;

		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( UITypeEditor ))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the glass settings.")]
		public virtual Glass Glass
		{
			get
			{
				return __m_VCL_Glass;
			}

			set
			{
				IDisposable ptemp = __m_VCL_Glass;
				Remove_VCL_Child( __m_VCL_Glass );
				__m_VCL_Glass = new Glass( this, "Glass", value );
				VclProperty.DisposeElement( ref ptemp );
				value.Dispose();
			}
		}

        private Glass __m_VCL_Glass;

		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( UITypeEditor ))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the scale settings.")]
		public virtual AngularGaugeScale Scale
		{
			get
			{
				return __m_VCL_Scale;
			}

			set
			{
				IDisposable ptemp = __m_VCL_Scale;
				Remove_VCL_Child( __m_VCL_Scale );
				__m_VCL_Scale = new AngularGaugeScale( this, "Scale", value );
				VclProperty.DisposeElement( ref ptemp );
				value.Dispose();
			}
		}

        private AngularGaugeScale __m_VCL_Scale;

		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( UITypeEditor ))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the ranges area settings.")]
		public virtual AnalogGaugeScaleRanges Ranges
		{
			get
			{
				return __m_VCL_Ranges;
			}

			set
			{
				IDisposable ptemp = __m_VCL_Ranges;
				Remove_VCL_Child( __m_VCL_Ranges );
				__m_VCL_Ranges = new AnalogGaugeScaleRanges( this, "Ranges", value );
				VclProperty.DisposeElement( ref ptemp );
				value.Dispose();
			}
		}

        private AnalogGaugeScaleRanges __m_VCL_Ranges;

		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( UITypeEditor ))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the gauge hand settings.")]
		public virtual AngularGaugeHand Hand
		{
			get
			{
				return __m_VCL_Hand;
			}

			set
			{
				IDisposable ptemp = __m_VCL_Hand;
				Remove_VCL_Child( __m_VCL_Hand );
				__m_VCL_Hand = new AngularGaugeHand( this, "Hand", value );
				VclProperty.DisposeElement( ref ptemp );
				value.Dispose();
			}
		}

        private AngularGaugeHand __m_VCL_Hand;

		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( UITypeEditor ))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the center settings of the gauge.")]
		public virtual AnalogInstrumentCenter Center
		{
			get
			{
				return __m_VCL_Center;
			}

			set
			{
				IDisposable ptemp = __m_VCL_Center;
				Remove_VCL_Child( __m_VCL_Center );
				__m_VCL_Center = new AnalogInstrumentCenter( this, "Center", value );
				VclProperty.DisposeElement( ref ptemp );
				value.Dispose();
			}
		}

        private AnalogInstrumentCenter __m_VCL_Center;

		/// <summary>
		/// Content visibility makes the designer serialize the members of the existing collection
		/// object rather than assign a new one; the setter otherwise follows the Border pattern.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		[Description("Allows adding component elements.")]
		public virtual AngularAnalogComponentElements Elements
		{
			get
			{
				return __m_VCL_Elements;
			}

			set
			{
				IDisposable ptemp = __m_VCL_Elements;
				Remove_VCL_Child( __m_VCL_Elements );
				__m_VCL_Elements = new AngularAnalogComponentElements( this, "Elements", value );
				VclProperty.DisposeElement( ref ptemp );
				value.Dispose();
			}
		}

        private AngularAnalogComponentElements __m_VCL_Elements;

		/// <summary>
		/// Resolves Color in priority order: a pending stored value, then the native control, then
		/// the caller's default. Example: a color set before the handle exists comes back from
		/// storage even though the native control never received it.
		/// </summary>
		protected Color __VCL_Getter_Color( Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Color.IsAssigned() ))
				return __VCL_TMP_Storage__.Color.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
			    return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.BasicAngularGauge.ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Color( Get_Own_Handle() ));
            else
			    return _default_value_;
		}

		[Browsable(true)]
		[Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof( System.Drawing.Color ), "LightGray")]
		[Description("Specifies the color of the gauge.")]
		public virtual Color Color
		{
			get
			{
                // LightGray matches the DefaultValue attribute, so a gauge with no handle and no
                // stored color reads as unchanged in the designer.
                return __VCL_Getter_Color( Color.LightGray );
			}

			set
			{
                // Without a handle, storage is created on demand so the value waits for
                // VCL_PopulateFromStorage; with a handle and no storage, the value goes straight
                // to the native side.
                if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Color.Set( value );
                else
					LocalImports.BasicAngularGauge.ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Color( Get_Own_Handle(), ( uint )( value.B + ( value.G << 8 ) + ( value.R << 16 ) + ( value.A << 24 )));
			}
		}

        /// <summary>
        /// Discards any pending Color without applying it, then clears each sub-object's own
        /// storage and the base's. All eight sub-object fields must be non-null here, which
        /// _VCL_InitializeDefaults ensures.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;

			__m_VCL_Border.VCL_DestroyIntStorage();
			__m_VCL_Caption.VCL_DestroyIntStorage();
			__m_VCL_Glass.VCL_DestroyIntStorage();
			__m_VCL_Scale.VCL_DestroyIntStorage();
			__m_VCL_Ranges.VCL_DestroyIntStorage();
			__m_VCL_Hand.VCL_DestroyIntStorage();
			__m_VCL_Center.VCL_DestroyIntStorage();
			__m_VCL_Elements.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Maps the native class name to this managed type name in TGlobalMap, once per type before
        /// its first use.
        /// </summary>
        static BasicAngularGauge()
        {
            TGlobalMap.RegisterVclName( "TILBasicAngularGauge", "Ixvotix.InstrumentLab.BasicAngularGauge" );
        }

        /// <summary>
        /// Has no body; calling it forces the static constructor, and so the registration above, to
        /// run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

		/// <summary>
		/// Passes true as the base's from_default flag, while the other public constructors pass
		/// false.
		/// </summary>
		public BasicAngularGauge() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BasicAngularGauge(IComponent root) : base( null, root, false )
		{
			// m_InUpdate is raised around default initialization and lowered after it; the
			// form-init flag is true exactly when a root is given.
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public BasicAngularGauge(IContainer container) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public BasicAngularGauge(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicAngularGauge(IComponent root, bool FormInitSection) : base( null, root, false )
		{
			// Brackets initialization with m_InLayerUpdate rather than m_InUpdate.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Skips _VCL_InitializeDefaults, so the sub-object fields stay null until a derived
		/// constructor calls it.
		/// </summary>
		protected BasicAngularGauge(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		/// <summary>
		/// Hides the base version and calls it with Opened set to true before creating this class's
		/// own defaults.
		/// </summary>
		protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			if( Get_VCL_Handle() != IntPtr.Zero )
			{
				// fInInit is saved and restored around the Size assignment so that whatever the
				// Size setter does to it does not outlast this call. The 160x160 default applies
				// only when a native handle exists.
				bool temp = fInInit;
				Size = new System.Drawing.Size(160, 160);
				fInInit = temp;
			}
			// Each sub-object goes through the same steps: keep the old one, detach it from the
			// child list, create a default bound to this gauge under its property name, then
			// dispose the old one.
			IDisposable ptemp;
			ptemp = __m_VCL_Border;
			Remove_VCL_Child( __m_VCL_Border );
			__m_VCL_Border = new ProportionalControlBorder( this, "Border" );
			VclProperty.DisposeElement( ref ptemp );
			ptemp = __m_VCL_Caption;
			Remove_VCL_Child( __m_VCL_Caption );
			__m_VCL_Caption = new Caption( this, "Caption" );
			VclProperty.DisposeElement( ref ptemp );
			ptemp = __m_VCL_Glass;
			Remove_VCL_Child( __m_VCL_Glass );
			__m_VCL_Glass = new Glass( this, "Glass" );
			VclProperty.DisposeElement( ref ptemp );
			ptemp = __m_VCL_Scale;
			Remove_VCL_Child( __m_VCL_Scale );
			__m_VCL_Scale = new AngularGaugeScale( this, "Scale" );
			VclProperty.DisposeElement( ref ptemp );
			ptemp = __m_VCL_Ranges;
			Remove_VCL_Child( __m_VCL_Ranges );
			__m_VCL_Ranges = new AnalogGaugeScaleRanges( this, "Ranges" );
			VclProperty.DisposeElement( ref ptemp );
			ptemp = __m_VCL_Hand;
			Remove_VCL_Child( __m_VCL_Hand );
			__m_VCL_Hand = new AngularGaugeHand( this, "Hand" );
			VclProperty.DisposeElement( ref ptemp );
			ptemp = __m_VCL_Center;
			Remove_VCL_Child( __m_VCL_Center );
			__m_VCL_Center = new AnalogInstrumentCenter( this, "Center" );
			VclProperty.DisposeElement( ref ptemp );
			ptemp = __m_VCL_Elements;
			Remove_VCL_Child( __m_VCL_Elements );
			__m_VCL_Elements = new AngularAnalogComponentElements( this, "Elements" );
			VclProperty.DisposeElement( ref ptemp );
		}

		/// <summary>
		/// The finalizer disposes with disposing set to false.
		/// </summary>
		~BasicAngularGauge()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes the eight sub-objects before the base's disposal runs.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			VclProperty.DisposeElement( ref __m_VCL_Border );
			VclProperty.DisposeElement( ref __m_VCL_Caption );
			VclProperty.DisposeElement( ref __m_VCL_Glass );
			VclProperty.DisposeElement( ref __m_VCL_Scale );
			VclProperty.DisposeElement( ref __m_VCL_Ranges );
			VclProperty.DisposeElement( ref __m_VCL_Hand );
			VclProperty.DisposeElement( ref __m_VCL_Center );
			VclProperty.DisposeElement( ref __m_VCL_Elements );
			base.__INT_Disposed(disposing);
		}

	}
}
