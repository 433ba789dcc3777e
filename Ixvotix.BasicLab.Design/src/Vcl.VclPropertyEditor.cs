/*
 * Base of every Lab's LocalPropertyEditor: the designer's editor of a wrapper property hands the
 * edit to the native property editor of that property (VclPropertyEditorProxy). A value list drops
 * down as a list box whose choice is written back as text; a dialog runs natively. The edited
 * value is then read back through the property.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Vcl
{
	public class VclPropertyEditor : UITypeEditor
	{
		public VclPropertyEditor()
		{
		}

		/// <summary>
		/// The native editor of the property the context describes, or null when the instance
		/// is no wrapper or the native side has no editor for it.
		/// </summary>
		protected virtual VclPropertyEditorProxy GetEditorProxy( ITypeDescriptorContext context )
		{
			if( context == null || context.PropertyDescriptor == null )
				return null;

			IVclContainer AInstance = context.Instance as IVclContainer;
			if( AInstance == null )
				return null;

			return VclPropertyEditorProxy.GetEditor( AInstance.Get_Own_Handle(), context.PropertyDescriptor.Name );
		}

		public override UITypeEditorEditStyle GetEditStyle( ITypeDescriptorContext context )
		{
			using( VclPropertyEditorProxy AProxy = GetEditorProxy( context ) )
				return AProxy != null ? AProxy.GetEditStyle() : UITypeEditorEditStyle.None;
		}

		public override object EditValue( ITypeDescriptorContext context, IServiceProvider provider, object value )
		{
			using( VclPropertyEditorProxy AProxy = GetEditorProxy( context ) )
			{
				if( AProxy == null )
					return value;

				if( AProxy.GetEditStyle() == UITypeEditorEditStyle.DropDown )
				{
					IWindowsFormsEditorService edSvc = provider == null ? null : (IWindowsFormsEditorService)provider.GetService( typeof( IWindowsFormsEditorService ) );
					if( edSvc == null )
						return value;

					ListBox AList = new ListBox();
					for( int i = 0; i < AProxy.GetValuesCount(); i ++ )
						AList.Items.Add( AProxy.GetValueItem( i ) );

					AList.SelectedItem = AProxy.GetValueText();
					AList.Click += delegate { edSvc.CloseDropDown(); };
					edSvc.DropDownControl( AList );
					if( AList.SelectedItem == null )
						return value;

					AProxy.SetValueText( (string)AList.SelectedItem );
				}
				else if( ! AProxy.Edit() )
					return value;
			}

			return context.PropertyDescriptor.GetValue( context.Instance );
		}

		public override bool GetPaintValueSupported( ITypeDescriptorContext context )
		{
			using( VclPropertyEditorProxy AProxy = GetEditorProxy( context ) )
				return AProxy != null && AProxy.GetPaintValueSupported();
		}

		public override void PaintValue( PaintValueEventArgs e )
		{
			using( VclPropertyEditorProxy AProxy = GetEditorProxy( e.Context ) )
				if( AProxy != null )
					AProxy.PaintValue( e );
		}
	}
}
