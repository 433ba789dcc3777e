/*
 * Tests drive the studio host, the graph editor and pin events through their public calls and
 * check what they keep. The first test builds a project with two channels and wires each one's pin
 * to a filter or generator. It then runs the project's lifecycle and reads back the name and
 * channels. The editor tests create a graph, pins and links, select an item, undo and redo, and
 * check that zoom and grid settings survive. The last test adds a pin handler, finds the
 * registered callback through the native library, calls it as the native side would, then removes
 * the handler.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.OpenWireStudio;
using Ixvotix.OpenWireEditor;
using Xunit;

namespace Tests
{
	// OpenWireStudioHost (026, 025) and OpenWireEditor (024) on the native stand-in.
	public class OpenWireStudioTests
	{
		[Fact]
		public void HostAStudioProjectAndConnectItsChannels()
		{
			var studio = new OpenWireStudio { FileName = "Demo.owp" };
			var output = new OpenWireStudioRealOutputChannel();
			var input = new OpenWireStudioAudioInputChannel();
			// Both channels are held as Vcl.VclProperty in the order given, so index 0 is the
			// output channel that the test later casts back to read ComponentName.
			studio.Channels.AddRange( new Vcl.VclProperty[] { output, input } );
			output.ComponentName = "SignalGen1";
			var filter = new Ixvotix.SignalLab.GenericReal();
			var gen = new Ixvotix.AudioLab.GenericGen();
			// Connect returns whether the link was made; each link runs from an output pin to an
			// input pin.
			Assert.True( output.OutputPin.Connect( filter.InputPin ) );
			Assert.True( gen.OutputPin.Connect( input.InputPin ) );
			Assert.True( output.OutputPin.IsConnectedTo( filter.InputPin ) );
			// The lifecycle calls run in the order open, start, stop, close; the test only checks
			// that the settings are intact afterwards.
			studio.Open(); studio.Start(); studio.Stop(); studio.Close();
			Assert.Equal( "Demo.owp", studio.FileName );
			Assert.Equal( 2, studio.Channels.Count );
			Assert.Equal( "SignalGen1", ( (OpenWireStudioChannel)studio.Channels[ 0 ] ).ComponentName );
			filter.Dispose(); gen.Dispose(); studio.Dispose();
		}

		[Fact]
		public void EditAGraphWithTheNavigator()
		{
			var editor = new TOpenWireEditor { ZoomFactor = 2f, ShowGrid = true };
			var navigator = new TOpenWireEditorNavigator();
			navigator.SetMainEditor( editor );
			TGraphInfo graph = editor.CreateGraph( 0 );
			editor.ShowGraph( graph );
			editor.AddPersistent( 1 );
			TOWPin from = editor.AddPin( 0, 1 ), to = editor.AddPin( 0, 2 );
			// The link is reported with both pin handles, then its removal is reported in two
			// steps; Disconnected takes only the source handle.
			editor.Connected( from.Get_Own_Handle(), to.Get_Own_Handle() );
			editor.Disconnecting( from.Get_Own_Handle(), to.Get_Own_Handle(), false );
			editor.Disconnected( from.Get_Own_Handle(), false );
			// The item is selected between SelectionBegin and SelectionEnd.
			editor.SelectionBegin(); editor.SelectionSelectItem( 1 ); editor.SelectionEnd();
			editor.Undo(); editor.Redo();
			Assert.Equal( 2f, editor.ZoomFactor );
			Assert.True( editor.ShowGrid );
			Assert.NotEqual( from.Get_Own_Handle(), to.Get_Own_Handle() );
		}

		[Fact]
		public void EditorKeepsZoomAndGridAcrossInit()
		{
			var editor = new TOpenWireEditor { ZoomFactor = 2f };
			editor.BeginInit();
			editor.ShowGrid = true;
			editor.EndInit();
			Assert.Equal( 2f, editor.ZoomFactor );
			Assert.True( editor.ShowGrid );
		}

		[DllImport( "libixstub.so" )]
		static extern int ix_get_cb( IntPtr h, string key, out IntPtr fn, out IntPtr inst );
		/// <summary>
		/// This matches the native callback's arguments; LPWStr passes the value as a UTF-16 string
		/// pointer.
		/// </summary>
		delegate void StringNotify( IntPtr handler, IntPtr instance, IntPtr pin, [MarshalAs( UnmanagedType.LPWStr )] string value );

		// The native side reaches the handler through the GCHandle given at registration; removing
		// the last handler unregisters the callback.
		[Fact]
		public void PinCallbackReachesItsHandlerUntilRemoved()
		{
			TOWPin pin = new TOpenWireEditor().AddPin( 0, 1 );
			object sender = null;
			string seen = null;
			TOWPinStringNotify handler = ( s, e ) => { sender = s; seen = e.Result; e.Result = "OutputPin"; };
			pin.GetName += handler;
			// ix_get_cb returns 1 while a callback is registered under "OnGetName", and gives back
			// its function pointer and instance handle.
			Assert.Equal( 1, ix_get_cb( pin.Get_Own_Handle(), "OnGetName", out IntPtr fn, out IntPtr inst ) );
			// The handler argument is zero and the value is "Pin", so the handler must reach the
			// pin through inst alone.
			Marshal.GetDelegateForFunctionPointer( fn, typeof( StringNotify ) ).DynamicInvoke( IntPtr.Zero, inst, pin.Get_Own_Handle(), "Pin" );
			Assert.Same( pin, sender );
			Assert.Equal( "Pin", seen );
			pin.GetName -= handler;
			// Once the last handler is removed, the lookup returns 0.
			Assert.Equal( 0, ix_get_cb( pin.Get_Own_Handle(), "OnGetName", out fn, out inst ) );
		}
	}
}
