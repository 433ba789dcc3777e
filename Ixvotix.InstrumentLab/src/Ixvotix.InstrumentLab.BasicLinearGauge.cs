/*
 * Wraps a native linear-gauge object behind a .NET component whose properties either talk to the
 * native instance through its handle or, while no handle exists, park their values in a private
 * temporary store. Each scalar property (Color, Curved) is read from the store first, then from
 * the native object, then from a fixed default. VCL_PopulateStorage snapshots those values into
 * the store, and VCL_PopulateFromStorage replays them once a handle is available. Nine sub-objects
 * (border, scale, caption, glass, rail, hand, ranges, rotation, elements) are created in
 * _VCL_InitializeDefaults, replaced by their property setters, and disposed together in
 * __INT_Disposed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	/// <summary>Abstract base class for linear gauge components.</summary>
    [System.ComponentModel.ToolboxItem(false)]
	
	[System.ComponentModel.Description("Abstract base class for linear gauge components.")]
	public class BasicLinearGauge : BasicMinMaxInstrument
	{
		/// <summary>
		/// Runs once before the type is first used and records the pairing of the native class name
		/// with this .NET type name in the global map.
		/// </summary>
		static BasicLinearGauge()
		{
			TGlobalMap.RegisterVclName( "TILBasicLinearGauge", "Ixvotix.InstrumentLab.BasicLinearGauge" );
		}

		/// <summary>
		/// Empty on purpose: calling any static member forces the static constructor above to run,
		/// so callers can trigger the name registration early.
		/// </summary>
		public static	void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Hidden from the designer and the property grid, and marked obsolete with error set to
		/// true, so any compile-time use of BackColor on this type fails; at run time it just
		/// forwards to the base control.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden ) ]
		[System.ComponentModel.Browsable(false) ]
		[System.Obsolete( "This property is not supported", true ) ]
		[System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never ) ]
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

		protected override int 	GetIntColorType()
        {
          return 2;
        }
        
		public override bool 	Get_Has_Storage()
		{
		  // True only while a pending value store exists, which means the native handle was absent
		  // when a property was set, or a snapshot was taken.
		  if(__VCL_TMP_Storage__ == null ) return false;
		    return true;
		}

		public override void 	VCL_PopulateStorage( bool InvalidateHandle ) 
		{
				if( __VCL_TMP_Storage__ == null ) 
				{
					// The store is created even when there is no handle; in that case it stays
					// empty and the getters fall back to their defaults.
					__T_VCL_TMP_STORAGE__ _Storage = new __T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != IntPtr.Zero ) 
					{
						// Copy the live native values so they survive until
						// VCL_PopulateFromStorage writes them back.
						_Storage.Color.Set( Color );
						_Storage.Curved.Set( Curved );
					}
					this.__VCL_TMP_Storage__ = _Storage;
				}
			base.VCL_PopulateStorage( InvalidateHandle ); 
		}

		public override void 	VCL_PopulateFromStorage() 
		{
			IntPtr instance = Get_Own_Handle();
			if( instance != IntPtr.Zero && __VCL_TMP_Storage__ != null ) 
			{
                // The field is cleared before the values are reapplied; otherwise the Color and
                // Curved setters would see a non-null store and write back into it instead of
                // calling the native object.
                __T_VCL_TMP_STORAGE__ _Storage = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;
				// Only slots that were actually set are pushed, so unset properties keep the
				// native object's own values.
				if( _Storage.Color.IsAssigned() ) Color = _Storage.Color.Get();
				if( _Storage.Curved.IsAssigned() ) Curved = _Storage.Curved.Get();
			}
			base.VCL_PopulateFromStorage(); 
		}

	   /// <summary>Specifies the border settings.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the border settings.")]
	   public virtual Ixvotix.BasicLab.RectControlBorder Border
	   {
		get { return __m_VCL_Border; }
		set
		{
		  // Each sub-object setter follows the same order: keep the old wrapper, detach it from
		  // the child list, build a new wrapper bound to this gauge from the passed object,
		  // dispose the old one, then dispose the passed object. The caller's argument is
		  // therefore disposed and must not be reused or be null.
		  IDisposable previous = __m_VCL_Border;
		  Remove_VCL_Child( __m_VCL_Border );
		  __m_VCL_Border = new Ixvotix.BasicLab.RectControlBorder( this, "Border", value );
		  VclProperty.DisposeElement( ref previous );
		  value.Dispose();
		}
	   }

		/// <summary>
		/// Holds the current border wrapper; it is replaced rather than mutated by the setter and
		/// by _VCL_InitializeDefaults.
		/// </summary>
		private Ixvotix.BasicLab.RectControlBorder  __m_VCL_Border;

	   /// <summary>Specifies the scale settings.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the scale settings.")]
	   public virtual ReversibleGaugeScale Scale
	   {
		get { return __m_VCL_Scale; }
		set
		{
		  IDisposable previous = __m_VCL_Scale;
		  Remove_VCL_Child( __m_VCL_Scale );
		  __m_VCL_Scale = new ReversibleGaugeScale( this, "Scale", value );
		  VclProperty.DisposeElement( ref previous );
		  value.Dispose();
		}
	   }

		private ReversibleGaugeScale  __m_VCL_Scale;

	   /// <summary>Specifies the caption settings.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the caption settings.")]
	   public virtual Ixvotix.BasicLab.VerticalCaption Caption
	   {
		get { return __m_VCL_Caption; }
		set
		{
		  IDisposable previous = __m_VCL_Caption;
		  Remove_VCL_Child( __m_VCL_Caption );
		  __m_VCL_Caption = new Ixvotix.BasicLab.VerticalCaption( this, "Caption", value );
		  VclProperty.DisposeElement( ref previous );
		  value.Dispose();
		}
	   }

		private Ixvotix.BasicLab.VerticalCaption  __m_VCL_Caption;

	   /// <summary>Specifies the glass settings.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the glass settings.")]
	   public virtual Glass Glass
	   {
		get { return __m_VCL_Glass; }
		set
		{
		  IDisposable previous = __m_VCL_Glass;
		  Remove_VCL_Child( __m_VCL_Glass );
		  __m_VCL_Glass = new Glass( this, "Glass", value );
		  VclProperty.DisposeElement( ref previous );
		  value.Dispose();
		}
	   }

		private Glass  __m_VCL_Glass;

	   /// <summary>Specifies the hand rail settings.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the hand rail settings.")]
	   public virtual LinearGaugeRail Rail
	   {
		get { return __m_VCL_Rail; }
		set
		{
		  IDisposable previous = __m_VCL_Rail;
		  Remove_VCL_Child( __m_VCL_Rail );
		  __m_VCL_Rail = new LinearGaugeRail( this, "Rail", value );
		  VclProperty.DisposeElement( ref previous );
		  value.Dispose();
		}
	   }

		private LinearGaugeRail  __m_VCL_Rail;

	   /// <summary>Specifies the hand settings.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the hand settings.")]
	   public virtual OptionalLinearGaugeHand Hand
	   {
		get { return __m_VCL_Hand; }
		set
		{
		  IDisposable previous = __m_VCL_Hand;
		  Remove_VCL_Child( __m_VCL_Hand );
		  __m_VCL_Hand = new OptionalLinearGaugeHand( this, "Hand", value );
		  VclProperty.DisposeElement( ref previous );
		  value.Dispose();
		}
	   }

		private OptionalLinearGaugeHand  __m_VCL_Hand;

	   /// <summary>Specifies the ranges area settings.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the ranges area settings.")]
	   public virtual AnalogGaugeScaleRanges Ranges
	   {
		get { return __m_VCL_Ranges; }
		set
		{
		  IDisposable previous = __m_VCL_Ranges;
		  Remove_VCL_Child( __m_VCL_Ranges );
		  __m_VCL_Ranges = new AnalogGaugeScaleRanges( this, "Ranges", value );
		  VclProperty.DisposeElement( ref previous );
		  value.Dispose();
		}
	   }

		private AnalogGaugeScaleRanges  __m_VCL_Ranges;

	   /// <summary>Specifies the rotation settings.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the rotation settings.")]
	   public virtual Rotation Rotation
	   {
		get { return __m_VCL_Rotation; }
		set
		{
		  IDisposable previous = __m_VCL_Rotation;
		  Remove_VCL_Child( __m_VCL_Rotation );
		  __m_VCL_Rotation = new Rotation( this, "Rotation", value );
		  VclProperty.DisposeElement( ref previous );
		  value.Dispose();
		}
	   }

		private Rotation  __m_VCL_Rotation;

	   /// <summary>Allows adding component elements.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Allows adding component elements.")]
	   public virtual Ixvotix.BasicLab.LinearAnalogComponentElements Elements
	   {
		// Serialized as Content, unlike the other sub-objects, so the designer writes out the
		// collection's members instead of assigning a new object.
		get { return __m_VCL_Elements; }
		set
		{
		  IDisposable previous = __m_VCL_Elements;
		  Remove_VCL_Child( __m_VCL_Elements );
		  __m_VCL_Elements = new Ixvotix.BasicLab.LinearAnalogComponentElements( this, "Elements", value );
		  VclProperty.DisposeElement( ref previous );
		  value.Dispose();
		}
	   }

		private Ixvotix.BasicLab.LinearAnalogComponentElements  __m_VCL_Elements;

	   /// <summary>Specifies the color of the gauge.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(typeof( System.Drawing.Color ), "LightGray")]
		[System.ComponentModel.Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the color of the gauge.")]
		public virtual System.Drawing.Color Color
		{
			// LightGray is the fallback when neither the store nor a native handle can supply a
			// value, matching the DefaultValue attribute.
			get { return __VCL_Getter_Color( Color.LightGray ) ; }
			set
			{
				// Without a handle the value cannot reach the native object, so a store is created
				// on demand. Once any store exists, even with a live handle, writes go to the
				// store and the native object is not touched until VCL_PopulateFromStorage runs.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) 
				{ 
					__VCL_TMP_Storage__.Color.Set( value ); 
					return; 
				}
				// Packs ARGB into one unsigned 32-bit value with alpha in the top byte. For
				// LightGray (A 255, R 211, G 211, B 211) the result is 0xFFD3D3D3; A shifted by 24
				// overflows int into a negative number in the default unchecked context, but the
				// cast to uint keeps the same bit pattern.
				Ixvotix.InstrumentLab.LocalImports.BasicLinearGauge.ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Color( Get_Own_Handle(), (uint)( value.B + ( value.G << 8 ) + ( value.R << 16 ) + ( value.A << 24 ) ) );
			}
		}

		/// <summary>
		/// Returns the pending stored value if one was assigned, otherwise converts the native
		/// packed color back into a Color, otherwise the supplied default. For example, setting Red
		/// before the handle exists and then reading gives Red from the store.
		/// </summary>
		protected Color __VCL_Getter_Color( Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Color.IsAssigned() ) return __VCL_TMP_Storage__.Color.Get() ;
			if( Get_Own_Handle() != IntPtr.Zero ) 
			{ 
				return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.BasicLinearGauge.ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Color( Get_Own_Handle() ) ); 
			}
			return _default_value_;
		}

	   /// <summary>Specifies if the gauge will be curved.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue( true )]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies if the gauge will be curved.")]
		public virtual bool Curved
		{
			get { return __VCL_Getter_Curved( true ) ; }
			set
			{
				// Same store-or-native routing as the Color setter: with no handle the flag is
				// kept in the store until it can be replayed.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) 
				{ 
					__VCL_TMP_Storage__.Curved.Set( value ); 
					return; 
				}
				Ixvotix.InstrumentLab.LocalImports.BasicLinearGauge.ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Curved( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Same precedence as the color getter: stored value, then native value, then the default,
		/// which is true for Curved.
		/// </summary>
		protected System.Boolean __VCL_Getter_Curved( System.Boolean _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Curved.IsAssigned() ) return __VCL_TMP_Storage__.Curved.Get() ;
			if( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.InstrumentLab.LocalImports.BasicLinearGauge.ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Curved( Get_Own_Handle() );
			return _default_value_ ;
		}

		public override void 	VCL_DestroyIntStorage()
		{
            	// Discards any pending values without applying them, then cascades the discard to
            	// every sub-object and finally to the base class.
            	__VCL_TMP_Storage__ = null;
			__m_VCL_Border.VCL_DestroyIntStorage();
			__m_VCL_Scale.VCL_DestroyIntStorage();
			__m_VCL_Caption.VCL_DestroyIntStorage();
			__m_VCL_Glass.VCL_DestroyIntStorage();
			__m_VCL_Rail.VCL_DestroyIntStorage();
			__m_VCL_Hand.VCL_DestroyIntStorage();
			__m_VCL_Ranges.VCL_DestroyIntStorage();
			__m_VCL_Rotation.VCL_DestroyIntStorage();
  			__m_VCL_Elements.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

        /// <summary>
        /// Holds one optional slot per scalar property; IsAssigned separates a value that was never
        /// set from one set to its default, so only real assignments are replayed.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
				public VclTmpStorage<System.Drawing.Color> Color;
				public VclTmpStorage<System.Boolean> Curved;
        }
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;			

		/// <summary>
		/// Passes true as from_default to the base and initializes without a form-init section,
		/// outside any update bracket.
		/// </summary>
		public BasicLinearGauge() : 
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BasicLinearGauge( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
		    // The update counter is raised around default initialization and lowered again, so
		    // property changes made while the defaults are built happen inside an update bracket.
		    m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
		    m_InUpdate --;
		}

		public BasicLinearGauge( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
		    m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
		    m_InUpdate --;
		}
		
		public BasicLinearGauge( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicLinearGauge( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
		    // This overload brackets initialization with the layer-update counter instead of the
		    // general update counter.
		    m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
		    m_InLayerUpdate --;
		}

		/// <summary>
		/// Only forwards to the base; it does not call _VCL_InitializeDefaults, so the sub-object
		/// fields stay unset until something else initializes them.
		/// </summary>
		protected BasicLinearGauge( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The base defaults are set up first with Opened fixed to true, so this level builds
			// on an initialized base.
			base._VCL_InitializeDefaults( FormInitSection, true );
			bool fInInitBak;
			IntPtr instance = Get_VCL_Handle();
			if( instance != IntPtr.Zero ) 
		    {
		      // Setting Size can alter fInInit, so its value is saved and restored to keep the
		      // initialization state unchanged by the resize.
		      fInInitBak = fInInit;
			  // Default footprint is 60 wide by 250 high, applied only when a native handle
			  // already exists.
			  Size = new System.Drawing.Size( (int)60, (int)250 );
		      fInInit = fInInitBak;
		    }
			// Each sub-object is rebuilt in the same keep, detach, create, dispose order as the
			// property setters, but from defaults only, so calling this again replaces all nine
			// with fresh default wrappers.
			IDisposable __m_VCL_BorderPrevious = __m_VCL_Border;
			Remove_VCL_Child( __m_VCL_Border );
			__m_VCL_Border = new Ixvotix.BasicLab.RectControlBorder( this, "Border" );
			VclProperty.DisposeElement( ref __m_VCL_BorderPrevious );
			IDisposable __m_VCL_ScalePrevious = __m_VCL_Scale;
			Remove_VCL_Child( __m_VCL_Scale );
			__m_VCL_Scale = new ReversibleGaugeScale( this, "Scale" );
			VclProperty.DisposeElement( ref __m_VCL_ScalePrevious );
			IDisposable __m_VCL_CaptionPrevious = __m_VCL_Caption;
			Remove_VCL_Child( __m_VCL_Caption );
			__m_VCL_Caption = new Ixvotix.BasicLab.VerticalCaption( this, "Caption" );
			VclProperty.DisposeElement( ref __m_VCL_CaptionPrevious );
			IDisposable __m_VCL_GlassPrevious = __m_VCL_Glass;
			Remove_VCL_Child( __m_VCL_Glass );
			__m_VCL_Glass = new Glass( this, "Glass" );
			VclProperty.DisposeElement( ref __m_VCL_GlassPrevious );
			IDisposable __m_VCL_RailPrevious = __m_VCL_Rail;
			Remove_VCL_Child( __m_VCL_Rail );
			__m_VCL_Rail = new LinearGaugeRail( this, "Rail" );
			VclProperty.DisposeElement( ref __m_VCL_RailPrevious );
			IDisposable __m_VCL_HandPrevious = __m_VCL_Hand;
			Remove_VCL_Child( __m_VCL_Hand );
			__m_VCL_Hand = new OptionalLinearGaugeHand( this, "Hand" );
			VclProperty.DisposeElement( ref __m_VCL_HandPrevious );
			IDisposable __m_VCL_RangesPrevious = __m_VCL_Ranges;
			Remove_VCL_Child( __m_VCL_Ranges );
			__m_VCL_Ranges = new AnalogGaugeScaleRanges( this, "Ranges" );
			VclProperty.DisposeElement( ref __m_VCL_RangesPrevious );
			IDisposable __m_VCL_RotationPrevious = __m_VCL_Rotation;
			Remove_VCL_Child( __m_VCL_Rotation );
			__m_VCL_Rotation = new Rotation( this, "Rotation" );
			VclProperty.DisposeElement( ref __m_VCL_RotationPrevious );
			IDisposable __m_VCL_ElementsPrevious = __m_VCL_Elements;
			Remove_VCL_Child( __m_VCL_Elements );
			__m_VCL_Elements = new Ixvotix.BasicLab.LinearAnalogComponentElements( this, "Elements" );
			VclProperty.DisposeElement( ref __m_VCL_ElementsPrevious );
		}
		
		/// <summary>
		/// The finalizer runs the dispose path with disposing false, so the sub-object release
		/// below also happens when the component was never disposed explicitly.
		/// </summary>
		~BasicLinearGauge() { Dispose( false ); }
		
		protected override void __INT_Disposed( bool disposing ) 
		{
			// Releases the nine sub-object wrappers before handing off to the base, which keeps
			// the children from outliving the gauge's own teardown.
			VclProperty.DisposeElement( ref __m_VCL_Border );
			VclProperty.DisposeElement( ref __m_VCL_Scale );
			VclProperty.DisposeElement( ref __m_VCL_Caption );
			VclProperty.DisposeElement( ref __m_VCL_Glass );
			VclProperty.DisposeElement( ref __m_VCL_Rail );
			VclProperty.DisposeElement( ref __m_VCL_Hand );
			VclProperty.DisposeElement( ref __m_VCL_Ranges );
			VclProperty.DisposeElement( ref __m_VCL_Rotation );
			VclProperty.DisposeElement( ref __m_VCL_Elements );
			base.__INT_Disposed( disposing );
		}
	}
}
