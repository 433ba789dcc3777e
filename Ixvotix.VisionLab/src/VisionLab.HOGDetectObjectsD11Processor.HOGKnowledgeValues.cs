/*
 * Exposes a native list of single-precision HOG knowledge values to .NET: each member fetches this
 * object's native handle and passes it, with any index or value, to the matching import, so no
 * values are held on the managed side. Values are read and written by index through get_ and set_
 * methods, and the list can be cleared, added to and wrapped in update calls.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VisionLab
{
	[ToolboxItem( false )]
	[Description( "List of knowledge values." )]
	public class HOGKnowledgeValues : Vcl.VclProperty
	{
		public static void ____ForceInit____()
		{
		}

		static HOGKnowledgeValues()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHOGKnowledgeValues", "Ixvotix.VisionLab.HOGKnowledgeValues" );
		}
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[Description( "Allows access to individual value from the list." )]
		[BrowsableAttribute( false )]
		public virtual System.Single get_Values( int Index )
		{
			return Ixvotix.VisionLab.LocalImports.HOGKnowledgeValues.VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_GetProperty_o_Values( Get_Own_Handle(), Index );
		}

		public void set_Values( int Index, System.Single value )
		{
			Ixvotix.VisionLab.LocalImports.HOGKnowledgeValues.VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_SetProperty_o_Values( Get_Own_Handle(), Index, value );
		}

		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[BrowsableAttribute( false )]
		[Description( "Returns the number of values in the list." )]
		public virtual System.Int32 Count
		{
			get
			{
				return Ixvotix.VisionLab.LocalImports.HOGKnowledgeValues.VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_GetProperty_o_Count( Get_Own_Handle() );
			}
		}

		/// <summary>
		/// Visible serialization together with Browsable false lets the designer persist this data
		/// while hiding it from the property grid; DefaultValue null lets a null value be skipped
		/// when saving.
		/// </summary>
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[BrowsableAttribute( false )]
		[DefaultValueAttribute( null )]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				// Writes go through the base binary-data helper, not through the base property
				// setter.
				base.__VCL_SetBinaryDataProperty( value );
			}
		}
		public void Clear()
		{
			Ixvotix.VisionLab.LocalImports.HOGKnowledgeValues.VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_Clear( Get_Own_Handle() );
		}

		public void Add( System.Single AValue )
		{
			Ixvotix.VisionLab.LocalImports.HOGKnowledgeValues.VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_Add_o_Single( Get_Own_Handle(), AValue );
		}

		/// <summary>
		/// Forwards to the native BeginUpdate; nothing here counts calls or checks that EndUpdate
		/// follows.
		/// </summary>
		public void BeginUpdate()
		{
			Ixvotix.VisionLab.LocalImports.HOGKnowledgeValues.VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_BeginUpdate( Get_Own_Handle() );
		}

		public void EndUpdate()
		{
			Ixvotix.VisionLab.LocalImports.HOGKnowledgeValues.VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_EndUpdate( Get_Own_Handle() );
		}

		public HOGKnowledgeValues()
		{
		}
		public HOGKnowledgeValues( Vcl.IVclContainer container ) : base( container )
		{
		}
		public HOGKnowledgeValues( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		public HOGKnowledgeValues( Vcl.IVclContainer container, string property_name, HOGKnowledgeValues other ) : base( container, property_name, other )
		{
		}
		public HOGKnowledgeValues( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}
		public HOGKnowledgeValues( Vcl.IVclContainer container, System.IntPtr handle, HOGKnowledgeValues other ) : base( container, handle, other )
		{
		}
		public HOGKnowledgeValues( System.IntPtr handle ) : base( handle )
		{
		}
	}

}
