using System;
using System.Runtime.InteropServices;
using Ixvotix.SignalLab;
using Xunit;

namespace Tests
{
	// The core (001 + 029) on the native stand-in (stubs/native): a component keeps what its wrapper
	// sets and takes an event handler, pins keep their links, buffers filled from C# keep their
	// values through a resize and a copy and compute complex results, and structures lose elements.
	public class NativeStubTests
	{
		// The stand-in's record of a registered callback, which the native side would call.
		[DllImport("libixstub.so")]
		static extern int ix_get_cb(IntPtr handle, string key, out IntPtr fn, out IntPtr instance);

		delegate void NotifyCallback(IntPtr handlerInstance, IntPtr instance, IntPtr sender);

		// Calls the Stopped callback as the native generator would, if one is registered.
		static bool FireStopped(GenericGen gen)
		{
			IntPtr fn, instance;
			if (ix_get_cb(gen.Get_Own_Handle(), "OnStop", out fn, out instance) == 0)
				return false;
			// Mono hands back the delegate that was registered, of the wrapper's own type.
			Marshal.GetDelegateForFunctionPointer(fn, typeof(NotifyCallback)).DynamicInvoke(IntPtr.Zero, instance, gen.Get_Own_Handle());
			return true;
		}

		[Fact]
		public void ComponentKeepsItsPropertyAndEventHandler()
		{
			GenericGen gen = new GenericGen();
			Assert.NotEqual(IntPtr.Zero, gen.Get_Own_Handle());
			gen.PumpPriority = 7;
			Assert.Equal(7u, gen.PumpPriority);

			int stops = 0;
			EventHandler onStop = (sender, e) => { Assert.Same(gen, sender); stops++; };
			gen.Stopped += onStop;
			Assert.True(FireStopped(gen));
			Assert.Equal(1, stops);
			gen.Stopped -= onStop;
			Assert.False(FireStopped(gen));
			Assert.Equal(1, stops);
		}

		[Fact]
		public void PinsConnectAndDisconnect()
		{
			GenericGen gen = new GenericGen();
			GenericFilter filter = new GenericFilter();
			Assert.True(gen.OutputPin.Connect(filter.InputPin));
			Assert.True(filter.InputPin.IsConnectedTo(gen.OutputPin));
			Assert.Equal(1, gen.OutputPin.ConnectedPinCount);
			Assert.Same(filter.InputPin, gen.OutputPin[0]);
			gen.OutputPin.DisconnectFrom(filter.InputPin);
			Assert.False(gen.OutputPin.IsConnected());
			Assert.Equal(0, filter.InputPin.ConnectedPinCount);
		}

		[Fact]
		public void RealBufferKeepsItsValuesThroughResizeAndCopy()
		{
			RealBuffer buffer = new RealBuffer(new double[] { 1.5, -2, 3 });
			buffer.Resize(5, true);
			Assert.Equal(5u, buffer.GetSize());
			Assert.Equal(new double[] { 1.5, -2, 3, 0, 0 }, buffer.ToArray());

			RealBuffer copy = new RealBuffer(buffer);
			buffer[0] = 9;
			Assert.Equal(5u, copy.GetSize());
			Assert.Equal(new double[] { 1.5, -2, 3, 0, 0 }, copy.ToArray());
		}

		[Fact]
		public void RealMatrixBufferKeepsItsCellsThroughResizeAndCopy()
		{
			RealMatrixBuffer matrix = new RealMatrixBuffer(3, 2);
			for (int row = 0; row < 3; row++)
				for (int col = 0; col < 2; col++)
					matrix[row][col] = 10 * row + col;

			Assert.Equal(3, matrix.GetRows());
			Assert.Equal(2, matrix.GetCols());
			matrix.Resize(4, 3, true);
			Assert.Equal(4, matrix.GetRows());
			Assert.Equal(3, matrix.GetCols(0));
			Assert.Equal(21, matrix[2][1]);
			Assert.Equal(0, matrix[3][2]);

			RealMatrixBuffer copy = new RealMatrixBuffer(matrix);
			matrix.SetItem(2, 1, -1);
			Assert.Equal(21, copy.GetItem(2, 1));
			Assert.Equal(4, copy.GetRows());
			Assert.Throws<IndexOutOfRangeException>(() => copy[4]);
		}

		[Fact]
		public void ComplexBufferSqrtTakesTheRootOfItsSource()
		{
			ComplexBuffer source = new ComplexBuffer(new RealBuffer(new double[] { 4 }), new RealBuffer(new double[] { 0 }));
			ComplexBuffer root = new ComplexBuffer();
			root.Sqrt(source);
			Assert.Equal(2, root.ToArray()[0].Real, 9);
		}

		[Fact]
		public void ComplexBufferMathsWorksOnComplexValues()
		{
			ComplexBuffer squared = new ComplexBuffer(new RealBuffer(new double[] { 1 }), new RealBuffer(new double[] { 1 }));
			squared.Sqr();
			Assert.Equal(0, squared.ToArray()[0].Real, 9);
			Assert.Equal(2, squared.ToArray()[0].Imaginary, 9);

			ComplexBuffer root = new ComplexBuffer(new RealBuffer(new double[] { -7 }), new RealBuffer(new double[] { -24 }));
			root.Sqrt();
			Assert.Equal(3, root.ToArray()[0].Real, 9);
			Assert.Equal(-4, root.ToArray()[0].Imaginary, 9);
		}

		[Fact]
		public void ScalarMinusOrModuloBufferTakesTheScalarFirst()
		{
			Assert.Equal(new int[] { 8, 13 }, (10 - new IntegerBuffer(new int[] { 2, -3 })).ToArray());
			Assert.Equal(new int[] { 1, 3 }, (7 % new IntegerBuffer(new int[] { 3, 4 })).ToArray());
			Assert.Equal(new double[] { 0.5, 3 }, (1.0 - new RealBuffer(new double[] { 0.5, -2 })).ToArray());

			ComplexBuffer complex = new ComplexBuffer(new RealBuffer(new double[] { 1 }), new RealBuffer(new double[] { 2 }));
			Complex difference = (Complex.FromValues(5, 5) - complex).ToArray()[0];
			Assert.Equal(4, difference.Real, 9);
			Assert.Equal(3, difference.Imaginary, 9);
		}

		[Fact]
		public void CustomCursorGetsItsOwnNumber()
		{
			System.Windows.Forms.Cursor custom = new System.Windows.Forms.Cursor(new System.Drawing.Bitmap(16, 16).GetHicon());
			int number = Vcl.TCursorList.NetToVclCursor(custom, true);
			Assert.True(number >= 50);
			Assert.Equal(number, Vcl.TCursorList.NetToVclCursor(custom, false));
			Vcl.TCursorList.ReleaseNetCursor(custom);
		}

		[Fact]
		public void ItemRemovedFromAStructureLeavesTheOthers()
		{
			MakeStructure make = new MakeStructure();
			RealMakeStructureElement first = new RealMakeStructureElement(), second = new RealMakeStructureElement();
			make.Elements.Add(first);
			make.Elements.Add(second);
			make.Elements.Remove(first);
			Assert.Equal(1, make.Elements.Count);
			Assert.Same(second, make.Elements[0]);
			make.Dispose();
		}

		// SignalLabAdditional (028): an AverageValue takes its input from a structure's element, and the
		// link goes when the structure is deleted.
		[Fact]
		public void AverageValueFedFromASplitStructureElement()
		{
			SplitStructure split = new SplitStructure();
			RealSplitStructureElement element = new RealSplitStructureElement();
			split.Elements.Add(element);
			AverageValue average = new AverageValue { Count = 4 };
			Assert.True(element.OutputPin.Connect(average.InputPin));
			Assert.True(average.InputPin.IsConnectedTo(element.OutputPin));
			Assert.Equal(4u, average.Count);

			split.Dispose();
			Assert.False(average.InputPin.IsConnected());
			average.Dispose();
		}

		// A color item's Range resets to its default 1 through the property grid's Reset.
		[Fact]
		public void ColorItemRangeResetsToItsDefault()
		{
			Ixvotix.BasicLab.ColorItem item = new Ixvotix.BasicLab.ColorItem();
			System.ComponentModel.PropertyDescriptor range = System.ComponentModel.TypeDescriptor.GetProperties(item)["Range"];
			item.Range = 3;
			Assert.True(range.ShouldSerializeValue(item));
			range.ResetValue(item);
			Assert.Equal(1f, item.Range);
			Assert.False(range.ShouldSerializeValue(item));
		}

		// With no after-pin, a pin is connected after another only when it is linked to it, and a
		// link index past the last gives no pin.
		[Fact]
		public void PinIsConnectedAfterOnlyWhenLinked()
		{
			GenericGen gen = new GenericGen();
			GenericFilter filter = new GenericFilter();
			Assert.False(gen.OutputPin.IsConnectedAfter(filter.InputPin, null));
			Assert.False(gen.OutputPin.IsConnectedByStateAfter(filter.InputPin, null));
			Assert.True(gen.OutputPin.Connect(filter.InputPin));
			Assert.True(gen.OutputPin.IsConnectedAfter(filter.InputPin, null));
			Assert.Null(gen.OutputPin[1]);
		}

		// A custom cursor's number converts back to that cursor.
		[Fact]
		public void CustomCursorNumberGivesBackItsCursor()
		{
			System.Windows.Forms.Cursor custom = new System.Windows.Forms.Cursor(new System.Drawing.Bitmap(16, 16).GetHicon());
			int number = Vcl.TCursorList.NetToVclCursor(custom, true);
			Assert.Same(custom, Vcl.TCursorList.VclToNetCursor(number));
			Vcl.TCursorList.ReleaseNetCursor(custom);
		}
	}
}
