/*
 * Extends the optional pen with an owned collection of extra pens. The collection is replaced, not
 * changed in place: construction, assignment and VCLUpdate each build a new GPPenCollection with
 * this pen as container under the name "AdditionalPens". Any previous collection is removed from
 * the children and disposed after its replacement exists. Clearing storage and disposal reach the
 * collection before the base class.
 */
using System;
using System.ComponentModel;
using Vcl;


using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("Optional multipen settings.")]
	public class GPOptionalMultiPen : GPOptionalPen
	{
		static GPOptionalMultiPen() 
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPOptionalMultiPen", "Ixvotix.SignalLab.GPOptionalMultiPen" );
		}

		public static new void ____ForceInit____()
		{
		}
	
		// VCL Children
		#region __m_VCL_AdditionalPens VCL Child

		private GPPenCollection __m_VCL_AdditionalPens;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[Browsable(true)]
		[Description("Collection of additional optional pens.")]
		public virtual GPPenCollection AdditionalPens
		{
			get
			{
				return this.__m_VCL_AdditionalPens;
			}

			set
			{
				// The assigned collection is copied into a new one and then disposed, so the
				// caller must not use it afterwards; the old collection is disposed only once the
				// replacement is in place.
				System.IDisposable Old = __m_VCL_AdditionalPens;
				this.Remove_VCL_Child( __m_VCL_AdditionalPens );
				this. __m_VCL_AdditionalPens = new GPPenCollection( this, "AdditionalPens", value );
				Vcl.VclProperty.DisposeElement( ref Old );
    			value.Dispose();
			}

		}
		#endregion
		#region "VCL Destroy"
		public override void VCL_DestroyIntStorge()
		{
			// Clears the collection's buffered values before the pen's own Enabled storage.
			__m_VCL_AdditionalPens.VCL_DestroyIntStorge();

			base.VCL_DestroyIntStorge();
		}
		#endregion

		#region VCL Destructor
		~GPOptionalMultiPen(){ Dispose( false ); }

		///<summary>Standart VCL part of finalization.</summary>
		///<remarks>Usually it is called by destructor.</remarks>
		protected override void __INT_Disposed( bool disposing )
		{
				// Disposes the collection whatever the disposing flag is, then lets the base pen
				// finish.
				Vcl.VclProperty.DisposeElement( ref this.__m_VCL_AdditionalPens );

			base.__INT_Disposed( disposing );
		}
		#endregion

		// VCL Update
		#region VCL

		public override void VCLUpdate()
		{
			base.VCLUpdate();

			// The new collection is built without a source object, so nothing is copied from the
			// old one; the old one is disposed after the new one is assigned.
			System.IDisposable Old = __m_VCL_AdditionalPens;
			this.Remove_VCL_Child( __m_VCL_AdditionalPens );
			this. __m_VCL_AdditionalPens = new GPPenCollection( this, "AdditionalPens");
			Vcl.VclProperty.DisposeElement( ref Old );
		}
		#endregion

		// VCL Constructors
		#region VCL
		void _VCL_InitMembers( IVclContainer container, GPOptionalMultiPen other )
		{
			// Runs after the base constructor has copied Enabled. The copy path duplicates the
			// other pen's collection, and the other path makes a default one, so every constructor
			// leaves the field set.
			if( other != null )
			{
					this. __m_VCL_AdditionalPens = new GPPenCollection( this, "AdditionalPens", other.AdditionalPens );
			}
			else
			{
					this. __m_VCL_AdditionalPens = new GPPenCollection( this, "AdditionalPens");
			}
		}
		
		
        /// <summary>
        /// Constructor
        /// </summary>
        public GPOptionalMultiPen() : base()
		{
			_VCL_InitMembers( null,  null );
		}

        public GPOptionalMultiPen(IVclContainer container) : base(container)
		{
			_VCL_InitMembers( container,  null );
		}

        public GPOptionalMultiPen(IVclContainer container, string property_name ) : base(container, property_name )
		{
			_VCL_InitMembers( container,  null );
		}

		
        public GPOptionalMultiPen(IVclContainer container, string property_name, GPOptionalMultiPen other ) : base(container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		// NoRec
        public GPOptionalMultiPen(IVclContainer container, System.IntPtr handle ) : base(container, handle)
		{
			_VCL_InitMembers( container,  null );
		}

		// NoRec
        public GPOptionalMultiPen(IVclContainer container, System.IntPtr handle, GPOptionalMultiPen other ) : base(container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

        public GPOptionalMultiPen(System.IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}
		#endregion
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	class GPOptionalMultiPen
	{
	
		#region Imports
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPOptionalMultiPen_o_GetProperty_o_AdditionalPens"	,SetLastError=true)]extern public static System.IntPtr	LPGDIPlusProperties_o_TLPGPOptionalMultiPen_o_GetProperty_o_AdditionalPens(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPOptionalMultiPen_o_SetProperty_o_AdditionalPens"	,SetLastError=true)]extern public static void	LPGDIPlusProperties_o_TLPGPOptionalMultiPen_o_SetProperty_o_AdditionalPens(System.IntPtr _Instance, System.IntPtr _Value);
		#endregion
	}
}
