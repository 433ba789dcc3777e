/*
 * Wraps a native program entry that has a single read-only Name, read through the handle returned
 * by Get_Own_Handle. There is no storage for values, so nothing here can be set before a native
 * object exists.
 */
using System;
using Vcl;
using Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	/// <summary>Auto-generated VCL wrapper  of the TALVSTProgramItem class.</summary>
  [System.ComponentModel.Description( "VST available program class." )]
  [System.ComponentModel.ToolboxItem( false )]
  
	public class VSTProgramItem : VclProperty
	{

		static VSTProgramItem()
		{
			// Records the native class name against this type's full name; calling
			// ____ForceInit____ makes this registration run first.
			TGlobalMap.RegisterVclName( "TALVSTProgramItem", "Ixvotix.AudioLab.VSTProgramItem" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>Returns the name of the program.</summary>
    [ System.ComponentModel.Description( "Returns the name of the program." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		public virtual string Name
		{
			get
			{
				return __VCL_Getter_Name(  );
			}
		}

		/// <summary>
		/// Returns the empty string when there is no handle. Otherwise the native string pointer is
		/// converted by VCL_GetStringFromInstance_Release, so the name is read afresh on each call.
		/// </summary>
		protected string __VCL_Getter_Name( )
		{
			IntPtr OwnHandle = this.Get_Own_Handle();
			if( OwnHandle == IntPtr.Zero )
				return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTProgramItem.__Global.ALVSTHost_o_TALVSTProgramItem_o_GetProperty_o_Name( OwnHandle ) );
		}
		
		/// <summary>
		/// The constructors add nothing to the base class. Name is copied in no form, because it is
		/// only ever read from the native object.
		/// </summary>
		public VSTProgramItem(): base()
		{ 
		}

		public VSTProgramItem( IVclContainer container ): base( container )
		{
		}

		public VSTProgramItem( IVclContainer container, string property_name ): base( container, property_name )
		{
		}
		
		public VSTProgramItem( IVclContainer container, string property_name, VSTProgramItem other ): base( container, property_name, other )
		{
		}

		public VSTProgramItem( IVclContainer container, IntPtr handle ): base( container, handle )
		{
		}

		public VSTProgramItem( IVclContainer container, IntPtr handle, VSTProgramItem other ): base( container, handle, other )
		{
		}

		public VSTProgramItem( IntPtr handle ): base( handle )
		{
		}

	}
}

namespace Ixvotix.AudioLab.LocalImports
{ 
	internal class VSTProgramItem
	{
	  public class __Global
	  {

      /// <summary>
      /// The only native getter here; it returns a string instance pointer, not managed text.
      /// </summary>
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern IntPtr ALVSTHost_o_TALVSTProgramItem_o_GetProperty_o_Name( IntPtr _Instance );
	  }
	}
}
