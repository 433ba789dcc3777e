/*
 * The drop-down of VclAlphaColorEditor: a list of the named colours, each drawn with its swatch.
 * Start takes the editor service and the current value, selecting a colour picks it and a click
 * closes the drop-down; Value is the pick (Color.Empty when nothing was picked) and End lets go of
 * the service.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Vcl
{
	public class ColorUIWrapper
	{
		private ColorEditor fEditor;
		private ListBox fList = new ListBox();
		private IWindowsFormsEditorService fService;

		public ColorUIWrapper( ColorEditor AEditor )
		{
			fEditor = AEditor;
			fList.DrawMode = DrawMode.OwnerDrawFixed;
			foreach( KnownColor AKnown in Enum.GetValues( typeof( KnownColor ) ) )
				if( ! Color.FromKnownColor( AKnown ).IsSystemColor )
					fList.Items.Add( Color.FromKnownColor( AKnown ) );

			fList.DrawItem += delegate( object sender, DrawItemEventArgs e )
			{
				if( e.Index < 0 )
					return;

				Color AColor = (Color)fList.Items[ e.Index ];
				e.DrawBackground();
				Rectangle ASwatch = new Rectangle( e.Bounds.X + 1, e.Bounds.Y + 1, 20, e.Bounds.Height - 3 );
				fEditor.PaintValue( AColor, e.Graphics, ASwatch );
				e.Graphics.DrawRectangle( Pens.Black, ASwatch );
				TextRenderer.DrawText( e.Graphics, AColor.Name, e.Font, new Point( e.Bounds.X + 24, e.Bounds.Y ), e.ForeColor );
			};
			fList.SelectedIndexChanged += delegate
			{
				if( fList.SelectedItem != null )
					Value = (Color)fList.SelectedItem;
			};
			fList.Click += delegate
			{
				if( fService != null )
					fService.CloseDropDown();
			};
		}

		public Control Control
		{
			get { return fList; }
		}

		public Color Value { get; private set; }

		public void Start( IWindowsFormsEditorService AService, object AValue )
		{
			fService = AService;
			fList.SelectedItem = AValue;
			Value = Color.Empty;
		}

		public void End()
		{
			fService = null;
		}
	}
}
