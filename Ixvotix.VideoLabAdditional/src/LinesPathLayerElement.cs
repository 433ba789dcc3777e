/*
 * Gives the native lines path element class its own .NET type, registering its name in the static
 * constructor and adding no members of its own. Each constructor forwards to the matching
 * BasicPointsPathLayerElement constructor, so the base sets up the Points collection or copies it
 * from another element.
 */
using System;
using System.ComponentModel;

#pragma warning disable 1591

namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Lines path element.
	/// </summary>
	[Description( "Lines path element." )]
	[ToolboxItem( false )]
	public class LinesPathLayerElement : Ixvotix.VideoLab.BasicPointsPathLayerElement
	{
		static LinesPathLayerElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLLinesPathLayerElement", "Ixvotix.VideoLab.LinesPathLayerElement" );
		}

		#region Force Init
	
		/// <summary>
		/// Has no body; calling it runs the static constructor so the name mapping is registered.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
	
		#endregion

		public LinesPathLayerElement() : base()
		{
		}
	
		public LinesPathLayerElement( Vcl.IVclContainer	container ) : base( container )
		{
		}
	
		public LinesPathLayerElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
	
		public LinesPathLayerElement( Vcl.IVclContainer container, string property_name, LinesPathLayerElement other ) : base( container, property_name, other )
		{
		}
	
		public LinesPathLayerElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
	
		public LinesPathLayerElement( Vcl.IVclContainer container, IntPtr handle, LinesPathLayerElement other ) : base( container, handle, other )
		{
		}

		public LinesPathLayerElement( IntPtr handle )
			: base( handle )
		{
		}
	}
}
