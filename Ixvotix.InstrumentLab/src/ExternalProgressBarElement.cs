/*
 * Wraps a native progress-bar element reached through a handle, exposing Value, Min and Max plus
 * an InputPin sink pin. Property writes go to the native object through the LocalImports entry
 * points when a handle exists. Otherwise they are held in a temporary buffer until
 * VCL_PopulateFromStorage applies them or VCL_DestroyIntStorage drops them. Every constructor
 * except the protected one runs _VCL_InitializeDefaults. That method loads the package, opens the
 * native class by name and creates a fresh registered input pin. Disposal releases that pin before
 * the base class cleans up.
 */
using System;

namespace Ixvotix.InstrumentLab
{
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder),"Ixvotix.InstrumentLab.ExternalProgressBarElement.bmp")]
	[System.ComponentModel.Description("Component element drawing external data progress bar.")]
	[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ))]
	[System.ComponentModel.ToolboxItem(false)]

	public class ExternalProgressBarElement : Ixvotix.InstrumentLab.ProgressBarElement
	{
		/// <summary>
		/// Maps the native class name to this .NET type name in Vcl.TGlobalMap, once, before the
		/// type is first used.
		/// </summary>
		static ExternalProgressBarElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILExternalProgressBarElement", "Ixvotix.InstrumentLab.ExternalProgressBarElement" );
		}

		/// <summary>
		/// Has no body; calling it forces the static constructor to run, so the name mapping exists
		/// before any instance is made.
		/// </summary>
		static public new void ____ForceInit____()
		{
			// void
		}


		/// <summary>
		/// Replaced on every _VCL_InitializeDefaults call and by the setter, and released in
		/// __INT_Disposed.
		/// </summary>
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("The real or ranged real input pin of the component.")]
		virtual public OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin; }
			// Releases the current pin, then builds and registers a new SinkPin from the given
			// value under the name InputPin; the field holds that new pin, not the caller's
			// object.
			set
			{
				OpenWire.Proxy.SinkPin OldValue = InputPin;
				Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);

				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
				OldValue.Dispose();
			}
		}

		protected override int GetIntColorType()
		{
			return 2;
		}

		/// <summary>
		/// Buffer for Value, Min and Max while writes cannot reach the native object; each slot
		/// records whether it was set, so unset slots fall through to the native value or the
		/// default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage< double > Value;
			public Vcl.VclTmpStorage< double > Min;
			public Vcl.VclTmpStorage< double > Max;
		}

		/// <summary>
		/// True while a buffer exists, which means property writes still land in the buffer rather
		/// than the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ! ( __VCL_TMP_Storage__ == null );
		}

		/// <summary>
		/// Creates a buffer only if none exists; with a handle it first snapshots the live Value,
		/// Min and Max, so later reads return those until the buffer is applied. Without a handle
		/// the buffer starts empty.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					Storage.Value.Set( Value );
					Storage.Min.Set( Min );
					Storage.Max.Set( Max );
				}

				__VCL_TMP_Storage__ = Storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Null means writes go straight to the native object; non-null means they wait here.
		/// </summary>
		ExternalProgressBarElement.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Buffered values are applied only when a handle exists; with no handle the buffer is kept
		/// for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _Instance = this.Get_Own_Handle();
			if( _Instance != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					ExternalProgressBarElement.__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
					// Detached before the setters run, so with a handle and a null buffer each
					// setter takes the native path instead of storing into the buffer again; a
					// buffered Value of 42 becomes a native SetProperty call with 42.
					__VCL_TMP_Storage__ = null;

					// Unassigned slots are skipped, so a property never written keeps its native
					// value.
					if( Storage.Value.IsAssigned() )
						Value = Storage.Value.Get();

					if( Storage.Min.IsAssigned() )
						Min = Storage.Min.Get();

					if( Storage.Max.IsAssigned() )
						Max = Storage.Max.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Specifies the value of the component.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable(true)]
		virtual public double Value
		{
			get
			{
				return __VCL_Getter_Value( 0 );
			}

			// With no handle and no buffer a buffer is created, so an early write is kept; while
			// any buffer exists, writes go there even if a handle is present.
			set
			{
				if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new ExternalProgressBarElement.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}


				Ixvotix.InstrumentLab.LocalImports.ExternalProgressBarElement.ILProgressBar_o_TILExternalProgressBarElement_o_SetProperty_o_Value( this.Get_Own_Handle(),  value  );
			}
		}

		/// <summary>
		/// Checks an assigned buffered value first, then the native property if a handle exists,
		/// then the given default; with no handle and nothing buffered Value reads 0, matching its
		/// DefaultValue.
		/// </summary>
		protected double __VCL_Getter_Value( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Value.IsAssigned() )
				return __VCL_TMP_Storage__.Value.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.InstrumentLab.LocalImports.ExternalProgressBarElement.ILProgressBar_o_TILExternalProgressBarElement_o_GetProperty_o_Value( this.Get_Own_Handle() );

			return _default_value_;
		}

		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Specifies the minimal value the component can hold.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable(true)]
		virtual public double Min
		{
			get
			{
				return __VCL_Getter_Min( 0 );
			}

			set
			{
				if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new ExternalProgressBarElement.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Min.Set( value );
					return;
				}


				Ixvotix.InstrumentLab.LocalImports.ExternalProgressBarElement.ILProgressBar_o_TILExternalProgressBarElement_o_SetProperty_o_Min( this.Get_Own_Handle(),  value  );
			}
		}

		/// <summary>
		/// Same lookup order as __VCL_Getter_Value, using the Min slot and native Min.
		/// </summary>
		protected double __VCL_Getter_Min( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Min.IsAssigned() )
				return __VCL_TMP_Storage__.Min.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.InstrumentLab.LocalImports.ExternalProgressBarElement.ILProgressBar_o_TILExternalProgressBarElement_o_GetProperty_o_Min( this.Get_Own_Handle() );

			return _default_value_;
		}

		[System.ComponentModel.DefaultValue(100)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the maximal value the component can hold.")]
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable(true)]
		virtual public double Max
		{
			get
			{
				return __VCL_Getter_Max( 100 );
			}

			set
			{
				if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new ExternalProgressBarElement.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Max.Set( value );
					return;
				}


				Ixvotix.InstrumentLab.LocalImports.ExternalProgressBarElement.ILProgressBar_o_TILExternalProgressBarElement_o_SetProperty_o_Max( this.Get_Own_Handle(),  value  );
			}
		}

		/// <summary>
		/// Same lookup order; the Max getter passes 100, its DefaultValue, as the fallback.
		/// </summary>
		protected double __VCL_Getter_Max( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Max.IsAssigned() )
				return __VCL_TMP_Storage__.Max.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.InstrumentLab.LocalImports.ExternalProgressBarElement.ILProgressBar_o_TILExternalProgressBarElement_o_GetProperty_o_Max( this.Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// This class's pin is registered before the base registers its own; _VCL_UnRegisterPins
		/// mirrors the order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Drops buffered Value, Min and Max without applying them.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero; otherwise re-runs initialization and discards
		/// the buffer unless FromAddRange is true.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0)
				return;
			_VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				this.VCL_DestroyIntStorage();
		}

		public ExternalProgressBarElement() : base(((System.ComponentModel.IContainer)( null )), ((System.ComponentModel.IComponent)( null )), true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// With m_InUpdate above zero, OpenVcl receives m_FromDesignMode alone as its third
		/// argument.
		/// </summary>
		public ExternalProgressBarElement( System.ComponentModel.IComponent root ) : base(((System.ComponentModel.IContainer)( null )), root, false)
		{
			m_InUpdate += 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate -= 1;
		}

		public ExternalProgressBarElement( bool FormInitSection ) : base(((System.ComponentModel.IContainer)( null )), ((System.ComponentModel.IComponent)( null )), false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// Raises m_InLayerUpdate rather than m_InUpdate, and takes the form-init flag from root !=
		/// null.
		/// </summary>
		public ExternalProgressBarElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base(((System.ComponentModel.IContainer)( null )), root, false)
		{
			m_InLayerUpdate += 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate -= 1;
		}

		/// <summary>
		/// Its body is empty; a subclass using it must call its own _VCL_InitializeDefaults, as
		/// ExternalProgressBarMatrixLayer does.
		/// </summary>
		protected ExternalProgressBarElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static private System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.InstrumentLab.Package.Get_Package();
		}

		/// <summary>
		/// With Opened false the native TILExternalProgressBarElement is opened here; the base call
		/// passes true so it does not open a second one, and a subclass that opened its own name
		/// calls this with true.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( ! Opened )
			{
				this.OpenVcl( "TILExternalProgressBarElement", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
			}

			base._VCL_InitializeDefaults( FormInitSection, true );

			if( this.Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool __OldInit = fInInit;
				try
				{
					fInInit = true;
				}

				finally
				{
					fInInit = __OldInit;
				}
			}

			// Each call discards any existing input pin and registers a new one built from this
			// component and the name InputPin alone.
			Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);

			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		}

		~ExternalProgressBarElement()
		{
			this.Dispose( false );
		}

		/// <summary>
		/// The pin goes to OWPinDispose and is released before base disposal.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);

			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points into the native package, each taking the instance handle; the double
	/// getters and setters back Value, Min and Max.
	/// </summary>
	internal class ExternalProgressBarElement
	{
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern System.IntPtr ILProgressBar_o_TILExternalProgressBarElement_o_GetProperty_o_InputPin( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern void ILProgressBar_o_TILExternalProgressBarElement_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern double ILProgressBar_o_TILExternalProgressBarElement_o_GetProperty_o_Value( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern void ILProgressBar_o_TILExternalProgressBarElement_o_SetProperty_o_Value( System.IntPtr _Instance, double _Value );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern double ILProgressBar_o_TILExternalProgressBarElement_o_GetProperty_o_Min( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern void ILProgressBar_o_TILExternalProgressBarElement_o_SetProperty_o_Min( System.IntPtr _Instance, double _Value );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern double ILProgressBar_o_TILExternalProgressBarElement_o_GetProperty_o_Max( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true )]
		public static extern void ILProgressBar_o_TILExternalProgressBarElement_o_SetProperty_o_Max( System.IntPtr _Instance, double _Value );



	}
}
