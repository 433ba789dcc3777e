/*
 * Exposes a read-only list of VSTParameter items owned by a VSTHost, with all list behaviour
 * coming from the generic base class.
 */
using System;
using System.Collections.Generic;
using Vcl;

namespace Ixvotix.AudioLab
{
  [System.ComponentModel.Description( "List of VST PlugIn parameters." )]
  [System.ComponentModel.ToolboxItem( false )]
  
	public class VSTParameters : VclGenericOwnedReadOnlyObjectListProperty <VSTHost, VSTParameter>
	{

		static VSTParameters()
		{
			// Records the native list class name against this type's full managed name.
			TGlobalMap.RegisterVclName( "TALVSTParameters", "Ixvotix.AudioLab.VSTParameters" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Kept visible to designer serialization, and assignments go through
		/// __VCL_SetBinaryDataProperty instead of the base setter.
		/// </summary>
		[System.ComponentModel.DefaultValue( null )]
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public override VclBinaryData InternalData 
		{ 
			get
			{
				return base.InternalData;
			}
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}


		/// <summary>
		/// Every constructor only forwards to the base class.
		/// </summary>
		public VSTParameters(): base()
		{ 
		}

		public VSTParameters( IVclContainer container ): base( container )
		{
		}

		public VSTParameters( IVclContainer container, string property_name ): base( container, property_name )
		{
		}
		
		public VSTParameters( IVclContainer container, string property_name, VSTParameters other ): base( container, property_name, other )
		{
		}

		public VSTParameters( IVclContainer container, IntPtr handle ): base( container, handle )
		{
		}

		public VSTParameters( IVclContainer container, IntPtr handle, VSTParameters other ): base( container, handle, other )
		{
		}

		public VSTParameters( IntPtr handle ): base( handle )
		{
		}

	}
}
