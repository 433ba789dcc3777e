/*
 * Defines the abstract contract a property editor must fulfil: editing, reporting edit style,
 * dialog and sub-property support, listing values by index, reading and writing the value as text,
 * and painting it. Subclasses release their resources through the protected Dispose(bool).
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Vcl
{
	public abstract class VclBasicPropertyEditorProxy : IDisposable
	{
		public abstract bool Edit();
		public abstract UITypeEditorEditStyle GetEditStyle();
		public abstract bool HasDialog();
		public abstract bool HasSubProperties();
		public abstract PropertyDescriptorCollection GetProperties( ITypeDescriptorContext context, object value, Attribute[] attributes );
		public abstract int GetValuesCount();
		public abstract string GetValueItem( int index );
		public abstract string GetValueText();
		public abstract string GetPropertyName();
		public abstract Type GetPropertyType();
		public abstract void SetValueText( string Value );
		public abstract bool GetPaintValueSupported();
		public abstract void PaintValue( PaintValueEventArgs e );
		public abstract IntPtr GetVCLHandle();

		protected abstract void Dispose( bool disposing );
		public void Dispose()
		{
			Dispose(true);
			// Called after Dispose(true) so that a finalizer will not run the same cleanup a
			// second time.
			GC.SuppressFinalize(this);
		}
	}
}
