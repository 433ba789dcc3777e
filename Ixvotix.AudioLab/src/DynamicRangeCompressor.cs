/*
 * Exposes a native dynamic range compressor as a .NET component with six double settings. A
 * setting can be written before the native instance exists: the setter then parks the value in a
 * temporary storage object. A getter returns a parked value first, then the native value, and last
 * the default from its attribute. VCL_PopulateStorage copies live native values into a new
 * storage, and VCL_PopulateFromStorage pushes assigned values back through the setters once a
 * handle exists. VCL_DestroyIntStorage discards parked values, and MakeVCLInstance calls it after
 * initialization unless FromAddRange is set.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem( true )]
	[System.ComponentModel.Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" )]
	[System.ComponentModel.Description( "Dynamically adjusts the amplification of the audio." )]
	[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	[System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.AudioLab.DynamicRangeCompressor.bmp" )]
	public class DynamicRangeCompressor : Ixvotix.AudioLab.CommonFilter
	{
public static void ____ForceInit____() { }
#region Variables
	/// <summary>
	/// Holds one entry per property for values set while writes are buffered; only entries for
	/// which IsAssigned returns true are applied later.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
public Vcl.VclTmpStorage<double>
Threshold;
public Vcl.VclTmpStorage<double>
Gain;
public Vcl.VclTmpStorage<double>
CompressRatio;
public Vcl.VclTmpStorage<double>
Attack;
public Vcl.VclTmpStorage<double>
Release;
public Vcl.VclTmpStorage<double>
MixCoefficient;
	}
	/// <summary>
	/// While this is null, setters go straight to the native instance. While it is non-null,
	/// setters write here instead, even if a handle exists.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
#endregion Variables
#region Statics
static DynamicRangeCompressor()
{
    // Ties the VCL class name TALDynamicRangeCompressor to this type in the global name map when
    // the type is first used.
    Vcl.TGlobalMap.RegisterVclName( "TALDynamicRangeCompressor", "Ixvotix.AudioLab.DynamicRangeCompressor" );
}
#endregion Statics
#region IVCLTempStorage implementation
		/// <summary>
		/// True while buffered values are held; false once they have been applied or discarded.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			if( __VCL_TMP_Storage__ != null )
				return true;
			return false;
		}
		/// <summary>
		/// An existing storage is left as is, so values already parked are not overwritten; the
		/// base class runs in both cases.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__in_local__ = new __T_VCL_TMP_STORAGE__();
				// Without a handle the new storage stays empty, so later reads fall through to the
				// defaults.
				System.IntPtr ptr = Get_Own_Handle();
				if( ( ptr != System.IntPtr.Zero ) )
				{
					// The field is still null at this point, so these getters read from the native
					// instance and not from a half-filled storage.
					__VCL_TMP_Storage__in_local__.Threshold.Set(  Threshold );
					__VCL_TMP_Storage__in_local__.Gain.Set(  Gain );
					__VCL_TMP_Storage__in_local__.CompressRatio.Set(  CompressRatio );
					__VCL_TMP_Storage__in_local__.Attack.Set(  Attack );
					__VCL_TMP_Storage__in_local__.Release.Set(  Release );
					__VCL_TMP_Storage__in_local__.MixCoefficient.Set(  MixCoefficient );
				}
				// The storage is published only after it is filled, so the getters above never see
				// it.
				__VCL_TMP_Storage__ = __VCL_TMP_Storage__in_local__;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr ptr = Get_Own_Handle();
			// Needs both a handle and storage; otherwise storage is left untouched and only the
			// base class runs.
			if( ( ptr != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ __temp_VCL_TMP_Storage__ = __VCL_TMP_Storage__;
				// Clearing the field first lets the setters below reach the native instance. If
				// the field were still set, each setter would write the value back into storage
				// and nothing would be applied.
				__VCL_TMP_Storage__ = null;
				// Unassigned entries are skipped, so the native instance keeps its own value for
				// them.
				if( __temp_VCL_TMP_Storage__.Threshold.IsAssigned() )
					Threshold = __temp_VCL_TMP_Storage__.Threshold.Get();
				if( __temp_VCL_TMP_Storage__.Gain.IsAssigned() )
					Gain = __temp_VCL_TMP_Storage__.Gain.Get();
				if( __temp_VCL_TMP_Storage__.CompressRatio.IsAssigned() )
					CompressRatio = __temp_VCL_TMP_Storage__.CompressRatio.Get();
				if( __temp_VCL_TMP_Storage__.Attack.IsAssigned() )
					Attack = __temp_VCL_TMP_Storage__.Attack.Get();
				if( __temp_VCL_TMP_Storage__.Release.IsAssigned() )
					Release = __temp_VCL_TMP_Storage__.Release.Get();
				if( __temp_VCL_TMP_Storage__.MixCoefficient.IsAssigned() )
					MixCoefficient = __temp_VCL_TMP_Storage__.MixCoefficient.Get();
			}
			base.VCL_PopulateFromStorage();
		}
#endregion IVCLTempStorage implementation
#region Properties
		/// <summary>
		/// The literal passed to the getter below must match this DefaultValue attribute, because
		/// designer serialization compares the property against it to decide whether to write it
		/// out.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( (double)-20 )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( 
"Specifies the dynamic range threshold." )]
		public virtual double Threshold
		{
			get
			{
				// Example: with no handle and no storage this returns -20. After Threshold = -10
				// is set before a handle exists, it returns -10 from storage.
				return __VCL_Getter_Threshold( (double)-20 );
			}
			set
			{
				// Storage is created only when there is no handle. Once storage exists, writes go
				// to it and return, even if a handle has appeared since, until
				// VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Threshold.Set( value );
					return;
				}
				// Reached only when storage is null, which at this point means a handle exists.
				Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Threshold(this.Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order is the assigned storage entry, then the native value, then the caller's
		/// default.
		/// </summary>
		protected double __VCL_Getter_Threshold( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Threshold.IsAssigned() ) )
				return __VCL_TMP_Storage__.Threshold.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Threshold(this.Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( (double)0 )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( 
"Specifies the gain of the compressor in dB." )]
		public virtual double Gain
		{
			get
			{
				// Example: if only Threshold was parked, storage exists but its Gain entry is not
				// assigned, so with no handle this returns 0.
				return __VCL_Getter_Gain( (double)0 );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Gain.Set( value );
					return;
				}
				Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Gain(this.Get_Own_Handle(), value );
			}
		}
		protected double __VCL_Getter_Gain( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Gain.IsAssigned() ) )
				return __VCL_TMP_Storage__.Gain.Get();
			// Asks the native instance only when Gain itself was never parked, even if other
			// entries in storage were.
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Gain(this.Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( (double)4 )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( 
"Specifies the dynamic range compression factor." )]
		public virtual double CompressRatio
		{
			get
			{
				return __VCL_Getter_CompressRatio( (double)4 );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.CompressRatio.Set( value );
					return;
				}
				// Follows the same buffering rule as Threshold; the value is passed to the native
				// call unchanged, and nothing on this side checks its range.
				Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_CompressRatio(this.Get_Own_Handle(), value );
			}
		}
		protected double __VCL_Getter_CompressRatio( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.CompressRatio.IsAssigned() ) )
				return __VCL_TMP_Storage__.CompressRatio.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_CompressRatio(this.Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( (double)50 )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( 
"Specifies the attack of the compressor." )]
		public virtual double Attack
		{
			get
			{
				// Returns 50 when neither storage nor a handle supplies a value.
				return __VCL_Getter_Attack( (double)50 );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Attack.Set( value );
					return;
				}
				Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Attack(this.Get_Own_Handle(), value );
			}
		}
		protected double __VCL_Getter_Attack( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Attack.IsAssigned() ) )
				return __VCL_TMP_Storage__.Attack.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Attack(this.Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( (double)250 )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( 
"Specifies how quickly to decay." )]
		public virtual double Release
		{
			get
			{
				// Returns 250 when neither storage nor a handle supplies a value.
				return __VCL_Getter_Release( (double)250 );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Release.Set( value );
					return;
				}
				Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Release(this.Get_Own_Handle(), value );
			}
		}
		protected double __VCL_Getter_Release( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Release.IsAssigned() ) )
				return __VCL_TMP_Storage__.Release.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Release(this.Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DefaultValue( (double)1 )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( 
"Specifies how much of the compression signal is mixed with the uncompressed signal." )]
		public virtual double MixCoefficient
		{
			get
			{
				// Returns 1 when neither storage nor a handle supplies a value, matching the
				// DefaultValue attribute above.
				return __VCL_Getter_MixCoefficient( (double)1 );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MixCoefficient.Set( value );
					return;
				}
				Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_MixCoefficient(this.Get_Own_Handle(), value );
			}
		}
		protected double __VCL_Getter_MixCoefficient( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MixCoefficient.IsAssigned() ) )
				return __VCL_TMP_Storage__.MixCoefficient.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.DynamicRangeCompressor.ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_MixCoefficient(this.Get_Own_Handle() );
			return _default_value_;
		}
#endregion Properties
#region VCL implementation
		/// <summary>
		/// Discards parked values without applying them, then lets the base class drop its own
		/// storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Runs only when m_InUpdate is zero. With FromAddRange false, storage is destroyed right
		/// after initialization, so values parked before this call are lost. With true, they stay
		/// in place for a later VCL_PopulateFromStorage.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
                            {
			_VCL_InitializeDefaults( false, false );
                                if( ! FromAddRange )
                                {
				VCL_DestroyIntStorage();
                                }
                            }
                }
#endregion VCL implementation
#region Constructor
		public DynamicRangeCompressor() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public DynamicRangeCompressor( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// Raising m_InUpdate around initialization makes OpenVcl's third argument false unless
			// m_FromDesignMode is set.
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}
		public DynamicRangeCompressor( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}
		public DynamicRangeCompressor( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public DynamicRangeCompressor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This overload raises m_InLayerUpdate instead, so m_InUpdate keeps its current value
			// when OpenVcl reads it.
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}
		protected DynamicRangeCompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
#endregion ConstructorSimple
		private static System.IntPtr _LoadVCLLibrary_()
		{
            return Package.Get_Package();
		}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			// Opens the native instance under its VCL class name, then passes true as Opened so
			// the base class does not open another one.
			if( ! Opened )
				OpenVcl( "TALDynamicRangeCompressor", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
	}
}
namespace Ixvotix.AudioLab.LocalImports
{
    internal class DynamicRangeCompressor
    {
/// <summary>
/// Native get and set entry points, one pair per property, each taking the handle from
/// Get_Own_Handle. The component's setters call them only when no storage is present, and its
/// getters only when the property has no assigned storage entry and a handle exists.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Threshold", SetLastError = true)]
public static extern double ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Threshold(System.IntPtr _Instance);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Threshold", SetLastError = true)]
public static extern void ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Threshold(System.IntPtr _Instance, double _Value);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Gain", SetLastError = true)]
public static extern double ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Gain(System.IntPtr _Instance);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Gain", SetLastError = true)]
public static extern void ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Gain(System.IntPtr _Instance, double _Value);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_CompressRatio", SetLastError = true)]
public static extern double ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_CompressRatio(System.IntPtr _Instance);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_CompressRatio", SetLastError = true)]
public static extern void ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_CompressRatio(System.IntPtr _Instance, double _Value);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Attack", SetLastError = true)]
public static extern double ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Attack(System.IntPtr _Instance);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Attack", SetLastError = true)]
public static extern void ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Attack(System.IntPtr _Instance, double _Value);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Release", SetLastError = true)]
public static extern double ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_Release(System.IntPtr _Instance);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Release", SetLastError = true)]
public static extern void ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_Release(System.IntPtr _Instance, double _Value);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_MixCoefficient", SetLastError = true)]
public static extern double ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_GetProperty_o_MixCoefficient(System.IntPtr _Instance);
[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_MixCoefficient", SetLastError = true)]
public static extern void ALDynamicRangeCompressor_o_TALDynamicRangeCompressor_o_SetProperty_o_MixCoefficient(System.IntPtr _Instance, double _Value);
    }
}
