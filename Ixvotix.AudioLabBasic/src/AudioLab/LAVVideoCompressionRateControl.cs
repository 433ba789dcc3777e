/*
 * Holds the video compression rate control options as child settings of a compression-persistent
 * object. It has six integer values for the bitrates, tolerance, buffer size and initial
 * occupancy, and two float values for the underflow and overflow factors. A nested LocalImports
 * class declares native getter and setter entry points for all eight properties. Each constructor
 * runs the base constructor and then _VCL_InitMembers, which fills all eight fields, copying from
 * another instance when one is given. Assigning a property installs a new setting owned by this
 * object and disposes both the previous setting and the argument. Teardown releases the eight
 * children before the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Microsoft.Win32;
using System.Security.Permissions;
using Vcl;
using System.Drawing.Design;
using Ixvotix.SignalLab;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
/// <summary>
/// Lives in the nested LocalImports namespace, so it shares its name with the managed wrapper class
/// without a clash.
/// </summary>
internal class LAVVideoCompressionRateControl
{
		/// <summary>
		/// The declarations come in getter and setter pairs, one pair per property. Each takes the
		/// native instance pointer, values cross as pointers, and SetLastError keeps the native
		/// error code for Marshal.GetLastWin32Error.
		/// </summary>
		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern System.IntPtr MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_GetProperty_o_BitRate (System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern void MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_SetProperty_o_BitRate (System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern System.IntPtr MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_GetProperty_o_MinRate (System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern void MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_SetProperty_o_MinRate (System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern System.IntPtr MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_GetProperty_o_MaxRate (System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern void MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_SetProperty_o_MaxRate (System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern System.IntPtr MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_GetProperty_o_Tolerance (System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern void MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_SetProperty_o_Tolerance (System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern System.IntPtr MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_GetProperty_o_BufferSize (System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern void MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_SetProperty_o_BufferSize (System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// The underflow and overflow pair uses the same pointer-typed signature as the integer
		/// properties, although their managed wrappers are FloatSetting.
		/// </summary>
		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern System.IntPtr MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_GetProperty_o_MaxUnderflow (System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern void MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_SetProperty_o_MaxUnderflow (System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern System.IntPtr MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_GetProperty_o_MinOverflow (System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern void MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_SetProperty_o_MinOverflow (System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern System.IntPtr MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_GetProperty_o_InitialOccupancy (System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern void MLLAVSupport_o_TVLLAVVideoCompressionRateControl_o_SetProperty_o_InitialOccupancy (System.IntPtr _Instance, System.IntPtr _Value);
}
}

	[ToolboxItem(false)]
	[Description( "Video compression rate control settings property class."  )]
	public class LAVVideoCompressionRateControl : LAVCompressionPersistent
	{
		/// <summary>
		/// Maps the VCL class name to this type with TGlobalMap the first time the type is touched.
		/// </summary>
		static LAVVideoCompressionRateControl()
		{
			TGlobalMap.RegisterVclName( "TVLLAVVideoCompressionRateControl", "Ixvotix.AudioLab.LAVVideoCompressionRateControl" );
		}

		/// <summary>
		/// Calling this empty method is enough to force that registration to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// The backing field is set by _VCL_InitMembers during construction and replaced by the
		/// setter below. VCL_DestroyIntStorage and __INT_Disposed both go through it.
		/// </summary>
		private	IntegerSetting	__m_VCL_BitRate;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the average bitrate."  )]

		public virtual IntegerSetting BitRate
		{
			get { return __m_VCL_BitRate; }
			set
			{
				// Order matters here. The old setting is detached from this object, the
				// replacement is built from value with this object as owner under the name
				// "BitRate", and only then is the old one disposed.
				IDisposable VCL_V_OldValue = __m_VCL_BitRate;
				Remove_VCL_Child( __m_VCL_BitRate );
				__m_VCL_BitRate = new IntegerSetting( this, "BitRate", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				// The argument is disposed as well, so code that assigns a setting hands it over
				// and must not touch it afterwards.
				value.Dispose();
			}
		}
	
		private	IntegerSetting	__m_VCL_MinRate;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the minimum bitrate."  )]

		public virtual IntegerSetting MinRate
		{
			get { return __m_VCL_MinRate; }
			set
			{
				// The name "MinRate" matches the one used in _VCL_InitMembers, so a replaced
				// setting carries the same name as the one built at construction.
				IDisposable VCL_V_OldValue = __m_VCL_MinRate;
				Remove_VCL_Child( __m_VCL_MinRate );
				__m_VCL_MinRate = new IntegerSetting( this, "MinRate", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				value.Dispose();
			}
		}
	
		private	IntegerSetting	__m_VCL_MaxRate;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the maximum bitrate."  )]

		public virtual IntegerSetting MaxRate
		{
			get { return __m_VCL_MaxRate; }
			set
			{
				// A new setting is built from the argument rather than the passed instance being
				// stored. The instance passed in is disposed once the new setting exists.
				IDisposable VCL_V_OldValue = __m_VCL_MaxRate;
				Remove_VCL_Child( __m_VCL_MaxRate );
				__m_VCL_MaxRate = new IntegerSetting( this, "MaxRate", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				value.Dispose();
			}
		}
	
		private	IntegerSetting	__m_VCL_Tolerance;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the number of bits the bitstream is allowed to diverge from the reference."  )]

		public virtual IntegerSetting Tolerance
		{
			get { return __m_VCL_Tolerance; }
			set
			{
				// Tolerance is rebuilt as an IntegerSetting under its own name. The IDisposable
				// local keeps the old setting reachable for disposal after the field has been
				// overwritten.
				IDisposable VCL_V_OldValue = __m_VCL_Tolerance;
				Remove_VCL_Child( __m_VCL_Tolerance );
				__m_VCL_Tolerance = new IntegerSetting( this, "Tolerance", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				value.Dispose();
			}
		}
	
		private	IntegerSetting	__m_VCL_BufferSize;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the decoder bitstream buffer size."  )]

		public virtual IntegerSetting BufferSize
		{
			get { return __m_VCL_BufferSize; }
			set
			{
				// Any reference to BufferSize read before this assignment still points at the old
				// setting, and that setting is disposed here.
				IDisposable VCL_V_OldValue = __m_VCL_BufferSize;
				Remove_VCL_Child( __m_VCL_BufferSize );
				__m_VCL_BufferSize = new IntegerSetting( this, "BufferSize", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				value.Dispose();
			}
		}
	
		/// <summary>
		/// Unlike the integer fields, this field and MinOverflow hold FloatSetting, so both the
		/// setter and _VCL_InitMembers go through the FloatSetting constructor.
		/// </summary>
		private	FloatSetting	__m_VCL_MaxUnderflow;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the ratecontrol attempt to use, at maximum, of what can be used without an underflow."  )]

		public virtual FloatSetting MaxUnderflow
		{
			get { return __m_VCL_MaxUnderflow; }
			set
			{
				IDisposable VCL_V_OldValue = __m_VCL_MaxUnderflow;
				Remove_VCL_Child( __m_VCL_MaxUnderflow );
				// Built as a FloatSetting from the assigned FloatSetting, following the same
				// detach, build and dispose order as the integer properties.
				__m_VCL_MaxUnderflow = new FloatSetting( this, "MaxUnderflow", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				value.Dispose();
			}
		}
	
		private	FloatSetting	__m_VCL_MinOverflow;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the ratecontrol attempt to use, at least, times the amount needed to prevent a vbv overflow."  )]

		public virtual FloatSetting MinOverflow
		{
			get { return __m_VCL_MinOverflow; }
			set
			{
				// Mirrors MaxUnderflow: a FloatSetting is rebuilt from the argument, then the old
				// setting and the argument are both disposed.
				IDisposable VCL_V_OldValue = __m_VCL_MinOverflow;
				Remove_VCL_Child( __m_VCL_MinOverflow );
				__m_VCL_MinOverflow = new FloatSetting( this, "MinOverflow", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				value.Dispose();
			}
		}
	
		private	IntegerSetting	__m_VCL_InitialOccupancy;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the number of bits which should be loaded into the rc buffer before decoding starts."  )]

		public virtual IntegerSetting InitialOccupancy
		{
			get { return __m_VCL_InitialOccupancy; }
			set
			{
				// Follows the integer pattern; the name "InitialOccupancy" given here matches the
				// one used at construction.
				IDisposable VCL_V_OldValue = __m_VCL_InitialOccupancy;
				Remove_VCL_Child( __m_VCL_InitialOccupancy );
				__m_VCL_InitialOccupancy = new IntegerSetting( this, "InitialOccupancy", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				value.Dispose();
			}
		}
	
		public override void VCL_DestroyIntStorage()
		{
			// The eight children release their storage in declaration order before the base class
			// releases its own. Adding a setting means adding a line here, in _VCL_InitMembers and
			// in __INT_Disposed.
			__m_VCL_BitRate.VCL_DestroyIntStorage();
			__m_VCL_MinRate.VCL_DestroyIntStorage();
			__m_VCL_MaxRate.VCL_DestroyIntStorage();
			__m_VCL_Tolerance.VCL_DestroyIntStorage();
			__m_VCL_BufferSize.VCL_DestroyIntStorage();
			__m_VCL_MaxUnderflow.VCL_DestroyIntStorage();
			__m_VCL_MinOverflow.VCL_DestroyIntStorage();
			__m_VCL_InitialOccupancy.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
	
		private void _VCL_InitMembers( IVclContainer container, LAVVideoCompressionRateControl other )
		{
			// With a source instance, each setting is built from the source's matching property.
			// With null, all eight take their type's defaults.
			if( other != null )
			{
				__m_VCL_BitRate = new IntegerSetting( this, "BitRate", other.BitRate );
				__m_VCL_MinRate = new IntegerSetting( this, "MinRate", other.MinRate );
				__m_VCL_MaxRate = new IntegerSetting( this, "MaxRate", other.MaxRate );
				__m_VCL_Tolerance = new IntegerSetting( this, "Tolerance", other.Tolerance );
				__m_VCL_BufferSize = new IntegerSetting( this, "BufferSize", other.BufferSize );
				__m_VCL_MaxUnderflow = new FloatSetting( this, "MaxUnderflow", other.MaxUnderflow );
				__m_VCL_MinOverflow = new FloatSetting( this, "MinOverflow", other.MinOverflow );
				__m_VCL_InitialOccupancy = new IntegerSetting( this, "InitialOccupancy", other.InitialOccupancy );
			}
            
			else
			{
				__m_VCL_BitRate = new IntegerSetting( this, "BitRate" );
				__m_VCL_MinRate = new IntegerSetting( this, "MinRate" );
				__m_VCL_MaxRate = new IntegerSetting( this, "MaxRate" );
				__m_VCL_Tolerance = new IntegerSetting( this, "Tolerance" );
				__m_VCL_BufferSize = new IntegerSetting( this, "BufferSize" );
				__m_VCL_MaxUnderflow = new FloatSetting( this, "MaxUnderflow" );
				__m_VCL_MinOverflow = new FloatSetting( this, "MinOverflow" );
				__m_VCL_InitialOccupancy = new IntegerSetting( this, "InitialOccupancy" );
			}
		}

		/// <summary>
		/// Every constructor calls _VCL_InitMembers after the base constructor, so all eight fields
		/// are assigned before any property is read. Only the two overloads that take another
		/// instance copy from it.
		/// </summary>
		public LAVVideoCompressionRateControl() : base()
		{
			_VCL_InitMembers( null, null );
		}
		
		public LAVVideoCompressionRateControl( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public LAVVideoCompressionRateControl( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
			
		}
		
		public LAVVideoCompressionRateControl( IVclContainer container, string property_name, LAVVideoCompressionRateControl other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public LAVVideoCompressionRateControl( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public LAVVideoCompressionRateControl( IVclContainer container, IntPtr handle, LAVVideoCompressionRateControl other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public LAVVideoCompressionRateControl( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~LAVVideoCompressionRateControl()
		{
			// Calls Dispose with false, the dispose-pattern flag used from a finalizer.
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Releases the eight child settings through VclProperty.DisposeElement, then lets the
			// base class finish with the same disposing flag.
			VclProperty.DisposeElement(ref __m_VCL_BitRate);
			VclProperty.DisposeElement(ref __m_VCL_MinRate);
			VclProperty.DisposeElement(ref __m_VCL_MaxRate);
			VclProperty.DisposeElement(ref __m_VCL_Tolerance);
			VclProperty.DisposeElement(ref __m_VCL_BufferSize);
			VclProperty.DisposeElement(ref __m_VCL_MaxUnderflow);
			VclProperty.DisposeElement(ref __m_VCL_MinOverflow);
			VclProperty.DisposeElement(ref __m_VCL_InitialOccupancy);
			base.__INT_Disposed( disposing );
		}

	}
}
