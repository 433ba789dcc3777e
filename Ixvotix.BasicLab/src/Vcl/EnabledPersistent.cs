/*
 * Reuses the Enabled flag from DisabledPersistent but makes it default to true. Storage and native
 * routing are unchanged, and every constructor forwards to the matching base one.
 */
using System;
using Vcl.LocalImports;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel;

namespace Vcl
{
    [ Description( "Base class for optional properties." ), ToolboxItem( false ) ]
    public class EnabledPersistent : DisabledPersistent
    {
        #region .NET Component Designer Block

        static EnabledPersistent()
        {
            TGlobalMap.RegisterVclName( "TLPEnabledPersistent", "Ixvotix.BasicLab.EnabledPersistent");
        }

        public static new void ____ForceInit____()
        {
        }

		#endregion

        #region Properties

        [ Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor )), Browsable( true ), DefaultValue( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
        public override bool Enabled
        {
            // Passing true means an object with no handle and no assigned stored value reads as
            // enabled, matching DefaultValue(true).
            get { return __VCL_Getter_Enabled( true ); }
            set
            {
                // The base setter still decides between storage and the native call.
                base.Enabled = value;
            }
        }
        #endregion

        public EnabledPersistent() { }

        public EnabledPersistent( IVclContainer container ) : base( container ) { }
        
        public EnabledPersistent( IVclContainer container, string property_name ) : base( container, property_name ) { }

        public EnabledPersistent( IVclContainer container, string property_name, EnabledPersistent other ) : base( container, property_name, other ) { }

        public EnabledPersistent( IVclContainer container, IntPtr handle ) : base( container, handle ) { }

        public EnabledPersistent( IVclContainer container, IntPtr handle, EnabledPersistent other ) : base( container, handle, other ) { }

        public EnabledPersistent( IntPtr handle ) : base( handle ) { }
    }
}
