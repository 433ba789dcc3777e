/*
 * Wraps a native TV tuner object that is reached through the handle returned by Get_Own_Handle. It
 * exposes eight settable tuning properties and several read-only status values. Each settable
 * property can be held in a temporary storage object instead of being sent to the native side.
 * While that storage exists, setters write into it, and getters read an assigned slot first, then
 * the native value, then a default. VCL_PopulateStorage snapshots live values into storage, and
 * VCL_PopulateFromStorage pushes assigned values back once a handle exists. GetEnumsData and
 * SetEnumsData pack the three enum properties ahead of the base class's enum values.
 */
namespace Ixvotix
{
namespace VideoLab
{
// TV Tuner properties class.
[System.ComponentModel.Description(@"TV Tuner properties class.")]
[System.ComponentModel.ToolboxItem(false)]
public class DSTVTuner : Ixvotix.VideoLab.DSCaptureProperty
{
	/// <summary>
	/// Runs once before the type is first used, and registers the pairing of "TVLDSTVTuner" with
	/// this type's full .NET name in Vcl.TGlobalMap.
	/// </summary>
	static DSTVTuner()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLDSTVTuner", "Ixvotix.VideoLab.DSTVTuner" );
	}

	/// <summary>
	/// The body is empty, but calling any static member forces the static constructor above to run,
	/// so the name registration happens. The new modifier hides the base class member of the same
	/// name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Holds pending values, one slot per settable property. A slot is applied or read only when
	/// its IsAssigned reports true, so properties that were never set keep their native or default
	/// value.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<DSTVFormat> Format;
		public Vcl.VclTmpStorage<int> Channel;
		public Vcl.VclTmpStorage<int> CountryCode;
		public Vcl.VclTmpStorage<int> TuningSpace;
		public Vcl.VclTmpStorage<int> InputIndex;
		public Vcl.VclTmpStorage<bool> UseCurrent;
		public Vcl.VclTmpStorage<DSTVInputType> InputType;
		public Vcl.VclTmpStorage<DSTVMode> Mode;
	}
	/// <summary>
	/// When null, setters with a live handle go straight to the native tuner. When non-null, every
	/// setter buffers its value here, even if a handle exists.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	/// <summary>
	/// Reports whether values are currently being buffered rather than sent to the native tuner.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return (__VCL_TMP_Storage__ != null);
	}

	/// <summary>
	/// An existing storage object is kept as is, so values already pending are not overwritten.
	/// With a live handle, all eight current values are read into a new local storage before it is
	/// assigned to the field. That order matters: while the field is still null, the getters read
	/// the native values instead of the empty storage. With no handle, the storage starts with no
	/// slots assigned, so later reads fall back to defaults. The base class call always runs, with
	/// the same flag.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				NewStorage.Format.Set( Format );
				NewStorage.Channel.Set( Channel );
				NewStorage.CountryCode.Set( CountryCode );
				NewStorage.TuningSpace.Set( TuningSpace );
				NewStorage.InputIndex.Set( InputIndex );
				NewStorage.UseCurrent.Set( UseCurrent );
				NewStorage.InputType.Set( InputType );
				NewStorage.Mode.Set( Mode );
			}
			__VCL_TMP_Storage__ = NewStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Does nothing here unless there is both a live handle and pending storage. The field is
	/// cleared before any value is applied, so the setters see null storage and send each value to
	/// the native tuner instead of buffering it again. Slots are applied in declaration order,
	/// Format through Mode, and only if assigned. The base class call runs in every case.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr tempHandle = Get_Own_Handle();
		if( ( tempHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( TempStorage.Format.IsAssigned() )
				Format = TempStorage.Format.Get();

			if( TempStorage.Channel.IsAssigned() )
				Channel = TempStorage.Channel.Get();

			if( TempStorage.CountryCode.IsAssigned() )
				CountryCode = TempStorage.CountryCode.Get();

			if( TempStorage.TuningSpace.IsAssigned() )
				TuningSpace = TempStorage.TuningSpace.Get();

			if( TempStorage.InputIndex.IsAssigned() )
				InputIndex = TempStorage.InputIndex.Get();

			if( TempStorage.UseCurrent.IsAssigned() )
				UseCurrent = TempStorage.UseCurrent.Get();

			if( TempStorage.InputType.IsAssigned() )
				InputType = TempStorage.InputType.Get();

			if( TempStorage.Mode.IsAssigned() )
				Mode = TempStorage.Mode.Get();

		}
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Format, InputType and Mode are the three properties marked Hidden for designer
	/// serialization, and they are the three that GetEnumsData packs.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( Ixvotix.VideoLab.DSTVFormat.Current )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Description(@"Format of the signal - PAL, SECAM, NTSC etc.")]
	public virtual Ixvotix.VideoLab.DSTVFormat Format
	{
		get { return __VCL_Getter_Format( Ixvotix.VideoLab.DSTVFormat.Current ); }
		// A zero handle with no storage creates storage, so the value is buffered rather than
		// lost. After that, any existing storage takes the value and the setter returns. Only a
		// live handle with no storage reaches the native setter.
		set
		{
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Format.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_Format( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Checks in this order: the assigned storage slot, then the native value if the handle is
	/// live, then the caller's default. For example, a tuner built with the parameterless
	/// constructor has storage but no Format assigned and no handle, so it returns
	/// DSTVFormat.Current.
	/// </summary>
	protected Ixvotix.VideoLab.DSTVFormat __VCL_Getter_Format( Ixvotix.VideoLab.DSTVFormat _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Format.IsAssigned() ) )
			return __VCL_TMP_Storage__.Format.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Format( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( (int)1 )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Description(@"TV Channel.")]
	public virtual int Channel
	{
		// The value 1 passed here matches the DefaultValue attribute, so the designer treats an
		// unset channel as default.
		get { return __VCL_Getter_Channel( 1 ); }
		set
		{
			// Same buffering rule as Format: values are buffered whenever storage exists, and sent
			// to native only when there is a handle and no storage.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Channel.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_Channel( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// With storage holding no Channel and a zero handle, it returns 1, the fallback given by the
	/// property getter.
	/// </summary>
	protected int __VCL_Getter_Channel( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Channel.IsAssigned() ) )
			return __VCL_TMP_Storage__.Channel.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Channel( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.DefaultValue( (int)1 )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Description(@"Country/region code to establish the frequency to use.")]
	public virtual int CountryCode
	{
		// The fallback of 1 matches the DefaultValue attribute above.
		get { return __VCL_Getter_CountryCode( 1 ); }
		set
		{
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CountryCode.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_CountryCode( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Same precedence: an assigned slot, then the native value, then the default.
	/// </summary>
	protected int __VCL_Getter_CountryCode( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.CountryCode.IsAssigned() ) )
			return __VCL_TMP_Storage__.CountryCode.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_CountryCode( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( (int)1 )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Description(@"Tuning space for the TV Tuner.")]
	public virtual int TuningSpace
	{
		// The fallback of 1 matches the DefaultValue attribute above.
		get { return __VCL_Getter_TuningSpace( 1 ); }
		set
		{
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.TuningSpace.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_TuningSpace( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Same precedence: an assigned slot, then the native value, then the default.
	/// </summary>
	protected int __VCL_Getter_TuningSpace( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.TuningSpace.IsAssigned() ) )
			return __VCL_TMP_Storage__.TuningSpace.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_TuningSpace( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( (int)1 )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Description(@"Hardware tuner input connection.")]
	public virtual int InputIndex
	{
		// The fallback of 1 matches the DefaultValue attribute above.
		get { return __VCL_Getter_InputIndex( 1 ); }
		set
		{
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.InputIndex.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_InputIndex( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Same precedence: an assigned slot, then the native value, then the default.
	/// </summary>
	protected int __VCL_Getter_InputIndex( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.InputIndex.IsAssigned() ) )
			return __VCL_TMP_Storage__.InputIndex.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_InputIndex( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.DefaultValue( true )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Description(@"Use the current settings(Do not change the device).")]
	public virtual bool UseCurrent
	{
		// The fallback is true, matching the DefaultValue attribute above.
		get { return __VCL_Getter_UseCurrent( true ); }
		set
		{
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.UseCurrent.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_UseCurrent( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Same precedence: an assigned slot, then the native value, then the default.
	/// </summary>
	protected bool __VCL_Getter_UseCurrent( bool _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.UseCurrent.IsAssigned() ) )
			return __VCL_TMP_Storage__.UseCurrent.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_UseCurrent( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( Ixvotix.VideoLab.DSTVInputType.Current )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Description(@"Tuner input type (cable or antenna).")]
	public virtual Ixvotix.VideoLab.DSTVInputType InputType
	{
		// The fallback is DSTVInputType.Current, matching the DefaultValue attribute above.
		get { return __VCL_Getter_InputType( Ixvotix.VideoLab.DSTVInputType.Current ); }
		set
		{
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.InputType.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_InputType( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Same precedence: an assigned slot, then the native value, then the default.
	/// </summary>
	protected Ixvotix.VideoLab.DSTVInputType __VCL_Getter_InputType( Ixvotix.VideoLab.DSTVInputType _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.InputType.IsAssigned() ) )
			return __VCL_TMP_Storage__.InputType.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_InputType( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.DefaultValue( Ixvotix.VideoLab.DSTVMode.Current )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Description(@"Specifies the TV Tuner mode (TV, FM Radio, AM Radio or Satellite ).")]
	public virtual Ixvotix.VideoLab.DSTVMode Mode
	{
		// The fallback is DSTVMode.Current, matching the DefaultValue attribute above.
		get { return __VCL_Getter_Mode( Ixvotix.VideoLab.DSTVMode.Current ); }
		set
		{
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Mode.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_Mode( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Same precedence: an assigned slot, then the native value, then the default.
	/// </summary>
	protected Ixvotix.VideoLab.DSTVMode __VCL_Getter_Mode( Ixvotix.VideoLab.DSTVMode _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mode.IsAssigned() ) )
			return __VCL_TMP_Storage__.Mode.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Mode( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Number of TV sources plugged into the tuner filter.")]
	public virtual int InputCount
	{
		// Read-only values like this one skip the storage and default logic. They pass the current
		// handle to the native getter as is, even when it is zero.
		get { return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_InputCount( Get_Own_Handle() ); }
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Available TV formats - PAL, SECAM, NTSC etc.")]
	public virtual Ixvotix.VideoLab.DSTVFormats AvailableFormats
	{
		get { return __VCL_Getter_AvailableFormats(); }
	}
	protected Ixvotix.VideoLab.DSTVFormats __VCL_Getter_AvailableFormats()
	{
		// Each read wraps the native result in a new DSTVFormats object.
		return new Ixvotix.VideoLab.DSTVFormats( Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_AvailableFormats( Get_Own_Handle() ) );
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Strength of the TV signal.")]
	public virtual Ixvotix.VideoLab.DSTVSignal Signal
	{
		// Goes straight to the native getter with the current handle; there is no buffered or
		// default value.
		get { return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Signal( Get_Own_Handle() ); }
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"The highest channels available.")]
	public virtual int ChannelMax
	{
		// Read directly from the native side on every access.
		get { return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_ChannelMax( Get_Own_Handle() ); }
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"The lowest channels available.")]
	public virtual int ChannelMin
	{
		// Read directly from the native side on every access.
		get { return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_ChannelMin( Get_Own_Handle() ); }
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Tuning audio frequency.")]
	public virtual int AudioFrequency
	{
		// Read directly from the native side on every access.
		get { return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_AudioFrequency( Get_Own_Handle() ); }
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Tuning video frequency.")]
	public virtual int VideoFrequency
	{
		// Read directly from the native side on every access.
		get { return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_VideoFrequency( Get_Own_Handle() ); }
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"Returns the available TV Tuner modes (TV, FM Radio, AM Radio or Satellite ).")]
	public virtual Ixvotix.VideoLab.DSTVModes AvailableModes
	{
		get { return __VCL_Getter_AvailableModes(); }
	}
	protected Ixvotix.VideoLab.DSTVModes __VCL_Getter_AvailableModes()
	{
		// Each read wraps the native result in a new DSTVModes object.
		return new Ixvotix.VideoLab.DSTVModes( Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_AvailableModes( Get_Own_Handle() ) );
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description(@"TV Tuner is available.")]
	public virtual bool Available
	{
		// Passes the current handle straight to the native getter.
		get { return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Available( Get_Own_Handle() ); }
	}

	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DefaultValue( (string)(null) )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public override Vcl.VclBinaryData InternalData
	{
		get {
			return base.InternalData;
		}
		set {
			// Setting goes through __VCL_SetBinaryDataProperty rather than the base setter, while
			// reading uses the base getter.
			__VCL_SetBinaryDataProperty( value );
		}
	}
	/// <summary>
	/// Builds an array laid out as Format, InputType, Mode, then the base class's values. When the
	/// base returns null and all three values cast to 0, it returns null. For example, with base
	/// null and values 2, 0, 0, it returns {2,0,0}. With base {7} and values 0, 0, 0, it returns
	/// {0,0,0,7}, because a non-null base always produces an array.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] BaseEnums = base.GetEnumsData();
		int EnumLength = 3;
		if( BaseEnums != null )
			EnumLength += BaseEnums.Length;

		int[] vcl_fio_Enums = new int[ EnumLength ];
		bool allDefault = true;
		vcl_fio_Enums[ 0 ] = (int)(Format);
		// Compares against 0, the cast integer, not against the enum's DefaultValue.
		if( (int)(Format) != 0 )
			allDefault = false;
		vcl_fio_Enums[ 1 ] = (int)(InputType);
		if( (int)(InputType) != 0 )
			allDefault = false;
		vcl_fio_Enums[ 2 ] = (int)(Mode);
		if( (int)(Mode) != 0 )
			allDefault = false;
		if( BaseEnums == null )
		{
			if( allDefault )
				return null;
		}
		else
			for( int i = 0; i < BaseEnums.Length; ++i )
				vcl_fio_Enums[ i + 3 ] = BaseEnums[ i ];

		return vcl_fio_Enums;
	}
	/// <summary>
	/// Reads up to three values starting at start_index, in the same order GetEnumsData writes
	/// them. It stops quietly at the end of the array. For example, with a length of 2 and a start
	/// of 0, Format and InputType are set, then it returns before Mode and before the base call.
	/// The assignments use the normal setters, so they are buffered or sent to native under the
	/// usual rules.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
			return;

		Format = (Ixvotix.VideoLab.DSTVFormat)( enums[ start_index ] );
		if( ( start_index + 1 ) >= enums.Length )
			return;

		InputType = (Ixvotix.VideoLab.DSTVInputType)( enums[ start_index + 1 ] );
		if( ( start_index + 2 ) >= enums.Length )
			return;

		Mode = (Ixvotix.VideoLab.DSTVMode)( enums[ start_index + 2 ] );
		// The base class continues three slots later, matching the layout that GetEnumsData
		// produces.
		base.SetEnumsData( enums, start_index + 3 );
	}
	public Ixvotix.VideoLab.DSTVSignal AutoTuneChannel( int AChannelNumber)
	{
		// Passes the channel number and the current handle straight to the native side and returns
		// its signal result. Pending storage is not consulted.
		return Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_Method_o_AutoTuneChannel_o_Integer( Get_Own_Handle(), AChannelNumber );
	}
	public void StoreAutoTune()
	{
		// Calls the native method directly with the current handle.
		Ixvotix.VideoLab.LocalImports.DSTVTuner.VLDSCapture_o_TVLDSTVTuner_o_Method_o_StoreAutoTune( Get_Own_Handle() );
	}
	public override void VCL_DestroyIntStorage()
	{
		// Drops any pending values without applying them, then lets the base class do the same for
		// its own storage.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	/// <summary>
	/// Storage is created when the container reports having it, replacing any earlier storage. With
	/// that storage present, every copy below is buffered.
	/// </summary>
	void _VCL_InitMembers( Vcl.IVclContainer container, DSTVTuner other )
	{
		if( (container != null ) && ( container.Get_Has_Storage() ) )
			 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			// When the other tuner has pending values, only its assigned slots are copied, and the
			// method returns without reading its native values.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Format.IsAssigned() )
					Format = other.__VCL_TMP_Storage__.Format.Get();

				if( other.__VCL_TMP_Storage__.Channel.IsAssigned() )
					Channel = other.__VCL_TMP_Storage__.Channel.Get();

				if( other.__VCL_TMP_Storage__.CountryCode.IsAssigned() )
					CountryCode = other.__VCL_TMP_Storage__.CountryCode.Get();

				if( other.__VCL_TMP_Storage__.TuningSpace.IsAssigned() )
					TuningSpace = other.__VCL_TMP_Storage__.TuningSpace.Get();

				if( other.__VCL_TMP_Storage__.InputIndex.IsAssigned() )
					InputIndex = other.__VCL_TMP_Storage__.InputIndex.Get();

				if( other.__VCL_TMP_Storage__.UseCurrent.IsAssigned() )
					UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();

				if( other.__VCL_TMP_Storage__.InputType.IsAssigned() )
					InputType = other.__VCL_TMP_Storage__.InputType.Get();

				if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
					Mode = other.__VCL_TMP_Storage__.Mode.Get();

				return;
			}

			// Reached only when other has no storage field of its own. The copy runs if other's
			// possibly overridden Get_Has_Storage reports true or it has a live handle. All eight
			// values are then read through its getters, which fall back to native values or
			// defaults.
			if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			{
				Format = other.Format;
				Channel = other.Channel;
				CountryCode = other.CountryCode;
				TuningSpace = other.TuningSpace;
				InputIndex = other.InputIndex;
				UseCurrent = other.UseCurrent;
				InputType = other.InputType;
				Mode = other.Mode;
			}
		}

	}

	/// <summary>
	/// Storage is created first, so every property set before a handle exists is buffered. Passing
	/// null and null then adds nothing more.
	/// </summary>
	public DSTVTuner() : base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public DSTVTuner( Vcl.IVclContainer container ) : base( container )
	{
		// Storage exists only if the container has storage. Otherwise, the first setter called
		// while the handle is zero creates it.
		_VCL_InitMembers( container, null );
	}

	public DSTVTuner( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		// Same as the container constructor; the property name goes only to the base class.
		_VCL_InitMembers( container, null );
	}

	public DSTVTuner( Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DSTVTuner other ) : base( container, property_name, other )
	{
		// Copies settings from other after the base class has been built from it.
		_VCL_InitMembers( container, other );
	}

	public DSTVTuner( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		// Storage depends on the container. With a non-zero handle and no storage, setters go
		// straight to native.
		_VCL_InitMembers( container, null );
	}

	public DSTVTuner( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DSTVTuner other ) : base( container, handle, other )
	{
		// Copies from other under the same rules as the property-name overload.
		_VCL_InitMembers( container, other );
	}

	public DSTVTuner( System.IntPtr handle ) : base( handle )
	{
		// No storage is created here. If the handle is non-zero, setters send values directly to
		// the native tuner.
		_VCL_InitMembers( null, null );
	}

}
}
}
