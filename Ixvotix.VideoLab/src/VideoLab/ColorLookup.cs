/*
 * Wraps a native color-lookup filter object as a .NET designer component whose only managed child
 * is a LookupTables property object. Construction goes through _VCL_InitializeDefaults, which
 * loads the package, opens the native object, lets the base class set up its defaults and then
 * recreates the LookupTables child, so that child is rebuilt each time initialization runs.
 * Assigning LookupTables copies the given object into a fresh child owned by this component and
 * then disposes the given one. Disposal releases the child before the base class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// Entry points into the native package that read and write the LookupTables sub-object of a
	/// native instance, each addressed by that instance's handle.
	/// </summary>
	class ColorLookup
	{
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern IntPtr VLColorLookup_o_TVLColorLookup_o_GetProperty_o_LookupTables( IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern void VLColorLookup_o_TVLColorLookup_o_SetProperty_o_LookupTables( IntPtr _Instance, IntPtr _Value );
	}
}

	[ Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner"+", "+"Ixvotix.VideoLab.Design" ) ]
	[ System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.ColorLookup.bmp" ) ]
	[ Description( "Changes the pixel colors based on a lookup table." ) ]
	[ TypeConverter( typeof( Vcl.VCLCopmonentConverter ) ) ]
	[ ToolboxItem( true ) ]
	public class ColorLookup : CommonFilter	// Ixvotix.VideoLab.CommonFilter
	{
		#region VCL - Static

		static ColorLookup()
		{
			// Registering the native class name against this .NET type name in the static
			// constructor puts the mapping in place before any instance exists; ____ForceInit____
			// is empty, and calling it is enough to make this static constructor run.
			TGlobalMap.RegisterVclName( "TVLColorLookup", "Ixvotix.VideoLab.ColorLookup" );
		}

		public new static void ____ForceInit____() { }

		#endregion

		#region "VCL - Properties"

		LookupTables __m_VCL_LookupTables;
		[ Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor"+", "+"Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ Browsable(true)]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Description("Specifies the color lookup tables for the color components(Red, Green, Blue, Alpha).")]
		// Ixvotix.VideoLab.LookupTables
		public virtual  LookupTables LookupTables
		{
			get	{ return __m_VCL_LookupTables; }
			set	
			{
				System.IDisposable OldValue = __m_VCL_LookupTables;
				Remove_VCL_Child( __m_VCL_LookupTables );
				// The child is a new object built from value, named after the property and owned
				// by this component. The old child is detached first and disposed only once its
				// replacement is in place. The caller's object is disposed at the end, so it must
				// not be used after the assignment.
				__m_VCL_LookupTables = new LookupTables( this, "LookupTables" , value);
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
        }

		#endregion

		#region VCL Methods

		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_LookupTables.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Only acts outside a constructor's m_InUpdate bracket: it reinitializes the native
			// object and the LookupTables child, and unless called from an AddRange path also
			// cascades VCL_DestroyIntStorage into that child.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}


		#endregion

		#region VCL - Constructors

		public ColorLookup():
			base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ColorLookup( System.ComponentModel.IComponent root ):
			base( (System.ComponentModel.IContainer)null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public ColorLookup( System.ComponentModel.IContainer container ):
			base( container, (System.ComponentModel.IComponent)null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public ColorLookup( bool FormInitSection ):
			base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ColorLookup( System.ComponentModel.IComponent root, bool FormInitSection ):
			base( (System.ComponentModel.IContainer)null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected ColorLookup( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ):
			base( container, root, from_default ){}
		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( ! Opened )
				OpenVcl( "TVLColorLookup", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			{ IDisposable OldValue = __m_VCL_LookupTables; Remove_VCL_Child( __m_VCL_LookupTables ); __m_VCL_LookupTables = new LookupTables( this, "LookupTables" ); VclProperty.DisposeElement( ref OldValue ); }
		}

		#endregion

		#region VCL - Destructor

		~ColorLookup()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_LookupTables );
			base.__INT_Disposed( disposing );
		}
		#endregion
	}
}
