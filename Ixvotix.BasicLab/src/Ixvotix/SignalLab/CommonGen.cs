/*
 * Generator base that adds a SampleRate setting, defaulting to 100000, on top of BasicCommonGen.
 * SampleRate follows the same storage pattern as BufferSize in CommonBufferGen: without a handle,
 * values are kept in private temporary storage. VCL_PopulateStorage snapshots the live native
 * value, and VCL_PopulateFromStorage pushes a stored value to the native object once a handle
 * exists. Each storage override does its own work before calling the base.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[Description( "Abstract base class for all the signal generators." )]
	public class CommonGen : Ixvotix.SignalLab.BasicCommonGen
	{

		static CommonGen()
		{
			TGlobalMap.RegisterVclName( "TSLCommonGen", "Ixvotix.SignalLab.CommonGen" );
		}
		public static new void ____ForceInit____()
		{
		}
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ vcl_tmp_storage_inst = new __T_VCL_TMP_STORAGE__();
				// A snapshot is taken only from a live handle, and storage that already exists is
				// left unchanged.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					vcl_tmp_storage_inst.SampleRate.Set( SampleRate );
				}
				__VCL_TMP_Storage__ = vcl_tmp_storage_inst;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			// Needs both a handle and pending storage. The storage is cleared first so that the
			// setter writes natively; for example, 48000 set before the handle existed reaches the
			// native object here.
			if( Handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ tmp_storage_local = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( tmp_storage_local.SampleRate.IsAssigned() )
				{
					SampleRate = tmp_storage_local.SampleRate.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

	// Instance Storage:
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> SampleRate;
	}
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design",typeof(UITypeEditor))]
	[Description( "Specifies the sample rate for the generator." )]
	[DefaultValue( 100000 )]
	[System.ComponentModel.Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual  double SampleRate
	{
		get
		{
			return __VCL_Getter_SampleRate( 100000d );
		}
		set
		{
			// Writes go to storage when there is no handle or while storage still exists; only in
			// the remaining case does the native setter run.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.SampleRate.Set( value );
				return;
			}
			LocalImports.CommonGen.SLCommonGen_o_TSLCommonGen_o_SetProperty_o_SampleRate( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Returns the stored slot first, then the native value, then the default that the getter
	/// passes as 100000d.
	/// </summary>
	protected double __VCL_Getter_SampleRate( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.SampleRate.Get();
		if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.CommonGen.SLCommonGen_o_TSLCommonGen_o_GetProperty_o_SampleRate( Get_Own_Handle() );
		return _default_value_;
	}
		public override void VCL_DestroyIntStorge()
		{
			// Discards any pending SampleRate, then lets the base clear its own state.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// A root or container given to the other forms turns FormInitSection on for the inherited
		/// default initialization.
		/// </summary>
		public CommonGen() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public CommonGen( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( !( root is null ), false );
			m_InUpdate--;
		}
		public CommonGen( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( !( container is null ), false );
			m_InUpdate--;
		}
		public CommonGen( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public CommonGen( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( !( root is null ), false );
			m_InLayerUpdate--;
		}
		protected CommonGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}
	}
}
