/*
 * Mirrors the settings of a native measurement line on a managed property object reached through a
 * native handle: position, visibility, pen color, style, mode and width, a label, and a
 * custom-label event. While the object is buffering, each property setter writes into a private
 * temporary storage object. Each getter reads an assigned stored value first, then the native
 * value, then a fixed default. VCL_PopulateStorage snapshots native values into that storage, and
 * VCL_PopulateFromStorage replays the assigned entries once a handle exists. Style and Mode are
 * also packed into an int array for persistence, and disposal releases the event dispatcher and
 * the label.
 */
namespace Ixvotix.PlotLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Measurement line connecting 2 cursors settings." )]
	public class ScopeMeasurementLine
 : Vcl.VclProperty
	{
		/// <summary>
		/// Holds one pending value per property. Each VclTmpStorage knows whether it was assigned,
		/// so only values that were actually set are replayed or copied; unassigned ones fall
		/// through to the native value or the default.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<double> X;
			public Vcl.VclTmpStorage<double> Y;
			public Vcl.VclTmpStorage<bool> Visible;
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
			public Vcl.VclTmpStorage<Vcl.PenStyle> Style;
			public Vcl.VclTmpStorage<Vcl.PenMode> Mode;
			public Vcl.VclTmpStorage<uint> Width;
		}

		/// <summary>
		/// Calling this runs the static constructor if it has not run yet, which performs the name
		/// registration below.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		static ScopeMeasurementLine()
		{
			// Maps the native class name to this type's full name in the global map; this runs
			// once per type load.
			Vcl.TGlobalMap.RegisterVclName( "TSLScopeMeasurementLine", "Ixvotix.PlotLab.ScopeMeasurementLine" );
		}

		/// <summary>
		/// True while values are buffered rather than sent to the native object.
		/// </summary>
		public override bool Get_Has_Storage() 
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Switches the object into buffering mode. When a handle exists, the current native values
		/// are copied into a new storage before it is installed; the getters still read natively at
		/// that point because the field is null. An existing storage is kept as is, so pending
		/// values are not overwritten. The base class then does its own part with the same
		/// InvalidateHandle argument.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					Storage.X.Set( @X );
					Storage.Y.Set( @Y );
					Storage.Visible.Set( @Visible );
					Storage.Color.Set( @Color );
					Storage.Style.Set( @Style );
					Storage.Mode.Set( @Mode );
					Storage.Width.Set( @Width );
				}

				__VCL_TMP_Storage__ = Storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Replays buffered values only once a handle exists; without one the storage stays in
		/// place for a later call. The event dispatcher is checked against the handle even when
		/// nothing was buffered.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr Handle = Get_Own_Handle();
			if( Handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
					// Cleared before the replay because the setters write to the native object
					// only while this field is null; otherwise every value would go straight back
					// into storage.
					__VCL_TMP_Storage__ = null;
					// Unassigned entries are skipped and keep whatever the native object holds.
					// For example, if only Width = 3 was set while detached, only Width is pushed
					// here.
					if( Storage.X.IsAssigned() )
						@X = Storage.X.Get();
					if( Storage.Y.IsAssigned() )
						@Y = Storage.Y.Get();
					if( Storage.Visible.IsAssigned() )
						@Visible = Storage.Visible.Get();
					if( Storage.Color.IsAssigned() )
						@Color = Storage.Color.Get();
					if( Storage.Style.IsAssigned() )
						@Style = Storage.Style.Get();
					if( Storage.Mode.IsAssigned() )
						@Mode = Storage.Mode.Get();
					if( Storage.Width.IsAssigned() )
						@Width = Storage.Width.Get();
				}

				// Runs after the replay, whether or not storage existed, and gives the dispatcher
				// the handle together with every handler subscribed so far.
				__m_VCL_OnCustomLabel.Dispatch.CheckReff( Handle, __m_VCL_OnCustomLabel.Value );
			}

			base.VCL_PopulateFromStorage();
		}
		/// Occurs when a label is in about to be painted.
		[System.ComponentModel.Description( "Occurs when a label is in about to be painted." )]
		public event Ixvotix.PlotLab.CustomCursorLinkLabelEvent CustomLabel
		{
			add
			{
				// Combines into the stored multicast delegate first, then hands the dispatcher the
				// whole combined list rather than only the new handler. The handle may still be
				// zero if this runs before the native object exists.
				__m_VCL_OnCustomLabel.Value = (Ixvotix.PlotLab.CustomCursorLinkLabelEvent)System.Delegate.Combine( __m_VCL_OnCustomLabel.Value, value );
				__m_VCL_OnCustomLabel.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCustomLabel.Value );
			}
			remove
			{
				// Delegate.Remove yields null once the last handler is gone, and that null list is
				// what the dispatcher then receives.
				__m_VCL_OnCustomLabel.Value = (Ixvotix.PlotLab.CustomCursorLinkLabelEvent)System.Delegate.Remove( __m_VCL_OnCustomLabel.Value, value );
				__m_VCL_OnCustomLabel.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCustomLabel.Value );
			}
		}
		/// <summary>
		/// Pairs the managed handler list (Value) with the native dispatcher (Dispatch) that
		/// _VCL_InitMembers creates.
		/// </summary>
		private Vcl.VclEventStorage< Ixvotix.PlotLab.CustomCursorLinkLabelEvent, Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.__t_VCL_OnCustomLabel > __m_VCL_OnCustomLabel;
		/// Specifies the label of the measurement line.
		[System.ComponentModel.Description( "Specifies the label of the measurement line." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual Ixvotix.BasicLab.OptionalLabel MeasurementLabel
		{
			get
			{
				return __m_VCL_MeasurementLabel;
			}
			set
			{
				// The new label is built as a copy of value and owned by this object under the
				// name MeasurementLabel. The old one is detached as a child and disposed only
				// after the new one exists. value is disposed unconditionally at the end, so it
				// must not be null, and the caller must not use it afterwards.
				System.IDisposable ___Old = __m_VCL_MeasurementLabel;
				Remove_VCL_Child( __m_VCL_MeasurementLabel );
				__m_VCL_MeasurementLabel = new Ixvotix.BasicLab.OptionalLabel( this, "MeasurementLabel", value );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ___Old );
				value.Dispose();
			}
		}
		private Ixvotix.BasicLab.OptionalLabel __m_VCL_MeasurementLabel;
		/// Specifies the X position of the measurement line in percents ( -100 to +100 ).
		[System.ComponentModel.DefaultValue( 0 )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( "Specifies the X position of the measurement line in percents ( -100 to +100 )." )]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual double X
		{

			get
			{
				return __VCL_Getter_X( 0.000000 );
			}
			set
			{
				// There are three cases. A detached object with no storage creates one; any
				// existing storage takes the value even if a handle is present; only an attached
				// object without storage writes to the native side. For example, after
				// VCL_PopulateStorage on a live object, X = 50 stays buffered until
				// VCL_PopulateFromStorage.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.X.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_X( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is an assigned buffered value, then the native value if a handle exists,
		/// then the given default. The property passes 0, which matches its DefaultValue.
		/// </summary>
		protected double __VCL_Getter_X( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.X.IsAssigned() )
			{
				return __VCL_TMP_Storage__.X.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_X( Get_Own_Handle());
			}

			return _default_value_;
		}
		/// Specifies the Y position of the measurement line in percents ( -100 to +100 ).
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description( "Specifies the Y position of the measurement line in percents ( -100 to +100 )." )]
		[System.ComponentModel.DefaultValue( 0 )]
		[System.ComponentModel.Browsable( true )]
		public virtual double Y
		{

			get
			{
				return __VCL_Getter_Y( 0.000000 );
			}
			set
			{
				// Follows the same three-case buffering rules as the X setter.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Y.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Y( Get_Own_Handle(), value );
			}
		}

		protected double __VCL_Getter_Y( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Y.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Y.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Y( Get_Own_Handle());
			}

			return _default_value_;
		}
		/// Specifies if the measurement line is visible or not.
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description( "Specifies if the measurement line is visible or not." )]
		[System.ComponentModel.DefaultValue( true )]
		public virtual bool Visible
		{

			get
			{
				// The fallback is true, so a detached line with nothing set reports itself
				// visible.
				return __VCL_Getter_Visible( true );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Visible.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Visible( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Visible.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Visible.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Visible( Get_Own_Handle());
			}

			return _default_value_;
		}
		/// Specifies the color of the measurement line.
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description( "Specifies the color of the measurement line." )]
		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Yellow" )]
		[System.ComponentModel.Browsable( true )]
		public virtual System.Drawing.Color Color
		{

			get
			{
				// With no buffered or native value, Yellow is returned, matching the DefaultValue
				// attribute.
				return __VCL_Getter_Color( System.Drawing.Color.Yellow );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
					return;
				}

				// The native side stores colors as an int, so the value is converted on the way in
				// here and on the way out in the getter. Buffered values stay as
				// System.Drawing.Color.
				Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Color( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ));
			}
		}

		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Color.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Color.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Vcl.Imports.GetFromColorVCL( Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Color( Get_Own_Handle()));
			}

			return _default_value_;
		}
		/// Specifies the pen style of the measurement line.
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Specifies the pen style of the measurement line." )]
		[System.ComponentModel.DefaultValue( Vcl.PenStyle.Dot )]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable( true )]
		public virtual Vcl.PenStyle Style
		{

			get
			{
				// Style is hidden from designer serialization; its value travels in the int array
				// built by GetEnumsData, and Dot is the fallback.
				return __VCL_Getter_Style( Vcl.PenStyle.Dot );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Style.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Style( Get_Own_Handle(), value );
			}
		}

		protected Vcl.PenStyle __VCL_Getter_Style( Vcl.PenStyle _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Style.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Style.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Style( Get_Own_Handle());
			}

			return _default_value_;
		}
		/// Specifies the pen mode of the measurement line.
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description( "Specifies the pen mode of the measurement line." )]
		[System.ComponentModel.DefaultValue( Vcl.PenMode.Copy )]
		[System.ComponentModel.Browsable( true )]
		public virtual Vcl.PenMode Mode
		{

			get
			{
				// Mode is also hidden from designer serialization and travels at index 1 of
				// GetEnumsData; Copy is the fallback.
				return __VCL_Getter_Mode( Vcl.PenMode.Copy );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Mode.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Mode( Get_Own_Handle(), value );
			}
		}

		protected Vcl.PenMode __VCL_Getter_Mode( Vcl.PenMode _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Mode.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Mode.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Mode( Get_Own_Handle());
			}

			return _default_value_;
		}
		/// Specifies the pen width of the measurement line.
		[System.ComponentModel.Description( "Specifies the pen width of the measurement line." )]
		[System.ComponentModel.DefaultValue( 1 )]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		public virtual uint Width
		{

			get
			{
				// The fallback of 1 is passed as a uint, matching DefaultValue(1).
				return __VCL_Getter_Width( 1 );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Width.Set( value );
					return;
				}

				Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Width( Get_Own_Handle(), value );
			}
		}

		protected uint __VCL_Getter_Width( uint _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Width.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Width.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Width( Get_Own_Handle());
			}

			return _default_value_;
		}
		/// <summary>
		/// The property is not browsable but is still serialized. Reads come from the base class,
		/// and writes go through __VCL_SetBinaryDataProperty.
		/// </summary>
		[System.ComponentModel.DefaultValue( null )]
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				base.__VCL_SetBinaryDataProperty(value);
			}
		}
		/// <summary>
		/// Packs Style at index 0 and Mode at index 1, followed by the base class's values shifted
		/// up by two. Null is returned only when the base returned null and both values are at
		/// their defaults. Dot/Copy with no base data gives null; a non-Dot style gives a
		/// two-element array. A base array of length 3 gives a length-5 array even at defaults.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] OldEnums = base.GetEnumsData();
			int NewSize = 2;
			if( OldEnums != null )
				NewSize += OldEnums.Length;
			int[] Result = new int[ NewSize ];
			bool HasValues = true;
			Result[ 0 ] = (int)( Style );
			if( Style != Vcl.PenStyle.Dot )
				HasValues = false;
			Result[ 1 ] = (int)( Mode );
			if( Mode != Vcl.PenMode.Copy )
				HasValues = false;
			if( OldEnums == null )
			{
				if( HasValues )
					return null;
			}
			else
			{
				for( int i = 0; i < OldEnums.Length; ++i )
					Result[ i + 2 ] = OldEnums[ i ];
			}

			return Result;
		}
		/// <summary>
		/// Reads the same layout back from start_index: Style, then Mode, then the rest goes to the
		/// base class from start_index + 2. A short array stops early; for example, length 1 with
		/// start_index 0 sets only Style, and the base class is not called. enums must not be null.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
			@Style = (Vcl.PenStyle)( enums[ start_index ] );
			if( start_index + 1 >= enums.Length )
				return;
			@Mode = (Vcl.PenMode)( enums[ start_index + 1 ] );
			base.SetEnumsData( enums, start_index + 2 );
		}
		/// <summary>
		/// Discards any pending values without applying them, then does the same for the label and
		/// the base class.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			((Vcl.VclProperty)__m_VCL_MeasurementLabel).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Non-null means buffering mode. The setters and VCL_PopulateStorage create it, and
		/// VCL_PopulateFromStorage and VCL_DestroyIntStorage clear it.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Every constructor shares this. It creates the event dispatcher, starts in buffering mode
		/// when the container is itself buffering, and either copies from other or creates an empty
		/// label.
		/// </summary>
		private	void	_VCL_InitMembers( Vcl.IVclContainer container, ScopeMeasurementLine other )
		{

               __m_VCL_OnCustomLabel.Dispatch = new Ixvotix.PlotLab.LocalImports.ScopeMeasurementLine.__t_VCL_OnCustomLabel( this );


			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				__m_VCL_MeasurementLabel = new Ixvotix.BasicLab.OptionalLabel( this, "MeasurementLabel", other.MeasurementLabel );
				// Copying prefers other's buffered entries, and only the assigned ones. Otherwise,
				// if other is attached, all seven properties are read through its getters. The
				// values are set through this object's setters, so they follow this object's own
				// buffering state.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.X.IsAssigned() )
						@X = other.__VCL_TMP_Storage__.X.Get();
					if( other.__VCL_TMP_Storage__.Y.IsAssigned() )
						@Y = other.__VCL_TMP_Storage__.Y.Get();
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
						@Visible = other.__VCL_TMP_Storage__.Visible.Get();
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
						@Color = other.__VCL_TMP_Storage__.Color.Get();
					if( other.__VCL_TMP_Storage__.Style.IsAssigned() )
						@Style = other.__VCL_TMP_Storage__.Style.Get();
					if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
						@Mode = other.__VCL_TMP_Storage__.Mode.Get();
					if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
						@Width = other.__VCL_TMP_Storage__.Width.Get();
				}
				else 			if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
				{
					this.@X = other.@X;
					this.@Y = other.@Y;
					this.@Visible = other.@Visible;
					this.@Color = other.@Color;
					this.@Style = other.@Style;
					this.@Mode = other.@Mode;
					this.@Width = other.@Width;
				}
			}
			else
			{
				__m_VCL_MeasurementLabel = new Ixvotix.BasicLab.OptionalLabel( this, "MeasurementLabel" );
			}

		}

		public	ScopeMeasurementLine()
		{
			// Storage is created before member setup, so with no container or handle every setting
			// is held until VCL_PopulateFromStorage runs with a handle.
			this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public	ScopeMeasurementLine( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public	ScopeMeasurementLine( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
    
		public	ScopeMeasurementLine( Vcl.IVclContainer container, string property_name, ScopeMeasurementLine other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		/// <summary>
		/// Handle-based constructors buffer from the start only when the container has storage;
		/// otherwise setters write straight to the handle.
		/// </summary>
		public	ScopeMeasurementLine( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
    
		public	ScopeMeasurementLine( Vcl.IVclContainer container, System.IntPtr handle, ScopeMeasurementLine other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
    
		public	ScopeMeasurementLine( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
    

		/// <summary>
		/// Clears the native callback for the current handle, disposes the dispatcher and nulls it,
		/// so a second call does nothing.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr Handle = Get_Own_Handle();

			if( __m_VCL_OnCustomLabel.Dispatch != null )
			{
				__m_VCL_OnCustomLabel.Dispatch.ClearReff( Handle );
				__m_VCL_OnCustomLabel.Dispatch.Dispose();
				__m_VCL_OnCustomLabel.Dispatch = null;
			}
		}

		~ScopeMeasurementLine()
		{
			Dispose(false);
		}

		/// <summary>
		/// Dispatcher release runs only when disposing is true, not for the finalizer's
		/// Dispose(false). The label is disposed in both cases, before the base class.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
 			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.OptionalLabel>( ref __m_VCL_MeasurementLabel );

			base.__INT_Disposed( disposing );
		}
	}
}
