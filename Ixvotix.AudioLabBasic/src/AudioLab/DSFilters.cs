/*
 * Exposes the filters of a DirectShow graph as a read-only indexed list. Count and get_Filter pass
 * this object's own native handle to the imported functions, and get_Filter wraps the returned
 * filter handle in a DSFilter. The class keeps no state of its own beyond the base class, so every
 * read asks the native side again. The constructors only pass their container, property name,
 * handle and source object on to the base, and the static constructor registers the native type
 * name against this class.
 */
using System;

namespace Ixvotix.AudioLab
{
	[global::System.ComponentModel.ToolboxItem(false)]
	[global::System.ComponentModel.Description( "List of filters in the DirectShow graph." )]
	public class DSFilters : global::Vcl.VclProperty
	{
		static DSFilters()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TDSFilters", "Ixvotix.AudioLab.DSFilters" );
		}

		public static void ____ForceInit____()
		{
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[global::System.ComponentModel.Browsable( false )]
		[global::System.ComponentModel.Description( "Allows access to individual filter from the graph." )]
		public virtual global::Ixvotix.AudioLab.DSFilter get_Filter( uint AIndex )
		{
			// Each call builds a new DSFilter wrapper, so two calls with the same index return two
			// distinct objects. AIndex is passed on unchanged and is not checked against Count
			// here.
			return new global::Ixvotix.AudioLab.DSFilter( global::Ixvotix.AudioLab.LocalImports.DSFilters.DSGraphProperty_o_TDSFilters_o_GetProperty_o_Filter( Get_Own_Handle(), AIndex ) );
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[global::System.ComponentModel.Browsable( false )]
		[global::System.ComponentModel.Description( "Returns the number of filters in the graph." )]
		public virtual uint Count
		{
			get
			{
				return global::Ixvotix.AudioLab.LocalImports.DSFilters.DSGraphProperty_o_TDSFilters_o_GetProperty_o_Count( Get_Own_Handle() );
			}

		}

        public DSFilters() :
			base()
        {
        }

        public DSFilters( global::Vcl.IVclContainer container, string property_name, global::Ixvotix.AudioLab.DSFilters other ) : 
			base( container, property_name, other )
		{
		}

        public DSFilters( global::Vcl.IVclContainer container, string property_name ) : 
			base( container, property_name )
        {
        }

        public DSFilters( global::Vcl.IVclContainer container, IntPtr handle, global::Ixvotix.AudioLab.DSFilters other ) : 
			base( container, handle, other )
		{
		}

        public DSFilters( global::Vcl.IVclContainer container, IntPtr handle ) : 
			base( container, handle )
        {
        }

        public DSFilters( global::Vcl.IVclContainer container ) : 
			base( container )
        {
        }

        public DSFilters( IntPtr handle ) : 
			base( handle )
        {
        }
	}
}
