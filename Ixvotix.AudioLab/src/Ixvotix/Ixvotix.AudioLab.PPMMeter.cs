/*
 * Declares the native imports for the half-life setting and a PPM meter component that adds that
 * setting to CommonMeter. Unlike its base, this class opens the native instance. Its default setup
 * loads the package, opens the instance by class name unless told it is already open, and then
 * runs the base setup with Opened set. HalfLife follows the same buffer-until-handle rule as the
 * base settings, using its own storage object that is populated and replayed before the base's.
 */
namespace Ixvotix
{
namespace AudioLab
{
namespace LocalImports
{

/// <summary>
/// P/Invoke entry points into the native package for reading and writing HalfLife on an instance
/// handle. SetLastError lets callers read the native error code afterwards.
/// </summary>
internal class PPMMeter
{
	[global::System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", SetLastError = true, EntryPoint="ALPPMMeter_o_TALPPMMeter_o_GetProperty_o_HalfLife" )]
	public static extern int ALPPMMeter_o_TALPPMMeter_o_GetProperty_o_HalfLife( global::System.IntPtr _Instance );

	[global::System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", SetLastError = true, EntryPoint="ALPPMMeter_o_TALPPMMeter_o_SetProperty_o_HalfLife" )]
	public static extern void ALPPMMeter_o_TALPPMMeter_o_SetProperty_o_HalfLife( global::System.IntPtr _Instance, int _Value );
}

}

[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.PPMMeter.bmp")]
[System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
[System.ComponentModel.Description("PPM (Peak Programme Meter) Meter.")]
public class PPMMeter : Ixvotix.AudioLab.CommonMeter
{
	/// <summary>
	/// Maps the native class name to this type when the type is first used.
	/// </summary>
	static PPMMeter()
	{
		Vcl.TGlobalMap.RegisterVclName("TALPPMMeter", "Ixvotix.AudioLab.PPMMeter");
	}
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Holds only HalfLife. The inherited settings are buffered in CommonMeter's storage, which is
	/// a separate private field with the same name.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<int> HalfLife;
	}
	public override bool Get_Has_Storage()
	{
		return (__VCL_TMP_Storage__ != null);
	}

	/// <summary>
	/// Snapshots HalfLife first, then lets CommonMeter snapshot its settings.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			global::Ixvotix.AudioLab.PPMMeter.__T_VCL_TMP_STORAGE__ Storage = new Ixvotix.AudioLab.PPMMeter.__T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != global::System.IntPtr.Zero )
				Storage.HalfLife.Set( HalfLife );

			__VCL_TMP_Storage__ = Storage;
		}

		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		global::System.IntPtr _InstanceHandle = Get_Own_Handle();
		if( _InstanceHandle != global::System.IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				global::Ixvotix.AudioLab.PPMMeter.__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// Cleared first so that the HalfLife setter writes to the native instance instead
				// of buffering the value again.
				__VCL_TMP_Storage__ = null;
				if( Storage.HalfLife.IsAssigned() )
					HalfLife = Storage.HalfLife.Get();
			}
		}

		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Description("The period of the half life of the value.")]
	[System.ComponentModel.DefaultValue(1000)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual int HalfLife
	{
		get { return __VCL_Getter_HalfLife( 1000 ); }
		set
		{
			if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new global::Ixvotix.AudioLab.PPMMeter.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.HalfLife.Set( value );
				return;
			}

			Ixvotix.AudioLab.LocalImports.PPMMeter.ALPPMMeter_o_TALPPMMeter_o_SetProperty_o_HalfLife( Get_Own_Handle(), value );
		}
	}

	protected int __VCL_Getter_HalfLife( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.HalfLife.IsAssigned() )
			return __VCL_TMP_Storage__.HalfLife.Get();

		global::System.IntPtr _instance_handle_ = Get_Own_Handle();
		if( _instance_handle_ != global::System.IntPtr.Zero )
			return Ixvotix.AudioLab.LocalImports.PPMMeter.ALPPMMeter_o_TALPPMMeter_o_GetProperty_o_HalfLife( _instance_handle_ );

		return _default_value_;
	}

	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Re-runs the full default setup, including opening the native instance, only when m_InUpdate
	/// is zero. Unless called from an AddRange, buffered values are then discarded rather than
	/// replayed.
	/// </summary>
	public override void MakeVCLInstance(bool FromAddRange)
	{
		if( m_InUpdate == 0 )
		{

			_VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	private static global::System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.AudioLab.Package.Get_Package();
	}

	public PPMMeter() : base( null, null, true)
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// The counter is raised as in CommonMeter's matching constructor, and it reaches the OpenVcl
	/// call in _VCL_InitializeDefaults below.
	/// </summary>
	public PPMMeter( global::System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}

	public PPMMeter( global::System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( container != null ), false );
		m_InUpdate --;
	}

	public PPMMeter( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public PPMMeter( global::System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}

	/// <summary>
	/// Left empty so that subclasses run setup once, through their own _VCL_InitializeDefaults.
	/// </summary>
	protected PPMMeter( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	/// <summary>
	/// Loads the package, then opens a native TALPPMMeter instance unless Opened says one is
	/// already open. The third OpenVcl argument is true in design mode or when m_InUpdate is zero,
	/// so outside design mode the root and container constructors, which raise the counter, pass
	/// false. The base setup then runs with Opened set to true.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( ! Opened )
			base.OpenVcl( "TALPPMMeter" , FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ) , false );
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
	PPMMeter.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
}

}
}
