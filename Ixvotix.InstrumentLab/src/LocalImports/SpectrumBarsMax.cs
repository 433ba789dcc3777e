/*
 * Holds the maximum setting of a spectrum bar display: a numeric Value and an AutoSize flag. The
 * internal LocalImports class declares the native getter and setter entry points for both. The
 * public class keeps each setting in the native object when it has a handle and in a temporary
 * storage object otherwise. Setters write into storage whenever it exists, and getters read an
 * assigned stored value first, then the native value, then a default. VCL_PopulateStorage and
 * VCL_PopulateFromStorage move values between storage and the native object.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;
namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class SpectrumBarsMax
	{

		/// <summary>
		/// Each entry point takes the native instance pointer from Get_Own_Handle as its first
		/// argument.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSpectrumDisplay_o_TILSpectrumBarsMax_o_GetProperty_o_Value")]
		public static extern double ILSpectrumDisplay_o_TILSpectrumBarsMax_o_GetProperty_o_Value( IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSpectrumDisplay_o_TILSpectrumBarsMax_o_SetProperty_o_Value")]
		public static extern void ILSpectrumDisplay_o_TILSpectrumBarsMax_o_SetProperty_o_Value( IntPtr _Instance, double _Value);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSpectrumDisplay_o_TILSpectrumBarsMax_o_GetProperty_o_AutoSize")]
		public static extern bool ILSpectrumDisplay_o_TILSpectrumBarsMax_o_GetProperty_o_AutoSize( IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSpectrumDisplay_o_TILSpectrumBarsMax_o_SetProperty_o_AutoSize")]
		public static extern void ILSpectrumDisplay_o_TILSpectrumBarsMax_o_SetProperty_o_AutoSize( IntPtr _Instance, bool _Value);
	}

}
namespace Ixvotix.InstrumentLab
{
    [ToolboxItem(false)]
	[Description("Spectrum bars max properties class.")]
	public class SpectrumBarsMax : 
		BasicControlProperty
	{

		static SpectrumBarsMax()
		{
			TGlobalMap.RegisterVclName( "TILSpectrumBarsMax", "Ixvotix.InstrumentLab.SpectrumBarsMax" );
		}
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Each slot records whether it was assigned, so an unset Value or AutoSize is never pushed
		/// to the native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
		  public VclTmpStorage< double > Value;
		  public VclTmpStorage< bool > AutoSize;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Existing storage is kept as is; native values are snapshotted only when storage is
			// first created and a handle exists.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Temp = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Temp.Value.Set( Value );
					Temp.AutoSize.Set( AutoSize );
				}
				__VCL_TMP_Storage__ = Temp;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( own_handle != IntPtr.Zero )
				if( __VCL_TMP_Storage__ != null )
				{
					// Storage is set to null before the assignments so the setters reach the
					// native object rather than storing the values again.
					__T_VCL_TMP_STORAGE__ Temp = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( Temp.Value.IsAssigned() )
						Value = Temp.Value.Get();
					if( Temp.AutoSize.IsAssigned() )
						AutoSize = Temp.AutoSize.Get();
				}
			base.VCL_PopulateFromStorage();
		}

        [DefaultValue(1000.0)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies if custom max value.")]
        public virtual double Value
		{
			get 
			{
				// The default of 1000 matches the DefaultValue attribute. With no handle and no
				// storage this returns 1000; after Value = 250 with no handle, storage is created
				// and the getter returns 250.
				return __VCL_Getter_Value( 1000);
			}
			set
			{
				// Storage takes precedence: once it exists, writes stay in memory even if a handle
				// is present, until VCL_PopulateFromStorage detaches it.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				LocalImports.SpectrumBarsMax.ILSpectrumDisplay_o_TILSpectrumBarsMax_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}
		protected double __VCL_Getter_Value( double _default_value_ )
		{
			if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Value.IsAssigned() ) )
				return __VCL_TMP_Storage__.Value.Get();
			else
				if( Get_Own_Handle() != IntPtr.Zero )
					return LocalImports.SpectrumBarsMax.ILSpectrumDisplay_o_TILSpectrumBarsMax_o_GetProperty_o_Value( Get_Own_Handle() );
				else
					return _default_value_ ;
		}

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies if the bar max will be calculated automatically.")]
        [DefaultValue(true)]
        public virtual bool AutoSize
		{
			get 
			{
				// Falls back to true when neither storage nor a handle supplies a value.
				return __VCL_Getter_AutoSize( true );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.AutoSize.Set( value );
					return;
				}
				LocalImports.SpectrumBarsMax.ILSpectrumDisplay_o_TILSpectrumBarsMax_o_SetProperty_o_AutoSize( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_AutoSize( bool _default_value_ )
		{
			if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.AutoSize.IsAssigned() ) )
				return __VCL_TMP_Storage__.AutoSize.Get();
			else
				if( Get_Own_Handle() != IntPtr.Zero )
					return LocalImports.SpectrumBarsMax.ILSpectrumDisplay_o_TILSpectrumBarsMax_o_GetProperty_o_AutoSize( Get_Own_Handle() );
				else
					return _default_value_ ;
		}
		public override void VCL_DestroyIntStorage()
		{
		  // Drops pending Value and AutoSize without sending them to the native object.
		  __VCL_TMP_Storage__ = null;
		  base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, SpectrumBarsMax other )
		{
		  // A container that keeps storage makes this object keep storage too.
		  if( (container != null) && container.Get_Has_Storage() )
		      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		  if( other != null )
		  {
		    // From a source with storage, only assigned slots are copied. From one with a handle,
		    // the live values are read through its properties and written through this object's
		    // setters.
		    if( other.__VCL_TMP_Storage__ != null )
		    {
			    if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
			        Value = other.__VCL_TMP_Storage__.Value.Get();
			    if( other.__VCL_TMP_Storage__.AutoSize.IsAssigned() )
			        AutoSize = other.__VCL_TMP_Storage__.AutoSize.Get();
		    }
		  else
		    if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
		    {
			    Value = other.Value;
			    AutoSize = other.AutoSize;
		    };
		  };
		}
		public SpectrumBarsMax():
			base()
		{
		  // Standalone instances start with storage, so values set before any handle exists are
		  // kept.
		  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		  _VCL_InitMembers( null, null );
		}
		public SpectrumBarsMax( Vcl.IVclContainer container ):
			base( container )
		{
		  _VCL_InitMembers( container, null );
		}
		public SpectrumBarsMax( Vcl.IVclContainer container, string property_name ):
			base( container, property_name )
		{
		  _VCL_InitMembers( container, null );
		}
		public SpectrumBarsMax( Vcl.IVclContainer container, string property_name, SpectrumBarsMax other ):
			base( container, property_name, other )
		{
		  _VCL_InitMembers( container, other );
		}
		public SpectrumBarsMax( Vcl.IVclContainer container, System.IntPtr handle ):
			base( container, handle )
		{
		  _VCL_InitMembers( container, null );
		}
		public SpectrumBarsMax( Vcl.IVclContainer container, System.IntPtr handle, SpectrumBarsMax other ):
			base( container, handle, other )
		{
		  _VCL_InitMembers( container, other );
		}
		public SpectrumBarsMax( System.IntPtr handle ):
			base( handle )
		{
		  _VCL_InitMembers( null, null );
		}
	}
}
