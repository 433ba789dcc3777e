/*
 * Wraps a native Gaussian noise generator object, opened by the type name "TALGaussGen", as a
 * designer-visible .NET component with three properties: Mean, StdDev and Seed. While no native
 * handle exists, property writes go into a private temporary storage object, and reads fall back
 * from that storage to the native getter and then to the declared default. VCL_PopulateStorage
 * snapshots live native values into storage, and VCL_PopulateFromStorage replays them onto a newly
 * opened handle. The constructors and MakeVCLInstance open the native object through
 * _VCL_InitializeDefaults, and each native property call goes through the P/Invoke entries in
 * LocalImports.GaussGen.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.AudioLab
{
[System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
[System.ComponentModel.Description("Gaussian random audio signal generator.")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.GaussGen.bmp")]
[System.ComponentModel.ToolboxItem(true)]
public class GaussGen : Ixvotix.AudioLab.CommonGen
{
	/// <summary>
	/// Non-null means property values live here instead of in the native object, and
	/// Get_Has_Storage reports exactly that. Setters keep writing here even after a handle appears,
	/// until VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
	/// </summary>
	private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;

	/// <summary>
	/// Maps the native class name to this .NET type in the global name map; the empty
	/// ____ForceInit____ exists only so that calling it makes this static constructor run.
	/// </summary>
	static GaussGen()
	{
		global::Vcl.TGlobalMap.RegisterVclName("TALGaussGen", "Ixvotix.AudioLab.GaussGen");
	}

	public static new void ____ForceInit____()
	{
	}


	public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }

	/// <summary>
	/// Existing storage is kept untouched, so values already buffered are not overwritten by the
	/// native ones. Without a handle the new storage stays empty, and every getter then returns its
	/// default.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle ) 
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ AutoGen__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( this.Get_Own_Handle() != IntPtr.Zero )
			{
				AutoGen__VCL_TMP_Storage__.Mean.Set( this.Mean );
				AutoGen__VCL_TMP_Storage__.StdDev.Set( this.StdDev );
				AutoGen__VCL_TMP_Storage__.Seed.Set( this.Seed );
			}

			__VCL_TMP_Storage__ = AutoGen__VCL_TMP_Storage__;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}


	public override void VCL_PopulateFromStorage() 
	{
		IntPtr w_AutoGen__Handle = this.Get_Own_Handle();
		if( (w_AutoGen__Handle != IntPtr.Zero) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ AutoGen__VCL_TMP_Storage__= __VCL_TMP_Storage__;
			// Storage is detached before the assignments below, because each setter writes into
			// storage whenever it is non-null; clearing it first makes the writes reach the native
			// object. Only the fields marked assigned are replayed.
			__VCL_TMP_Storage__ = null;

			if( AutoGen__VCL_TMP_Storage__.Mean.IsAssigned() )
				this.Mean = AutoGen__VCL_TMP_Storage__.Mean.Get();

			if( AutoGen__VCL_TMP_Storage__.StdDev.IsAssigned() )
				this.StdDev = AutoGen__VCL_TMP_Storage__.StdDev.Get();

			if( AutoGen__VCL_TMP_Storage__.Seed.IsAssigned() )
				this.Seed = AutoGen__VCL_TMP_Storage__.Seed.Get();
		}

		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue( 0 ), System.ComponentModel.Description( "The Mean of the Gaussian distribution." ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual int Mean
	{
		get
		{
			return __VCL_Getter_Mean( 0 );
		}

		set
		{
			// With no handle and no storage, storage is created on demand, so a value set before
			// the native object exists is buffered and not lost. Once storage exists, writes land
			// there even if a handle is present.
			if( (this.Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.Mean.Set( value );
				return;
			}
			Ixvotix.AudioLab.LocalImports.GaussGen.ALGaussGen_o_TALGaussGen_o_SetProperty_o_Mean( this.Get_Own_Handle(), value );
		}
	}

	protected int __VCL_Getter_Mean( int _default_value_ )
	{
		// Lookup order is buffered value, then native value, then the caller's default; for
		// example, with no handle and Mean never set, Mean returns 0.
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mean.IsAssigned() ) )
		{
			return __VCL_TMP_Storage__.Mean.Get();
		}

		if( this.Get_Own_Handle() != IntPtr.Zero )
		{
			return Ixvotix.AudioLab.LocalImports.GaussGen.ALGaussGen_o_TALGaussGen_o_GetProperty_o_Mean( this.Get_Own_Handle() );
		}
		return _default_value_;
	}

	[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue( 9000 ), System.ComponentModel.Description( "The Standard deviation of the Gaussian distribution." ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual int StdDev
	{
		get
		{
			// 9000 matches the DefaultValue attribute, so the designer treats an unset StdDev as
			// default and does not serialize it.
			return __VCL_Getter_StdDev( 9000 );
		}

		set
		{
			if( (this.Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.StdDev.Set( value );
				return;
			}
			Ixvotix.AudioLab.LocalImports.GaussGen.ALGaussGen_o_TALGaussGen_o_SetProperty_o_StdDev( this.Get_Own_Handle(), value );
		}
	}

	protected int __VCL_Getter_StdDev( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.StdDev.IsAssigned() ) )
		{
			return __VCL_TMP_Storage__.StdDev.Get();
		}

		if( this.Get_Own_Handle() != IntPtr.Zero )
		{
			return Ixvotix.AudioLab.LocalImports.GaussGen.ALGaussGen_o_TALGaussGen_o_GetProperty_o_StdDev( this.Get_Own_Handle() );
		}
		return _default_value_;
	}

	[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue( typeof( UInt32 ), "31192" ), System.ComponentModel.Description( "Initial seed value for the pseudo-random number generation." ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual UInt32 Seed
	{
		get
		{
			// 31192u mirrors the DefaultValue string on the attribute above, which is parsed as
			// UInt32.
			return __VCL_Getter_Seed( 31192u );
		}

		set
		{
			if( (this.Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.Seed.Set( value );
				return;
			}
			Ixvotix.AudioLab.LocalImports.GaussGen.ALGaussGen_o_TALGaussGen_o_SetProperty_o_Seed( this.Get_Own_Handle(), value );
		}
	}

	protected UInt32 __VCL_Getter_Seed( UInt32 _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Seed.IsAssigned() ) )
		{
			return __VCL_TMP_Storage__.Seed.Get();
		}

		if( this.Get_Own_Handle() != IntPtr.Zero )
		{
			return Ixvotix.AudioLab.LocalImports.GaussGen.ALGaussGen_o_TALGaussGen_o_GetProperty_o_Seed( this.Get_Own_Handle() );
		}
		return _default_value_;
	}

	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Acts only outside a counted update (m_InUpdate is 0): it opens the native object and, unless
	/// called from AddRange, drops storage. The cast to Vcl.VclComponent still dispatches to this
	/// class's override.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange ) 
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
				((Vcl.VclComponent) this ).VCL_DestroyIntStorage();
		}
	}

	/// <summary>
	/// Passes true for from_default, and this is the only public constructor that does so.
	/// </summary>
	public GaussGen() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// Raising m_InUpdate during initialization makes the third OpenVcl argument false unless
	/// m_FromDesignMode is set; FormInitSection is true only when root is non-null.
	/// </summary>
	public GaussGen( System.ComponentModel.IComponent root ) : base ( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}

	public GaussGen( System.ComponentModel.IContainer container ) : base ( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( container != null ), false );
		m_InUpdate --;
	}

	public GaussGen( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument depends on
	/// whatever m_InUpdate holds here, and FormInitSection is taken from root != null, not from the
	/// parameter.
	/// </summary>
	public GaussGen( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}

	protected GaussGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	private static IntPtr _LoadVCLLibrary_() { return AudioLab.Package.Get_Package(); }

	/// <summary>
	/// The native package is loaded first so that OpenVcl can create "TALGaussGen". The base call
	/// then receives true for Opened, which in this class's own version means OpenVcl is skipped.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) 
	{
		_LoadVCLLibrary_();

		if( ! Opened )
			base.OpenVcl( "TALGaussGen", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );
		base._VCL_InitializeDefaults( FormInitSection, true );
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<int> Mean;
		public Vcl.VclTmpStorage<int> StdDev;
		public Vcl.VclTmpStorage<UInt32> Seed;
	}
}
}

namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// Standard-call entry points into the native package; each takes the native instance handle
    /// returned by Get_Own_Handle.
    /// </summary>
    class GaussGen
    {
        [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
        public static extern int ALGaussGen_o_TALGaussGen_o_GetProperty_o_Mean(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
        public static extern void ALGaussGen_o_TALGaussGen_o_SetProperty_o_Mean(IntPtr _Instance, int _Value);

        [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
        public static extern int ALGaussGen_o_TALGaussGen_o_GetProperty_o_StdDev(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
        public static extern void ALGaussGen_o_TALGaussGen_o_SetProperty_o_StdDev(IntPtr _Instance, int _Value);

        [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
        public static extern UInt32 ALGaussGen_o_TALGaussGen_o_GetProperty_o_Seed(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
        public static extern void ALGaussGen_o_TALGaussGen_o_SetProperty_o_Seed(IntPtr _Instance, UInt32 _Value);

}
}
