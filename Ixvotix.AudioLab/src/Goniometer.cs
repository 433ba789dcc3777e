/*
 * Wraps the native goniometer object "TALGoniometer", a CommonSplitter, and exposes one enumerated
 * property, Mode, with Cartesian as its default. Mode follows the same buffering scheme as the
 * other generated components: a temporary storage object holds values while there is no handle,
 * and those values are replayed once a handle exists. Because Mode is hidden from designer
 * serialization, GetEnumsData and SetEnumsData persist it as an integer ahead of the base class's
 * enum values. Native reads and writes go through LocalImports.Goniometer.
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
[System.ComponentModel.Description("Implements audio Goniometer")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.Goniometer.bmp")]
[System.ComponentModel.ToolboxItem(true)]
public class Goniometer : Ixvotix.AudioLab.CommonSplitter
{
	/// <summary>
	/// Holds a buffered Mode while the native object is absent or being recreated; null means Mode
	/// is read from and written to the native object directly.
	/// </summary>
	private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;

	static Goniometer()
	{
		global::Vcl.TGlobalMap.RegisterVclName("TALGoniometer", "Ixvotix.AudioLab.Goniometer");
	}

	public static new void ____ForceInit____()
	{
	}


	public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }

	/// <summary>
	/// Copies the live Mode into new storage only when a handle exists and no storage is already
	/// present, then lets the base class snapshot its own state.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle ) 
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ AutoGen__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
#pragma warning disable 162

			if( this.Get_Own_Handle() != IntPtr.Zero )
			{
				AutoGen__VCL_TMP_Storage__.Mode.Set( this.Mode );
			}
#pragma warning restore 162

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
			// Storage is cleared before the replay so that the Mode setter goes through to the
			// native object instead of re-buffering.
			__VCL_TMP_Storage__ = null;

#pragma warning disable 162

			if( AutoGen__VCL_TMP_Storage__.Mode.IsAssigned() )
				this.Mode = AutoGen__VCL_TMP_Storage__.Mode.Get();
#pragma warning restore 162

		}

		base.VCL_PopulateFromStorage();
	}

		/// <summary>
		/// Hidden from designer serialization; Mode is saved instead through the integer array
		/// built by GetEnumsData.
		/// </summary>
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue( GoniometerVectorMode.Cartesian ), System.ComponentModel.Description( "Specifies the Goniometer mode." ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual Ixvotix.AudioLab.GoniometerVectorMode Mode
	{
		get
		{
#pragma warning disable 162

			return __VCL_Getter_Mode( Ixvotix.AudioLab.GoniometerVectorMode.Cartesian );
			}
#pragma warning restore 162

		set
		{
#pragma warning disable 162


			// Creates storage on first write when there is no handle, so an early assignment
			// survives until VCL_PopulateFromStorage runs.
			if( (this.Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.Mode.Set( value );
				return;
			}
			Ixvotix.AudioLab.LocalImports.Goniometer.ALGoniometer_o_TALGoniometer_o_SetProperty_o_Mode( this.Get_Own_Handle(), value );
		}
#pragma warning restore 162

	}

	protected Ixvotix.AudioLab.GoniometerVectorMode __VCL_Getter_Mode( Ixvotix.AudioLab.GoniometerVectorMode _default_value_ )
	{

			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mode.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.Mode.Get();
			}
#pragma warning disable 162

		if( this.Get_Own_Handle() != IntPtr.Zero )
		{
			return Ixvotix.AudioLab.LocalImports.Goniometer.ALGoniometer_o_TALGoniometer_o_GetProperty_o_Mode( this.Get_Own_Handle() );
		}
#pragma warning restore 162
		return _default_value_;
	}

	/// <summary>
	/// Hidden from the property grid but still serialized; writes go through the base binary-data
	/// setter, not a plain base assignment.
	/// </summary>
	[System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue( (string) null ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public override Vcl.VclBinaryData InternalData
	{
		get { return base.InternalData; }
		set { base.__VCL_SetBinaryDataProperty( value ); }
	}


	/// <summary>
	/// The layout puts this class's Mode first and the base values after it. For example, with base
	/// [2,5] and Mode as 1, the result is [1,2,5]. When base returns null, the result is null if
	/// Mode's integer is 0, and otherwise it is a one-element array, for example [3].
	/// </summary>
	public override int[] GetEnumsData()
	{
	int[] baseEnums = base.GetEnumsData();
	int count = 1;
	if (baseEnums != null)
		count += baseEnums.Length;

	int[] ret = new int[count];

	bool HasNonDefaultValues = true;

		ret[0] = (int) Mode;
		if( (int)Mode != 0)
			HasNonDefaultValues = false;

	if (baseEnums == null)
	{
		if (HasNonDefaultValues)
			return null;
	}
	else
		for( int i = 0; i < baseEnums.Length; i ++)
			ret[i + 1] = baseEnums[i];

	return ret;
	}

	/// <summary>
	/// Reads in the same order that GetEnumsData writes: this class takes enums[start_index] and
	/// passes start_index + 1 to the base. For example, with [1,2,5] and start 0, Mode becomes 1
	/// and the base starts at 1. An index past the end returns without touching Mode or the base.
	/// </summary>
	public override void SetEnumsData(int[] enums, int start_index)
	{
	if (start_index >= enums.Length)
		return;

		Mode = (GoniometerVectorMode) enums[start_index];
	base.SetEnumsData(enums, start_index + 1);
	}

	public override void _VCL_RegisterPins() 
	{
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins() 
	{
		base._VCL_UnRegisterPins();
	}

	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Opens the native object only when no counted update is in progress; unless the call comes
	/// from AddRange, buffered storage is then discarded.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange ) 
	{
		if( m_InUpdate == 0 )
		{
		{
			_VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
				((Vcl.VclComponent) this ).VCL_DestroyIntStorage();
		}
		}
	}

	public Goniometer() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// The update counter is raised around initialization, so OpenVcl's third argument is false
	/// unless in design mode.
	/// </summary>
	public Goniometer( System.ComponentModel.IComponent root ) : base ( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}

	public Goniometer( System.ComponentModel.IContainer container ) : base ( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( container != null ), false );
		m_InUpdate --;
	}

	public Goniometer( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public Goniometer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}

	protected Goniometer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	private static IntPtr _LoadVCLLibrary_() { return AudioLab.Package.Get_Package(); }

	/// <summary>
	/// Loads the native package, opens "TALGoniometer" unless Opened is true, and tells the base
	/// that the object is already opened.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) 
	{
		_LoadVCLLibrary_();

		if( ! Opened )
			base.OpenVcl( "TALGoniometer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );
		base._VCL_InitializeDefaults( FormInitSection, true );
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<Ixvotix.AudioLab.GoniometerVectorMode> Mode;
	}

	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// P/Invoke entries that pass Mode across the native boundary as the GoniometerVectorMode enum
	/// value.
	/// </summary>
	class Goniometer
	{
        [DllImport( "VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
        public static extern Ixvotix.AudioLab.GoniometerVectorMode ALGoniometer_o_TALGoniometer_o_GetProperty_o_Mode(IntPtr _Instance);

        [DllImport( "VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
        public static extern void ALGoniometer_o_TALGoniometer_o_SetProperty_o_Mode(IntPtr _Instance, Ixvotix.AudioLab.GoniometerVectorMode _Value);

}
}
