/*
 * Declares a generic collection property for VCL collection items that adds no members of its own.
 * Each constructor passes its container, property name, native handle or source collection
 * straight to Vcl.VclCollectionProperty, so all item handling and native binding come from that
 * base class.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
	public class DisplayTextLabels<_TMP_TYPE_> : Vcl.VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_ : Vcl.VclCollectionItem, new()
	{
		public DisplayTextLabels () : base()
		{
		}
		public DisplayTextLabels ( Vcl.IVclContainer container ) : base( container )
		{
		} 
		public DisplayTextLabels ( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		} 
		public DisplayTextLabels ( Vcl.IVclContainer container, string property_name, DisplayTextLabels<_TMP_TYPE_> other ) : base( container, property_name, other )
		{
		} 
		public DisplayTextLabels ( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		public DisplayTextLabels ( Vcl.IVclContainer container, IntPtr handle, DisplayTextLabels<_TMP_TYPE_> other ) : base( container, handle, other )
		{
		}
		public DisplayTextLabels ( IntPtr handle ) : base( handle )
		{
		}
	} // DisplayTextLabels<_TMP_TYPE_> 
}
