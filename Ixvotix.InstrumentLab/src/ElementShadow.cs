/*
 * Wraps the native shadow class as a designer property object. A static constructor maps the
 * native class name to this type. Visible is overridden to read through the base getter with a
 * default of true, while writes go to the base unchanged. Every constructor passes straight to the
 * base.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Ixvotix.BasicLab;
using Vcl;

namespace Ixvotix.InstrumentLab
{
    /// <summary>
    /// Shadow settings; all storage and native handling comes from the base class.
    /// </summary>
    [System.ComponentModel.Description("Shadow properties class.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class ElementShadow : Ixvotix.BasicLab.OptionalInstrumentProperty
    {
	    /// <summary>
	    /// Registers the native class name with this managed type.
	    /// </summary>
	    static ElementShadow()
	    {
			Vcl.TGlobalMap.RegisterVclName( "TILElementShadow", "Ixvotix.InstrumentLab.ElementShadow" );
	    }
		
    	/// <summary>
    	/// Calling this forces the static constructor to run, and with it the registration.
    	/// </summary>
    	public static new void ____ForceInit____()
    	{
    	}
    
        #region Properties
        
        #region Visible
        
        /// <summary>
        /// DefaultValue(true) lets the designer skip serializing Visible when it is true.
        /// </summary>
        [BrowsableAttribute( true )]
        [EditorAttribute( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( UITypeEditor ) )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( true )]
        public override bool Visible
        {
            get
            {
				// The true passed here matches the DefaultValue(true) attribute above.
				return base.__VCL_Getter_Visible( true );
            }
        
            set
			{
				// Writes go straight to the base property; the override only changes how the value
				// is read and shown in the designer.
				base.Visible = value;
            }
        }
        
        #endregion
        
        #endregion Properties

        #region Delphi

		public ElementShadow()
		{
		}
		
		public ElementShadow( Vcl.IVclContainer container ) : base( container )
		{
		}
		
		public ElementShadow( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		/// <summary>
		/// The base copies the state of other; this class adds no fields, so nothing more is copied
		/// here.
		/// </summary>
		public ElementShadow( Vcl.IVclContainer container, string property_name, ElementShadow other ) : base( container, property_name, other )
		{
		}
		
		public ElementShadow( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		
		public ElementShadow( Vcl.IVclContainer container, IntPtr handle, ElementShadow other ) : base( container, handle, other )
		{
		}
		
		public ElementShadow( IntPtr handle ) : base( handle )
		{
		}

		#endregion
    }
}
