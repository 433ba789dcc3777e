using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Examples
{
	// Design-time parts (019, 005, 006, 008, 011): a designer host (DesignSurface with a Form root)
	// gets the real Lab components, creates their designers and property editors from the
	// [Designer]/[Editor] strings, and one verb (or the default action) and one editor are invoked.
	public static class Design
	{
		// The host's side of an edit: the context of the edited property and the editor service,
		// whose drop-down the user answers by choosing the item given.
		class EditorService : IWindowsFormsEditorService, ITypeDescriptorContext
		{
			public object Instance { get; set; }
			public PropertyDescriptor PropertyDescriptor { get; set; }
			public IContainer Container { get; set; }
			public string Choice;
			public object GetService( Type t ) { return t == typeof( IWindowsFormsEditorService ) ? this : null; }
			public bool OnComponentChanging() { return true; }
			public void OnComponentChanged() {}
			public void CloseDropDown() {}
			public DialogResult ShowDialog( Form dialog ) { return DialogResult.Cancel; }
			public void DropDownControl( Control control )
			{
				var list = (ListBox)control;
				list.SelectedIndex = list.FindStringExact( Choice );
			}
		}

		// The host's code side: the handler name a designer's default action binds is printed.
		class EventBinding : EventBindingService
		{
			public EventBinding( IServiceProvider provider ) : base( provider ) {}
			protected override string CreateUniqueMethodName( IComponent c, EventDescriptor e ) { return c.Site.Name + "_" + e.Name; }
			protected override System.Collections.ICollection GetCompatibleMethods( EventDescriptor e ) { return new string[ 0 ]; }
			protected override bool ShowCode() { return true; }
			protected override bool ShowCode( int lineNumber ) { return true; }
			protected override bool ShowCode( IComponent c, EventDescriptor e, string methodName )
			{
				Console.WriteLine( "default action: " + c.Site.Name + "." + e.Name + " -> " + methodName );
				return true;
			}
		}

		// The layers editor's write of the edited list, as its dialog makes it on OK.
		class LayersEditor : LayerCollectionCollectionEditor
		{
			public LayersEditor() : base( typeof( Ixvotix.BasicLab.LayerCollection ) ) {}
			public object Set( object collection, object[] items ) { return SetItems( collection, items ); }
		}

		static bool FromParts( object o )
		{
			string name = o == null ? "" : o.GetType().Assembly.GetName().Name;
			return name.StartsWith( "Ixvotix." ) && name.EndsWith( ".Design" );
		}

		public static void Run( string[] args )
		{
			var services = new ServiceContainer();
			var surface = new DesignSurface( services, typeof( Form ) );
			services.AddService( typeof( IEventBindingService ), new EventBinding( surface ) );
			var host = (IDesignerHost)surface.GetService( typeof( IDesignerHost ) );
			var form = (Form)host.RootComponent;

			host.CreateComponent( typeof( Ixvotix.IntelligenceLab.NeuralNetwork ), "neuralNetwork1" );
			host.CreateComponent( typeof( Ixvotix.IntelligenceLab.KNearestNeighbor ), "kNearestNeighbor1" );
			host.CreateComponent( typeof( Ixvotix.IntelligenceLab.NeuralNetworkBackpropTrain ), "backpropTrain1" );
			var graph = (Ixvotix.MediaLab.DSGraphView)host.CreateComponent( typeof( Ixvotix.MediaLab.DSGraphView ), "dsGraphView1" );
			host.CreateComponent( typeof( Ixvotix.OpenWireStudio.OpenWireStudio ), "openWireStudio1" );
			var panel = (Ixvotix.InstrumentLab.GlassPanel)host.CreateComponent( typeof( Ixvotix.InstrumentLab.GlassPanel ), "glassPanel1" );
			form.Controls.Add( graph );
			form.Controls.Add( panel );

			foreach( IComponent c in host.Container.Components )
			{
				if( c == form )
					continue;

				IDesigner designer = host.GetDesigner( c );
				Console.WriteLine( c.Site.Name + " (" + c.GetType().Name + "): designer " + ( designer == null ? "none" : designer.GetType().FullName ) );
				Console.WriteLine( "  verbs: [" + string.Join( ", ", designer == null ? new string[ 0 ] : designer.Verbs.Cast<DesignerVerb>().Select( v => v.Text ) ) + "]" );
				// Editors of the properties, and of the properties of their values, grouped by class.
				var editors = new List<KeyValuePair<string, string>>();
				foreach( PropertyDescriptor p in TypeDescriptor.GetProperties( c ) )
				{
					object editor = p.GetEditor( typeof( UITypeEditor ) );
					if( FromParts( editor ) )
						editors.Add( new KeyValuePair<string, string>( editor.GetType().FullName, p.Name ) );

					object value = p.PropertyType.IsClass && p.PropertyType != typeof( string ) ? p.GetValue( c ) : null;
					if( value is Vcl.VclProperty )
						foreach( PropertyDescriptor sub in TypeDescriptor.GetProperties( value ) )
							if( FromParts( editor = sub.GetEditor( typeof( UITypeEditor ) ) ) )
								editors.Add( new KeyValuePair<string, string>( editor.GetType().FullName, p.Name + "." + sub.Name ) );
				}

				foreach( var g in editors.GroupBy( e => e.Key ) )
					Console.WriteLine( "  editor " + g.Key + ": " + string.Join( ", ", g.Select( e => e.Value ) ) );
			}

			// A verb of the graph view's designer, or its default action (the double-click) when the
			// native component editor has no verbs.
			IDesigner graphDesigner = host.GetDesigner( graph );
			( (ISelectionService)surface.GetService( typeof( ISelectionService ) ) ).SetSelectedComponents( new[] { graph } );
			if( graphDesigner.Verbs.Count > 0 )
				graphDesigner.Verbs[ 0 ].Invoke();
			else
				graphDesigner.DoDefaultAction();

			// The alpha colour editor of the graph view's filter colour, answered with Red.
			var edit = new EditorService { Instance = graph.Filters, PropertyDescriptor = TypeDescriptor.GetProperties( graph.Filters )[ "Color" ], Container = host.Container, Choice = "Color [Red]" };
			var colorEditor = (UITypeEditor)edit.PropertyDescriptor.GetEditor( typeof( UITypeEditor ) );
			object before = graph.Filters.Color;
			edit.PropertyDescriptor.SetValue( graph.Filters, colorEditor.EditValue( edit, edit, before ) );
			Console.WriteLine( colorEditor.GetType().Name + " (" + colorEditor.GetEditStyle( edit ) + ") on dsGraphView1.Filters.Color: " + before + " -> " + graph.Filters.Color );

			// The collection and pin editors that the core's attributes name in 019.
			foreach( Type t in new[] { typeof( Ixvotix.BasicLab.CaptionCollection ), typeof( Ixvotix.BasicLab.CollectionPoints ), typeof( Ixvotix.BasicLab.ColorItems ),
				typeof( Ixvotix.BasicLab.GPColorItems ), typeof( Ixvotix.SignalLab.GPPenCollection ), typeof( Ixvotix.BasicLab.LayerCollection ),
				typeof( OpenWire.Proxy.StatePin ), typeof( OpenWire.Proxy.MultiSinkPin ), typeof( OpenWire.Proxy.PinListOwner ) } )
			{
				object editor = TypeDescriptor.GetEditor( t, typeof( UITypeEditor ) );
				Console.WriteLine( "editor of " + t.Name + ": " + ( editor == null ? "none" : editor.GetType().FullName ) );
			}

			// One layer added to a layer collection through the editor's SetItems.
			var layers = new Ixvotix.BasicLab.LayerCollection();
			new LayersEditor().Set( layers, new object[] { new Ixvotix.BasicLab.LayerCollectionItem() } );
			Console.WriteLine( "LayerCollectionCollectionEditor.SetItems: layers " + layers.Count );
		}
	}
}
