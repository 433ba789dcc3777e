/*
 * Creates the matrix-layer variant of the external thermometer element, inheriting Value, Min,
 * Max, the storage buffering and the input pin, and changing only which native class is opened.
 * Its constructors chain to the protected base constructor, which does no initialization, and then
 * run this class's _VCL_InitializeDefaults. That method opens TILExternalThermometerMatrixLayer
 * and calls the base initializer with Opened true, so the base creates the input pin without
 * opening its own native class.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[Description("Matrix layer drawing thermometer gauge.")]
	[ToolboxItem(false)]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.InstrumentLab.ExternalThermometerMatrixLayer.bmp")]
	public class ExternalThermometerMatrixLayer : Ixvotix.InstrumentLab.ExternalThermometerElement
	{
		static ExternalThermometerMatrixLayer()
		{
			TGlobalMap.RegisterVclName( "TILExternalThermometerMatrixLayer", "Ixvotix.InstrumentLab.ExternalThermometerMatrixLayer" );
		}

		public static void ____ForceInit____()
		{
		}

        /// <summary>
        /// Overridden because the inherited version would run the base initializer and open the
        /// element's native class instead of this one.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
    			_VCL_InitializeDefaults( false, false );
				if( !FromAddRange ) VCL_DestroyIntStorage();
            }
        }

        public ExternalThermometerMatrixLayer() : base( null, null, true )
        {
			_VCL_InitializeDefaults( false, false );
		}

        public ExternalThermometerMatrixLayer( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
            // As in the base class, the raised m_InUpdate makes the OpenVcl flag follow only
            // m_FromDesignMode.
            m_InUpdate++;

			bool RootExists  = ( root != null );

			_VCL_InitializeDefaults( RootExists, false );
            m_InUpdate--;
        }

        public ExternalThermometerMatrixLayer( bool FormInitSection ) : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public ExternalThermometerMatrixLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            m_InLayerUpdate++;

			bool RootExists  = ( root != null );

			_VCL_InitializeDefaults( RootExists, false );
            m_InLayerUpdate--;
		}

        protected ExternalThermometerMatrixLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
        	: base( container, root, from_default )
        {
        }

		private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

		/// <summary>
		/// Hides the base method with the same signature, so calls made from this class resolve
		/// here and calls made inside the base class resolve to the base version.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
            _LoadVCLLibrary_();

            if( !Opened )
        		OpenVcl( "TILExternalThermometerMatrixLayer", FormInitSection, (m_FromDesignMode || m_InUpdate == 0), true );

			base._VCL_InitializeDefaults( FormInitSection, true );

			/* If it is created dynamically we give the handle a chance to form the client rect */
			if( ( Get_VCL_Handle() != IntPtr.Zero) && ( !FormInitSection) )
            {
				bool WasInInit = fInInit;
				try
				{
					fInInit = false;
				}
				finally
				{
					fInInit = WasInInit;
				}
            }
		}
	}
}
