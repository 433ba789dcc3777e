/*
 * Drives two separate setups in sequence. First, a studio project gets four channels, each named
 * after a component, and host components are wired to the channels' pins before the project is
 * opened, started, stopped and closed. Second, an editor control on a form goes through a whole
 * graph lifecycle: create and show, add items and pins, connect and disconnect, select, undo and
 * redo, zoom, then hide and destroy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenWire.Proxy;
using Ixvotix.OpenWireStudio;
using Ixvotix.OpenWireEditor;

namespace Examples
{
	// OpenWireStudioHost (026, 025): a studio project is hosted and its channels wired to other
	// components; OpenWireEditor (024): a graph is edited in the editor control with the navigator.
	public static class OpenWireStudio
	{
		/// <summary>
		/// Prints the Connect result and then whether IsConnectedTo confirms the link.
		/// </summary>
		static void Link( string name, SourcePin from, SinkPin to )
		{
			Console.WriteLine( name + ": " + from.Connect( to ) + ", connected " + from.IsConnectedTo( to ) );
		}

		public static void Run( string[] args )
		{
			// Host a studio project and connect its channels.
			var studio = new Ixvotix.OpenWireStudio.OpenWireStudio { FileName = "Demo.owp", Enabled = true };
			var realOut = new OpenWireStudioRealOutputChannel();
			var realIn = new OpenWireStudioRealInputChannel();
			var audioOut = new OpenWireStudioAudioOutputChannel();
			var audioIn = new OpenWireStudioAudioInputChannel();
			studio.Channels.AddRange( new Vcl.VclProperty[] { realOut, realIn, audioOut, audioIn } );
			realOut.ComponentName = "SignalGen1";
			realIn.ComponentName = "Scope1";
			audioOut.ComponentName = "AudioIn1";
			audioIn.ComponentName = "AudioOut1";
			Console.WriteLine( "OpenWireStudio: FileName " + studio.FileName + ", Enabled " + studio.Enabled + ", Open " + studio.Open() );
			foreach( OpenWireStudioChannel channel in studio.Channels )
				Console.WriteLine( "  channel " + channel.GetType().Name + " -> " + channel.ComponentName );

			var filter = new Ixvotix.SignalLab.GenericReal();
			var gen = new Ixvotix.AudioLab.GenericGen();
			var player = new Ixvotix.AudioLab.AudioOut();
			// Output channels feed host components through OutputPin, and input channels take host
			// data through InputPin; the four links pair each channel with one host component.
			Link( "channel SignalGen1 -> GenericReal", realOut.OutputPin, filter.InputPin );
			Link( "GenericReal -> channel Scope1", filter.OutputPin, realIn.InputPin );
			Link( "channel AudioIn1 -> AudioOut", audioOut.OutputPin, player.InputPin );
			Link( "GenericGen -> channel AudioOut1", gen.OutputPin, audioIn.InputPin );
			Console.WriteLine( "Start " + studio.Start() );
			studio.Stop();
			studio.Close();
			// As a form does on closing: the components go before the studio that holds the channels.
			foreach( IDisposable component in new IDisposable[] { filter, gen, player, studio } )
				component.Dispose();

			// Edit a graph in the editor, with the navigator attached.
			Form form = new Form { Text = "OpenWireStudio", ClientSize = new Size( 800, 480 ) };
			var editor = new TOpenWireEditor { Dock = DockStyle.Fill, ShowGrid = true, ShowRulers = true };
			var navigator = new TOpenWireEditorNavigator { Dock = DockStyle.Right };
			// Docking is laid out from the last-added control back, so the navigator takes the
			// right edge first and the editor fills what is left.
			form.Controls.Add( editor );
			form.Controls.Add( navigator );
			navigator.SetMainEditor( editor );
			string[] names = { "Root", "SignalGen1", "Scope1" };
			// IDs index the names array, so only IDs 0 to 2 have a name: 0 for the graph made by
			// CreateGraph(0), 1 and 2 for the two persistents.
			editor.GetComponentName += ( s, e ) => e.Result = names[ e.ID ];
			editor.SelectItem += ( s, e ) => Console.WriteLine( "selected " + names[ e.ID ] );
			editor.Modified += ( s, e ) => Console.WriteLine( "graph modified" );
			editor.ZoomChanged += ( s, e ) => Console.WriteLine( "zoom changed" );
			form.Show();
			// Lets the newly shown form process its pending window messages before the editor is
			// driven.
			Application.DoEvents();

			TGraphInfo graph = editor.CreateGraph( 0 );
			editor.ShowGraph( graph );
			editor.BeginUpdate();
			NETPersistent source = editor.AddPersistent( 1 );
			NETPersistent sink = editor.AddPersistent( 2 );
			TOWPin outPin = editor.AddPin( 0, 1 );
			TOWPin inPin = editor.AddPin( 0, 2 );
			// Pin names come from these handlers, which are attached before UpdateAddPin is called
			// for each pin.
			outPin.GetName += ( s, e ) => e.Result = "OutputPin";
			inPin.GetName += ( s, e ) => e.Result = "InputPin";
			editor.UpdateAddPin( outPin );
			editor.UpdateAddPin( inPin );
			// Places item 1 at (20, 40) and item 2 at (220, 40), on one row 200 units apart.
			editor.MoveComponent( 1, 20, 40 );
			editor.MoveComponent( 2, 220, 40 );
			editor.EndUpdate();
			// The connection is reported by the pins' own handles; Disconnecting and then
			// Disconnected take it down in two steps.
			editor.Connected( outPin.Get_Own_Handle(), inPin.Get_Own_Handle() );
			Console.WriteLine( "TOpenWireEditor: graph " + editor.HasGraph() + ", items " + editor.ItemsCount + ", graph items " + graph.ItemsCount );
			editor.Disconnecting( outPin.Get_Own_Handle(), inPin.Get_Own_Handle(), false );
			editor.Disconnected( outPin.Get_Own_Handle(), false );
			editor.SelectionBegin();
			editor.SelectionSelectItem( 1 );
			editor.SelectionSelectItem( 2 );
			editor.SelectionEnd();
			editor.Undo();
			Console.WriteLine( "after Undo: HasUndo " + editor.HasUndo() + ", HasRedo " + editor.HasRedo() );
			editor.Redo();
			editor.ZoomFactor = 1.5f;
			Application.DoEvents();
			Console.WriteLine( "ZoomFactor " + editor.ZoomFactor + ", ShowGrid " + editor.ShowGrid + ", ShowRulers " + editor.ShowRulers
				+ "; navigator " + navigator.Width + " x " + navigator.Height + ", source " + ( source != null ) + ", sink " + ( sink != null ) );
			editor.HideGraph();
			editor.DestroyGraph( graph );
			Console.WriteLine( "Form shows " + form.Controls.Count + " controls" );
			form.Close();
		}
	}
}
