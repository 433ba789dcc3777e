/*
 * Wraps a native corner-refinement parameter object that owns three child parameter objects:
 * search window size, zero-zone size and termination criteria. Every constructor calls
 * _VCL_InitMembers, which creates the children with this object as their container and their own
 * property names. The children are copied from other when it is given and start from defaults
 * otherwise. Property setters never keep the assigned object; they detach the current child, build
 * a new child copied from the value and then dispose the old one. Teardown handles the three
 * children before the base class, both when internal storage is destroyed and when the object is
 * disposed.
 */
using System;

using System.ComponentModel;
using System.Drawing.Design;

using System.Runtime.InteropServices;

using Ixvotix.SignalLab;
using Ixvotix.IntelligenceLab;

namespace Ixvotix.VisionLab.LocalImports
{
  	internal class RefineCorners
  	{
  		const string BPL_FILE = "VSVisionLabPkgD16.bpl";
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern IntPtr VLFindTargets_o_TVLRefineCorners_o_GetProperty_o_WindowSize( IntPtr _Instance );
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern void VLFindTargets_o_TVLRefineCorners_o_SetProperty_o_WindowSize( IntPtr _Instance, IntPtr _Value );
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern IntPtr VLFindTargets_o_TVLRefineCorners_o_GetProperty_o_ZeroZone( IntPtr _Instance );
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern void VLFindTargets_o_TVLRefineCorners_o_SetProperty_o_ZeroZone( IntPtr _Instance, IntPtr _Value );
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern IntPtr VLFindTargets_o_TVLRefineCorners_o_GetProperty_o_TerminationCriteria( IntPtr _Instance );
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern void VLFindTargets_o_TVLRefineCorners_o_SetProperty_o_TerminationCriteria( IntPtr _Instance, IntPtr _Value );
  	}
}

namespace Ixvotix.VisionLab
{
	[ToolboxItem( false )]
	[Description("Class for Contour Refinement parameters.")]
	public class RefineCorners : OptionalDisabledPersistent
	{
		public new static void ____ForceInit____()
		{
		}
		
		static RefineCorners()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLRefineCorners", "Ixvotix.VisionLab.RefineCorners" );
			
		}
		
		[Description("Size of the search window of each pyramid level.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable( true )]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
		public virtual SearchWindowSize WindowSize
		{
			get { return __m_VCL_WindowSize; }
			// The order matters: the old child is saved, removed from the container and replaced
			// by a copy of value owned by this object, and only then disposed. Because of this,
			// assigning the current WindowSize to itself still copies it before the original is
			// disposed.
			set { IDisposable old_value = __m_VCL_WindowSize; Remove_VCL_Child( __m_VCL_WindowSize ); __m_VCL_WindowSize = new SearchWindowSize( this, "WindowSize", value ); DisposeElement( ref old_value ); }
		}
		/// <summary>
		/// Set in every constructor through _VCL_InitMembers and replaced only through the
		/// WindowSize setter.
		/// </summary>
		private SearchWindowSize __m_VCL_WindowSize;
		

		[Description("Half size of the dead region in the middle of the search zone.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable( true )]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
		public virtual ZeroZoneSize ZeroZone
		{
			get { return __m_VCL_ZeroZone; }
			// Same save, detach, copy, then dispose order as WindowSize, so the field always holds
			// a child owned by this object.
			set { IDisposable old_value = __m_VCL_ZeroZone; Remove_VCL_Child( __m_VCL_ZeroZone ); __m_VCL_ZeroZone = new ZeroZoneSize( this, "ZeroZone", value ); DisposeElement( ref old_value ); }
		}
		private ZeroZoneSize __m_VCL_ZeroZone;
		
		
		[Description("Criteria for terminating the refinement.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable( true )]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
		public virtual Ixvotix.IntelligenceLab.TerminationCriteria TerminationCriteria
		{
			get { return __m_VCL_TerminationCriteria; }
			// Same replace order as the other two setters; the new child is built from value
			// before the old one is disposed.
			set { IDisposable old_value = __m_VCL_TerminationCriteria; Remove_VCL_Child( __m_VCL_TerminationCriteria ); __m_VCL_TerminationCriteria = new Ixvotix.IntelligenceLab.TerminationCriteria( this, "TerminationCriteria", value ); DisposeElement( ref old_value ); }
		}
		private Ixvotix.IntelligenceLab.TerminationCriteria __m_VCL_TerminationCriteria;
		

		/// <summary>
		/// Forwards to each child before the base, so all three release their internal storage
		/// along with this object.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__m_VCL_WindowSize.VCL_DestroyIntStorge();
			__m_VCL_ZeroZone.VCL_DestroyIntStorge();
			__m_VCL_TerminationCriteria.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Each child gets this object as its container and a fixed property name; with other, each
		/// copies the matching child of other.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, RefineCorners other )
		{
			if( other != null )
			{
			__m_VCL_WindowSize = new SearchWindowSize( this, "WindowSize", other.WindowSize );
			__m_VCL_ZeroZone = new ZeroZoneSize( this, "ZeroZone", other.ZeroZone );
			__m_VCL_TerminationCriteria = new Ixvotix.IntelligenceLab.TerminationCriteria( this, "TerminationCriteria", other.TerminationCriteria );
			}
			else
			{
			__m_VCL_WindowSize = new SearchWindowSize( this, "WindowSize" );
			__m_VCL_ZeroZone = new ZeroZoneSize( this, "ZeroZone" );
			__m_VCL_TerminationCriteria = new Ixvotix.IntelligenceLab.TerminationCriteria( this, "TerminationCriteria" );
			}
		}

		public RefineCorners() : base()
		{
			// Constructors with no source object pass null, so all three children start from their
			// own defaults.
			_VCL_InitMembers( null, null );
		}

		public RefineCorners( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public RefineCorners( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public RefineCorners( Vcl.IVclContainer container, string property_name, RefineCorners other ) : base( container, property_name, other )
		{
			// Passing other here makes the children copy its settings, while the base constructor
			// copies the object's own state.
			_VCL_InitMembers( container, other );
		}

		public RefineCorners( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public RefineCorners( Vcl.IVclContainer container, System.IntPtr handle, RefineCorners other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public RefineCorners( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~RefineCorners()
		{
			// Passes false, the dispose-pattern flag for cleanup that runs from the finalizer
			// rather than an explicit Dispose call.
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Children are disposed before the base call, in the same order they were created.
			DisposeElement( ref __m_VCL_WindowSize );
			DisposeElement( ref __m_VCL_ZeroZone );
			DisposeElement( ref __m_VCL_TerminationCriteria );
			base.__INT_Disposed( disposing );
		}
	}
}
