/*
 * Exposes a native tick-text element's Font, Visible and Angle settings to .NET. Visible and Angle
 * follow one path: reads try an assigned pending-value slot, then the native object through
 * LocalImports.InstrumentTicksText, then a fixed default. Writes go into the pending store
 * whenever one exists or no handle exists. VCL_PopulateFromStorage replays the assigned slots to
 * the native object once a handle exists, and VCL_PopulateStorage snapshots them back. Font is
 * handled apart from the store: it is a child ControlFont wrapper owned by this element, created
 * in _VCL_InitMembers, replaced on assignment and disposed with the element.
 */
using System;
using System.ComponentModel;

// Ixvotix.InstrumentLab.ILBaseUtilityElements
// Version: 8.0.0.30

namespace Ixvotix.InstrumentLab
{
	/*  Ixvotix.InstrumentLab.InstrumentTicksText = class(Ixvotix.SignalLab.ControlElement)
	Ticks text properties class.
	Ixvotix.InstrumentLab.InstrumentTicksText.Font = property (Ixvotix.BasicLab.ControlFont) { PUBLISHED, WRITE SetFont }
	Specifies the Font of the text.
	Ixvotix.InstrumentLab.InstrumentTicksText.Visible = property (boolean) { PUBLISHED, WRITE SetVisible; DEFAULT? True }
	Specifies if the text is visible.
	Ixvotix.InstrumentLab.InstrumentTicksText.Angle = property (single) { PUBLISHED, WRITE SetAngle; DEFAULT 0; MAX? 360; MIN? -360 }
	Specifies the angle of rotation of the text. */

	[ToolboxItem(false)]
	[Description( "Ticks text properties class." )]
	public class InstrumentTicksText : Ixvotix.SignalLab.ControlElement
	{
		/// <summary>
		/// Pending slots exist only for Visible and Angle. Font keeps its own state in its
		/// ControlFont child.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Visible;
			public Vcl.VclTmpStorage<Single> Angle;
		}
		/// <summary>
		/// Null while writes go to the native object. Set while Visible and Angle writes are
		/// buffered.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				// A snapshot is taken only when a handle exists; otherwise the new store starts
				// empty.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					Storage.Visible.Set( this.Visible );
					Storage.Angle.Set( this.Angle );
				}
				__VCL_TMP_Storage__ = Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr Handle = Get_Own_Handle();
			if( ( Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// Cleared before the setters run, so they take the native branch instead of
				// writing back into the store being drained.
				__VCL_TMP_Storage__ = null;
			    if( Storage.Visible.IsAssigned() )
			    	this.Visible = Storage.Visible.Get();
			    if( Storage.Angle.IsAssigned() )
			    	this.Angle = Storage.Angle.Get();
						
			}
			base.VCL_PopulateFromStorage();
		}
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Description( "Specifies the Font of the text." )]
		[Browsable( true )]
		public virtual Ixvotix.BasicLab.ControlFont Font
		{
			get
			{
				// Returns the owned wrapper itself, so callers share this instance.
				return __m_VCL_Font;
			}
			set
			{
			    // Keeps the old wrapper so it is disposed only after the replacement exists.
			    IDisposable OldValue = __m_VCL_Font;
					Remove_VCL_Child( __m_VCL_Font );
					// The new wrapper is built from the assigned font, with this element as owner
					// under the name Font. The assigned object itself is not kept.
					__m_VCL_Font = new Ixvotix.BasicLab.ControlFont( this, "Font", value );
			    // Disposes the old wrapper and then the passed-in font, so the caller's object
			    // must not be used after the assignment.
			    Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
					((Vcl.VclProperty)value).Dispose();
			}
		}
		/// <summary>
		/// The owned child wrapper. It is created by _VCL_InitMembers, replaced by the setter and
		/// disposed in __INT_Disposed.
		/// </summary>
		Ixvotix.BasicLab.ControlFont __m_VCL_Font;

		static InstrumentTicksText()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILInstrumentTicksText", "Ixvotix.InstrumentLab.InstrumentTicksText" );
		}

		public static void ____ForceInit____()
		{
		}
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Browsable( true )]
		[Description( "Specifies if the text is visible." )]
		public virtual bool Visible
		{
			get
			{
				// Falls back to false when there is neither an assigned stored value nor a handle.
				return __VCL_Getter_Visible( false );
			}
			set
			{
				// Without a handle or store, a store is created so the value is kept until a
				// native object exists.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Visible.Set( value );
					
					return;
				}
				
				LocalImports.InstrumentTicksText.ILBasicInstrument_o_TILInstrumentTicksText_o_SetProperty_o_Visible( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order is the assigned store slot, then the native getter through the handle, then
		/// the supplied default.
		/// </summary>
		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			if(  __VCL_TMP_Storage__ != null )
	      if( __VCL_TMP_Storage__.Visible.IsAssigned() )
        {
          return __VCL_TMP_Storage__.Visible.Get();
        }

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.InstrumentTicksText.ILBasicInstrument_o_TILInstrumentTicksText_o_GetProperty_o_Visible( Get_Own_Handle() );
			}

			return _default_value_;
		}
		[Browsable( true )]
		[System.ComponentModel.DefaultValue(0)]
		[Description( "Specifies the angle of rotation of the text." )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual Single Angle
		{
			get
			{
				// Returns 0 when nothing is stored and no handle exists.
				return __VCL_Getter_Angle( (Single)(0) );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					// No range check is made here. The value is stored or sent to the native
					// setter as given.
					__VCL_TMP_Storage__.Angle.Set( value );
					
					return;
				}
				
				LocalImports.InstrumentTicksText.ILBasicInstrument_o_TILInstrumentTicksText_o_SetProperty_o_Angle( Get_Own_Handle(), value );
			}
		}
		protected Single __VCL_Getter_Angle( Single _default_value_ )
		{
			if(  __VCL_TMP_Storage__ != null )
	      if( __VCL_TMP_Storage__.Angle.IsAssigned() )
        {
          return __VCL_TMP_Storage__.Angle.Get();
        }

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.InstrumentTicksText.ILBasicInstrument_o_TILInstrumentTicksText_o_GetProperty_o_Angle( Get_Own_Handle() );
			}

			return _default_value_;
		}
		public override void VCL_DestroyIntStorage()
		{
			// Drops buffered Visible and Angle values without applying them, and has the font
			// wrapper drop its own buffered state too.
			__VCL_TMP_Storage__ = null;
			((Vcl.VclProperty)__m_VCL_Font).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		void _VCL_InitMembers(Vcl.IVclContainer container, InstrumentTicksText other)
		{
			// Buffers from the start when the container is buffering.
			if( container != null )
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null ) 
			{
				// Copying from another instance gives this element a new font wrapper built from
				// the other's Font.
				__m_VCL_Font = new Ixvotix.BasicLab.ControlFont( this, "Font", other.Font);
			    // The assigned slots of a buffering source are copied. Otherwise the source's
			    // getters are read when it has storage or a handle.
			    if( other.__VCL_TMP_Storage__ != null )
			    {
			        if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
			            this.Visible = other.__VCL_TMP_Storage__.Visible.Get();
			        if( other.__VCL_TMP_Storage__.Angle.IsAssigned() )
			            this.Angle = other.__VCL_TMP_Storage__.Angle.Get();
						
			    }
			    else
			    if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			    {
			        this.Visible = other.Visible;
			        this.Angle = other.Angle;
						
			    }
			}
			else
			{
				// Without a source, a fresh font wrapper is created, so Font is set after every
				// constructor.
				__m_VCL_Font = new Ixvotix.BasicLab.ControlFont( this, "Font" );
			}
		}
		public InstrumentTicksText()
		{
			// Parameterless construction buffers every Visible and Angle write until
			// VCL_PopulateFromStorage.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public InstrumentTicksText( Vcl.IVclContainer container ):
			base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public InstrumentTicksText( Vcl.IVclContainer container, string property_name ):
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public InstrumentTicksText( Vcl.IVclContainer container, string property_name, InstrumentTicksText other ):
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public InstrumentTicksText( Vcl.IVclContainer container, System.IntPtr handle ):
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public InstrumentTicksText( Vcl.IVclContainer container, System.IntPtr handle, InstrumentTicksText other ):
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public InstrumentTicksText( System.IntPtr handle ):
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// The finalizer path passes false, marking it as not an explicit Dispose call.
		/// </summary>
		~InstrumentTicksText() { this.Dispose( false ); }
		protected override void __INT_Disposed(bool disposing)
		{
			// The owned font wrapper is disposed before the base class cleans up.
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ControlFont>( ref __m_VCL_Font );
			base.__INT_Disposed( disposing );
		}
	}

}
