/*
 * Wraps a native DVD text object and its language list for .NET code. Each class registers its
 * native class name with TGlobalMap in a static constructor. DVDText holds a DVDTextLanguages
 * child wrapper built on the handle returned by the imported Languages getter. Every constructor
 * runs _VCL_InitMembers after the base constructor, and when DVDText is repopulated from storage,
 * the child is rebuilt on the current native handle and the old wrapper is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.Description("List of DVD text languages class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class DVDTextLanguages : VclGenericReadOnlyObjectListProperty<DVDTextLanguage>
	{
		/// <summary>
		/// Runs once before the type is first used, mapping the native class name to this .NET
		/// type.
		/// </summary>
		static DVDTextLanguages()
		{
			TGlobalMap.RegisterVclName( "TVLDVDTextLanguages", "Ixvotix.VideoLab.DVDTextLanguages" );
		}

		/// <summary>
		/// Empty by design: calling it runs the static constructor, and so the name registration.
		/// It uses new to hide the base class method of the same name.
		/// </summary>
		static new public void ____ForceInit____() {}

		public DVDTextLanguages() : base() {}
		public DVDTextLanguages(IVclContainer container) : base( container ) {}
		public DVDTextLanguages(IVclContainer container, string property_name ) : base( container, property_name ) {}
		public DVDTextLanguages(IVclContainer container, string property_name, DVDTextLanguages other) : base( container, property_name, other ) {}
		public DVDTextLanguages(IVclContainer container, IntPtr handle) : base( container, handle ) {}
		public DVDTextLanguages(IVclContainer container, IntPtr handle, DVDTextLanguages other) : base( container, handle, other ) {}
		public DVDTextLanguages(IntPtr handle) : base( handle ) {}
	}

	[System.ComponentModel.Description("DVD text class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class DVDText : DVDBasicItem
	{
		/// <summary>
		/// Assigned in every branch of _VCL_InitMembers, which every constructor calls, so
		/// Languages returns a wrapper from construction until disposal.
		/// </summary>
		private DVDTextLanguages __m_VCL_Languages;

		static DVDText()
		{
			TGlobalMap.RegisterVclName( "TVLDVDText", "Ixvotix.VideoLab.DVDText" );
		}

		static new public void ____ForceInit____() {}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr hOwner = Get_Own_Handle();

			if( hOwner != IntPtr.Zero )
			{
				// The old wrapper is kept so it can serve as the copy source for the new one. It
				// is disposed only after that copy, since disposing it first would lose its state.
				IDisposable oldLanguages = __m_VCL_Languages;
				Remove_VCL_Child( __m_VCL_Languages );
				__m_VCL_Languages = new DVDTextLanguages( this, Ixvotix.VideoLab.LocalImports.DVDText.VLDVDPlayer_o_TVLDVDText_o_GetProperty_o_Languages( hOwner ), __m_VCL_Languages );
				VclProperty.DisposeElement<IDisposable>( ref oldLanguages );
			}

			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.Description("Returns the languages settings.")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DVDTextLanguages Languages
		{
			get
			{
				return( __m_VCL_Languages );
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			// The child's internal storage is torn down before this object's own.
			__m_VCL_Languages.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}


		/// <summary>
		/// With other given, the new child copies from other.Languages. Without a native handle,
		/// the child is built on IntPtr.Zero instead of the imported getter's result.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, DVDText other )
		{
			if( other != null )
			{
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Languages = new DVDTextLanguages( this, Ixvotix.VideoLab.LocalImports.DVDText.VLDVDPlayer_o_TVLDVDText_o_GetProperty_o_Languages( Get_Own_Handle() ), other.Languages);
				else
					__m_VCL_Languages = new DVDTextLanguages( this, IntPtr.Zero, other.Languages); 
			}

			else
			{
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Languages = new DVDTextLanguages( this, Ixvotix.VideoLab.LocalImports.DVDText.VLDVDPlayer_o_TVLDVDText_o_GetProperty_o_Languages( Get_Own_Handle() )); 
				else
					__m_VCL_Languages = new DVDTextLanguages( this, IntPtr.Zero); 
			}

		}


		public DVDText() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public DVDText(IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public DVDText(IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public DVDText(IVclContainer container, string property_name, DVDText other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public DVDText(IVclContainer container, IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public DVDText(IVclContainer container, IntPtr handle, DVDText other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public DVDText(IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		~DVDText()
		{
			Dispose(false);
		}
		protected override void __INT_Disposed(bool disposing)
		{
			// Runs on both the Dispose and finalizer paths, so the child wrapper is released
			// either way.
			VclProperty.DisposeElement<DVDTextLanguages>(ref __m_VCL_Languages); 
			base.__INT_Disposed(disposing);
		}
	}
}

namespace Ixvotix.VideoLab.LocalImports
{
	class DVDText
	{
		/// <summary>
		/// Returns the native handle of the language list owned by the DVD text instance passed in.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLDVDPlayer_o_TVLDVDText_o_GetProperty_o_Languages(IntPtr _Instance);
	}
}
