/*
 * A drawing element for an analog clock hand driven by an external date/time input, exposing an
 * input pin, a hand settings object and a time source. While no native handle exists, TimeSource
 * is kept in a private temporary storage; once a handle exists, it goes straight to the native
 * object, and VCL_PopulateStorage and VCL_PopulateFromStorage move the value between the two.
 * GetEnumsData and SetEnumsData serialize TimeSource as the first slot, ahead of the base class's
 * enum values. Construction opens the native instance through _VCL_InitializeDefaults, which also
 * rebuilds the pin and hand; disposal tears down the pin, then the hand, then the base.
 */
namespace Ixvotix.InstrumentLab
{
	using System;
	using Vcl;
	using OpenWire.Proxy;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Drawing;

	[ ToolboxItem(false) , Description("Component element drawing external data analog clock hand.") , ToolboxBitmap( typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalClockHandElement.bmp" ) , TypeConverter(typeof(VCLCopmonentConverter))]
	public class ExternalClockHandElement : Ixvotix.InstrumentLab.BasicExternalClockHandElement
	{
		/// <summary>
		/// Sink pin for the date/time input. It is created and registered in
		/// _VCL_InitializeDefaults and again in the InputPin setter.
		/// </summary>
		private SinkPin __m_VCL_InputPin;
		static ExternalClockHandElement()
		{
			TGlobalMap.RegisterVclName("TILExternalClockHandElement", "Ixvotix.InstrumentLab.ExternalClockHandElement");
		}

		public static new void ____ForceInit____()
		{
		}
		/// <summary>
		/// True only while values are pending in the temporary storage.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ! ( __VCL_TMP_Storage__ == null );
		}
		/// <summary>
		/// TimeSource is read before the new storage is attached, so the getter still goes to the
		/// native object. Without a handle the slot stays unset, and the getter later falls back to
		/// its default. Existing storage is left untouched before the base populates its own.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					NewStorage.TimeSource.Set( this.TimeSource );
				}
				__VCL_TMP_Storage__ = NewStorage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Does nothing locally without a handle. The storage field is cleared before TimeSource is
		/// assigned, so the setter sees no storage and writes through to the native object rather
		/// than back into the cache. An unset slot leaves the native value as it is.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero )
			{
				if(__VCL_TMP_Storage__ != null)
				{
					__T_VCL_TMP_STORAGE__ Stored = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( Stored.TimeSource.IsAssigned() )
						this.TimeSource = Stored.TimeSource.Get();
				}
			}
		base.VCL_PopulateFromStorage();
		}
		[ Category("OpenWire") , Browsable( true ), Description("The date/time input pin of the component."), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}

			// The argument's pin is copied into a new pin owned by this element and registered,
			// and only then is the old pin disposed. Unlike Hand, the argument itself is not
			// disposed here.
			set
			{
				SinkPin 	LOldValue = __m_VCL_InputPin;
				
				
				__m_VCL_InputPin = new SinkPin( this, "InputPin", value );
				Pin.OWPinRegister( __m_VCL_InputPin );

				Vcl.VclProperty.DisposeElement<SinkPin>( ref LOldValue );
			}

		}
		private ExternalClockHand __m_VCL_Hand;
		[ Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor)), Description("Specifies the Clock Hand properties."), Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual ExternalClockHand Hand
		{
			get
			{
				return __m_VCL_Hand;
			}

			// Copies value into a new ExternalClockHand and disposes the argument, so the caller's
			// object is unusable after assignment.
			set
			{
				IDisposable LOldValue = __m_VCL_Hand;
				Remove_VCL_Child( __m_VCL_Hand );
				__m_VCL_Hand = new ExternalClockHand( this, "Hand", value );
				VclProperty.DisposeElement( ref LOldValue );
				value.Dispose();
			}

		}
		/// <summary>
		/// Null when no values are pending. It is allocated on demand by the TimeSource setter or
		/// VCL_PopulateStorage, and dropped by VCL_PopulateFromStorage or VCL_DestroyIntStorage.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		[ Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor)), DefaultValue(Ixvotix.InstrumentLab.TimeSource.Auto), Description("Specifies the time source."), Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		public virtual Ixvotix.InstrumentLab.TimeSource TimeSource
		{
			get
			{
				return __VCL_Getter_TimeSource( Ixvotix.InstrumentLab.TimeSource.Auto );
			}

			// Once storage exists, every write lands there, even if a handle has since appeared.
			// The native setter is reached only when there is a handle and no storage.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.TimeSource.Set( value );
					return;
				}
				LocalImports.ExternalClockHandElement.ILAnalogClock_o_TILExternalClockHandElement_o_SetProperty_o_TimeSource( this.Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Precedence is an assigned cached value first, then the native value when a handle
		/// exists, else the caller's default. For example, before the native instance is opened and
		/// with nothing set, TimeSource returns Auto.
		/// </summary>
		protected Ixvotix.InstrumentLab.TimeSource __VCL_Getter_TimeSource( Ixvotix.InstrumentLab.TimeSource _default_value_ )
		{
			if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.TimeSource.IsAssigned() )
				return __VCL_TMP_Storage__.TimeSource.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.ExternalClockHandElement.ILAnalogClock_o_TILExternalClockHandElement_o_GetProperty_o_TimeSource( Get_Own_Handle() );
			}
			return _default_value_;
		}
		[Browsable(false), DefaultValue((string)null), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}
		/// <summary>
		/// Slot 0 holds TimeSource and the base values follow from slot 1. With base values [3, 1]
		/// and TimeSource stored as 2, the result is [2, 3, 1]. Null is returned only when the base
		/// gives null and TimeSource is zero; a non-null base array is returned even when
		/// TimeSource is zero.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] LocalEnums = base.GetEnumsData();

			int LocalStoreSize = 1;
			if( LocalEnums != null )
			{
				LocalStoreSize += LocalEnums.Length;
			}
			int[] enums = new int[ LocalStoreSize ];

			bool IsEmpty = true;

			enums[ 0 ] = (int)this.TimeSource;
			if( (int)this.TimeSource != 0 )
			{
				IsEmpty = false;
			}

			if( LocalEnums == null )
			{
				if( IsEmpty )
					return null;
			}
			else
				for(int i = 0; i < LocalEnums.Length; i++ )
				{
					enums[ i + 1 ] = LocalEnums[ i ];
				}
			return enums;
		}

		/// <summary>
		/// Mirrors GetEnumsData: it reads TimeSource at start_index and hands the next index to the
		/// base. For [2, 3, 1] from index 0, it sets TimeSource from 2 and the base starts at 1. An
		/// index past the end returns without touching TimeSource or the base.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;

			this.TimeSource = (TimeSource)enums[ start_index ];
			base.SetEnumsData( enums, start_index +1 );
		}

		/// <summary>
		/// Own pin first, then the base; unregistering below keeps the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// The cache is dropped without being written to the native object, so any pending
		/// TimeSource value is lost.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			__m_VCL_Hand.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Skipped entirely while m_InUpdate is nonzero, as inside the root constructor. Otherwise
		/// it re-runs default initialization, which rebuilds the pin and hand, and drops cached
		/// storage unless called with FromAddRange.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public ExternalClockHandElement() : this( null, null, true ){ _VCL_InitializeDefaults(false, false); }
		/// <summary>
		/// m_InUpdate is raised around initialization, so OpenVcl gets false as its third argument
		/// unless m_FromDesignMode is set, and a MakeVCLInstance call during that span does
		/// nothing.
		/// </summary>
		public ExternalClockHandElement( System.ComponentModel.IComponent root ) : this( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}
		public ExternalClockHandElement( bool FormInitSection ) : this( null, null, false ){ _VCL_InitializeDefaults(FormInitSection, false); }
		/// <summary>
		/// Raises m_InLayerUpdate instead of m_InUpdate, so OpenVcl's third argument stays true
		/// whenever m_InUpdate is zero.
		/// </summary>
		public ExternalClockHandElement( System.ComponentModel.IComponent root, bool FormInitSection) : this( null, root, false)
		{ 
			m_InLayerUpdate++; 
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--; 
		}

		/// <summary>
		/// Base construction only; the public constructors call _VCL_InitializeDefaults afterwards.
		/// </summary>
		protected ExternalClockHandElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static private IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.InstrumentLab.Package.Get_Package();
		}

		/// <summary>
		/// Loads the native package and opens the native instance unless Opened is true. It then
		/// runs the base defaults with Opened true, so the base is told the instance is already
		/// open. A repeated call disposes the previous pin before creating and registering a new
		/// one, and replaces the hand with a fresh default one.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();

			if( ! Opened )
				OpenVcl( "TILExternalClockHandElement", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );

			base._VCL_InitializeDefaults(FormInitSection, true );
			Vcl.VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new SinkPin( this, "InputPin" );
			Pin.OWPinRegister( __m_VCL_InputPin );

			{
				IDisposable LOldValue = __m_VCL_Hand;
				Remove_VCL_Child( __m_VCL_Hand );
				__m_VCL_Hand = new ExternalClockHand( this, "Hand" );
				VclProperty.DisposeElement( ref LOldValue );
			}
		}

		~ExternalClockHandElement()
		{
			this.Dispose( false );
		}
		/// <summary>
		/// The pin goes through OWPinDispose before its element is disposed; the hand follows, then
		/// the base.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Pin.OWPinDispose( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<Ixvotix.InstrumentLab.ExternalClockHand>( ref __m_VCL_Hand );

			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Holds values set before a native handle exists; TimeSource is the only value cached
		/// here.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Ixvotix.InstrumentLab.TimeSource> TimeSource;
		}
	}
}
