/*
 * Abstract contract for a property editor proxy. Subclasses answer the editing queries: edit
 * style, dialog and sub-property support, the indexed list of value strings, getting and setting
 * the value text, and value painting. They also expose a native handle, and disposal follows the
 * standard IDisposable pattern.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace Vcl
{
	public abstract class VclBasicPropertyEditorProxy : IDisposable
	{
		abstract public bool Edit();
		abstract public UITypeEditorEditStyle GetEditStyle();
		abstract public bool HasDialog();
		abstract public bool HasSubProperties();
		abstract public PropertyDescriptorCollection GetProperties( ITypeDescriptorContext context, object value, Attribute[] attributes );
		abstract public int GetValuesCount();
		abstract public string GetValueItem( int index );
		abstract public string GetValueText();
		abstract public string GetPropertyName();
		abstract public Type GetPropertyType();
		abstract public void SetValueText( string Value );

		abstract public bool GetPaintValueSupported();
		abstract public void PaintValue( PaintValueEventArgs e );

		abstract public IntPtr GetVCLHandle();
		abstract protected void Dispose( bool disposing );

		#region Destructors
		public void Dispose()
		{
			// Passes true to mark an explicit Dispose call rather than finalization;
			// SuppressFinalize then tells the garbage collector that no finalizer run is needed
			// for this object.
			Dispose( true );
			GC.SuppressFinalize( this );
		}
		#endregion

	}
}
