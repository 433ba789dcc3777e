using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Ixvotix.IntelligenceLab;
using Xunit;

namespace Tests
{
	// Design-time parts (019, 005, 006, 008, 011): a designer host creates the designers and editors
	// that the Lab components name; one test per part.
	public class DesignTests
	{
		static IDesignerHost Host()
		{
			return (IDesignerHost)new DesignSurface( typeof( Form ) ).GetService( typeof( IDesignerHost ) );
		}

		static object Editor( object instance, string property )
		{
			return TypeDescriptor.GetProperties( instance )[ property ].GetEditor( typeof( UITypeEditor ) );
		}

		// 019: the BasicLab designer and the collection editor; with no native component editor the
		// designer has no verbs, and the colour editor keeps the value when no editor service is given.
		[Fact]
		public void BasicLabDesignerAndEditors()
		{
			IDesignerHost host = Host();
			var manager = (Ixvotix.BasicLab.ProcessingManager)host.CreateComponent( typeof( Ixvotix.BasicLab.ProcessingManager ) );
			IDesigner designer = host.GetDesigner( manager );
			Assert.IsType<Ixvotix.Design.BasicLab.LocalComponentDesigner>( designer );
			Assert.Empty( designer.Verbs );
			Assert.IsType<Ixvotix.Design.BasicLab.LocalPropertyEditor>( Editor( manager, "Processing" ) );
			Assert.IsType<Vcl.VclComponentCollectionEditor>( Editor( new Ixvotix.InstrumentLab.GlassPanel(), "Elements" ) );
			Assert.Equal( Color.Blue, new Vcl.VclAlphaColorEditor().EditValue( null, new ServiceContainer(), Color.Blue ) );
		}

		static string EditorName( Type type )
		{
			object editor = TypeDescriptor.GetEditor( type, typeof( UITypeEditor ) );
			return editor == null ? null : editor.GetType().FullName;
		}

		// 019: the collection editors that the core's collections name, each the collection's name
		// and "CollectionEditor".
		[Fact]
		public void BasicLabCollectionEditors()
		{
			foreach( Type t in new[] { typeof( Ixvotix.BasicLab.CaptionCollection ), typeof( Ixvotix.BasicLab.CollectionPoints ), typeof( Ixvotix.BasicLab.ColorItems ),
				typeof( Ixvotix.BasicLab.GPColorItems ), typeof( Ixvotix.SignalLab.GPPenCollection ), typeof( Ixvotix.BasicLab.LayerCollection ) } )
				Assert.Equal( t.Name + "CollectionEditor", EditorName( t ) );
		}

		// 019: the pin editors that the OpenWire pins name hand the edit to the native property editor.
		[Fact]
		public void BasicLabPinEditors()
		{
			foreach( Type t in new[] { typeof( OpenWire.Proxy.StatePin ), typeof( OpenWire.Proxy.MultiSinkPin ), typeof( OpenWire.Proxy.PinListOwner ) } )
			{
				Assert.Equal( "OpenWire.VCL" + t.Name + "Editor", EditorName( t ) );
				Assert.IsAssignableFrom<Vcl.VclPropertyEditor>( TypeDescriptor.GetEditor( t, typeof( UITypeEditor ) ) );
			}
		}

		// 005: the graph view gets the MediaLabBasic control designer and property editor.
		[Fact]
		public void MediaLabBasicDesigner()
		{
			IDesignerHost host = Host();
			var graph = (Ixvotix.MediaLab.DSGraphView)host.CreateComponent( typeof( Ixvotix.MediaLab.DSGraphView ) );
			Assert.IsType<Ixvotix.Design.MediaLabBasic.LocalControlDesigner>( host.GetDesigner( graph ) );
			Assert.IsType<Ixvotix.Design.MediaLabBasic.LocalPropertyEditor>( Editor( graph, "Filters" ) );
			Assert.IsType<Vcl.VclAlphaColorEditor>( Editor( graph.Filters, "Color" ) );
		}

		// 006: the termination criteria's editor; without a native property editor it edits nothing
		// and hands the value back.
		[Fact]
		public void IntelligenceLabBasicEditor()
		{
			var train = new NeuralNetworkBackpropTrain();
			var editor = (UITypeEditor)Editor( train.TerminationCriteria, "MaxIteration" );
			Assert.IsType<Ixvotix.Design.IntelligenceLabBasic.LocalPropertyEditor>( editor );
			Assert.Equal( UITypeEditorEditStyle.None, editor.GetEditStyle( null ) );
			Assert.Equal( 7, editor.EditValue( null, null, 7 ) );
		}

		// 008: the studio gets the OpenWireStudioHost designer, its channels the collection editor.
		[Fact]
		public void OpenWireStudioHostDesigner()
		{
			IDesignerHost host = Host();
			var studio = (Ixvotix.OpenWireStudio.OpenWireStudio)host.CreateComponent( typeof( Ixvotix.OpenWireStudio.OpenWireStudio ) );
			Assert.IsType<Ixvotix.Design.OpenWireStudioHost.LocalComponentDesigner>( host.GetDesigner( studio ) );
			Assert.IsType<Ixvotix.Design.OpenWireStudioHost.LocalPropertyEditor>( Editor( studio, "FileName" ) );
			Assert.IsType<Vcl.VclPropertyCollectionEditor>( Editor( studio, "Channels" ) );
		}

		class LayersEditor : HiddenNeuronLayersCollectionEditor
		{
			public LayersEditor() : base( typeof( HiddenNeuronLayers ) ) {}
			public object Set( object collection, object[] items ) { return SetItems( collection, items ); }
		}

		// 011: the network gets the IntelligenceLab designer; the hidden layers editor writes the
		// list only when items were added, and leaves a list of the same length untouched.
		[Fact]
		public void IntelligenceLabDesignerAndLayersEditor()
		{
			IDesignerHost host = Host();
			var network = (NeuralNetwork)host.CreateComponent( typeof( NeuralNetwork ) );
			Assert.IsType<Ixvotix.Design.IntelligenceLab.LocalComponentDesigner>( host.GetDesigner( network ) );
			var layers = network.HiddenLayers;
			var editor = new LayersEditor();
			HiddenNeuronLayer first = layers.Add();
			Assert.Same( layers, editor.Set( layers, new object[] { new HiddenNeuronLayer() } ) );
			Assert.Same( first, layers[ 0 ] );
			Assert.Same( layers, editor.Set( layers, new object[] { first, new HiddenNeuronLayer() } ) );
			Assert.Equal( 2, layers.Count );
		}
	}
}
