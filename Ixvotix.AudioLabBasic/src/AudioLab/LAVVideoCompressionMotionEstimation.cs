/*
 * Wraps the motion estimation options for video compression: a maximum search range and an
 * algorithm selector, each held as an IntegerSetting child of a compression-persistent object. A
 * nested LocalImports class declares native getter and setter entry points for the same two
 * properties, each taking a native instance pointer. The managed class registers its VCL name in
 * the static constructor and builds or copies its two settings in _VCL_InitMembers after every
 * base constructor. It disposes them before the base class during teardown. Setting either
 * property installs a new owned setting and disposes both the old setting and the argument.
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
/// Declared inside the nested LocalImports namespace, so it can share its name with the managed
/// wrapper class below without a clash.
/// </summary>
internal class LAVVideoCompressionMotionEstimation
{
		/// <summary>
		/// Each entry point takes the native instance pointer. Getters return the property value as
		/// a pointer and setters accept one, and SetLastError lets callers read the native error
		/// code through Marshal.GetLastWin32Error.
		/// </summary>
		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern System.IntPtr MLLAVSupport_o_TVLLAVVideoCompressionMotionEstimation_o_GetProperty_o_MaxRange (System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern void MLLAVSupport_o_TVLLAVVideoCompressionMotionEstimation_o_SetProperty_o_MaxRange (System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern System.IntPtr MLLAVSupport_o_TVLLAVVideoCompressionMotionEstimation_o_GetProperty_o_Algorithm (System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImportAttribute("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			public static extern void MLLAVSupport_o_TVLLAVVideoCompressionMotionEstimation_o_SetProperty_o_Algorithm (System.IntPtr _Instance, System.IntPtr _Value);
}
}

	[ToolboxItem(false)]
	[Description( "Video compression motion settings property class."  )]
	public class LAVVideoCompressionMotionEstimation : LAVCompressionPersistent
	{
		/// <summary>
		/// Registers the VCL class name against this type's full name with TGlobalMap, once per
		/// application domain.
		/// </summary>
		static LAVVideoCompressionMotionEstimation()
		{
			TGlobalMap.RegisterVclName( "TVLLAVVideoCompressionMotionEstimation", "Ixvotix.AudioLab.LAVVideoCompressionMotionEstimation" );
		}

		/// <summary>
		/// Calling this empty method is enough to force the static constructor, and so the
		/// registration, to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		private	IntegerSetting	__m_VCL_MaxRange;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the maximum motion estimation search range in subpel units If 0 then no limit."  )]

		public virtual IntegerSetting MaxRange
		{
			get { return __m_VCL_MaxRange; }
			set
			{
				// The replacement is built from the given value with this object as owner and the
				// fixed name "MaxRange". Only after that are the old setting and the argument
				// disposed, so the object passed in must not be used afterwards.
				IDisposable VCL_V_OldValue = __m_VCL_MaxRange;
				Remove_VCL_Child( __m_VCL_MaxRange );
				__m_VCL_MaxRange = new IntegerSetting( this, "MaxRange", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				value.Dispose();
			}
		}
	
		private	IntegerSetting	__m_VCL_Algorithm;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the motion estimation algorithm used for video coding."  )]

		public virtual IntegerSetting Algorithm
		{
			get { return __m_VCL_Algorithm; }
			set
			{
				// Algorithm is swapped in the same order: detach the old setting, build the new
				// one named "Algorithm", then dispose the old setting and the argument.
				IDisposable VCL_V_OldValue = __m_VCL_Algorithm;
				Remove_VCL_Child( __m_VCL_Algorithm );
				__m_VCL_Algorithm = new IntegerSetting( this, "Algorithm", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				value.Dispose();
			}
		}
	
		public override void VCL_DestroyIntStorage()
		{
			// Each child setting releases its storage before the base class does.
			__m_VCL_MaxRange.VCL_DestroyIntStorage();
			__m_VCL_Algorithm.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
	
		/// <summary>
		/// Every constructor calls this after its base constructor. A non-null other yields new
		/// settings built from its MaxRange and Algorithm; null yields default settings.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, LAVVideoCompressionMotionEstimation other )
		{
			if( other != null )
			{
				__m_VCL_MaxRange = new IntegerSetting( this, "MaxRange", other.MaxRange );
				__m_VCL_Algorithm = new IntegerSetting( this, "Algorithm", other.Algorithm );
			}
            
			else
			{
				__m_VCL_MaxRange = new IntegerSetting( this, "MaxRange" );
				__m_VCL_Algorithm = new IntegerSetting( this, "Algorithm" );
			}
		}

		public LAVVideoCompressionMotionEstimation() : base()
		{
			_VCL_InitMembers( null, null );
		}
		
		public LAVVideoCompressionMotionEstimation( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public LAVVideoCompressionMotionEstimation( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
			
		}
		
		public LAVVideoCompressionMotionEstimation( IVclContainer container, string property_name, LAVVideoCompressionMotionEstimation other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public LAVVideoCompressionMotionEstimation( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public LAVVideoCompressionMotionEstimation( IVclContainer container, IntPtr handle, LAVVideoCompressionMotionEstimation other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public LAVVideoCompressionMotionEstimation( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~LAVVideoCompressionMotionEstimation()
		{
			// Calls Dispose with false, the dispose-pattern flag used from a finalizer.
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Releases both child settings first, then passes the disposing flag on to the base
			// class.
			VclProperty.DisposeElement(ref __m_VCL_MaxRange);
			VclProperty.DisposeElement(ref __m_VCL_Algorithm);
			base.__INT_Disposed( disposing );
		}

	}
}
