/*
 * Runs buffer arithmetic through operators and in-place methods, then pin, structure and disposal
 * cases, printing each result as it goes. Complex values go through Text; the pin, structure and
 * AverageValue cases print connection state and element counts before and after each change,
 * ending with disposal in the order split, average, make.
 */
using System;
using Ixvotix.SignalLab;

namespace Examples
{
	// The core (001 + 029) and SignalLabAdditional (028): buffer arithmetic on our own numbers, a pin
	// link made and broken, structures with elements added and removed, and an AverageValue fed from a
	// SplitStructure element; what comes back through the components is printed.
	public static class Core
	{
		static string Text(Complex[] values)
		{
			// A plus sign is added only for a non-negative imaginary part because a negative one
			// prints its own minus: (1, -4) gives 1-4i and (3, 0) gives 3+0i.
			return string.Join(", ", Array.ConvertAll(values, c => c.Real + (c.Imaginary < 0 ? "" : "+") + c.Imaginary + "i"));
		}

		public static void Run(string[] args)
		{
			RealBuffer real = new RealBuffer(new double[] { 1, 4, 9 }) + new RealBuffer(new double[] { 0.5, 0.5, 0.5 });
			Console.WriteLine("RealBuffer [1 4 9] + 0.5 = [" + string.Join(" ", real.ToArray()) + "], mean " + real.Mean());
			// Usual precedence applies: the multiply by 3 happens before the subtract.
			IntegerBuffer integer = new IntegerBuffer(new int[] { 6, 7, 8 }) * 3 - 1;
			Console.WriteLine("IntegerBuffer [6 7 8] * 3 - 1 = [" + string.Join(" ", integer.ToArray()) + "]");
			ComplexBuffer complex = new ComplexBuffer(new RealBuffer(new double[] { 1, 3 }), new RealBuffer(new double[] { 1, -4 }));
			ComplexBuffer squared = new ComplexBuffer(complex);
			squared.Sqr();
			ComplexBuffer root = new ComplexBuffer();
			// Unlike Sqr, called with no argument on squared, Sqrt takes its source as an argument
			// and is called on the empty root.
			root.Sqrt(squared);
			Console.WriteLine("ComplexBuffer [" + Text(complex.ToArray()) + "] squared [" + Text(squared.ToArray()) + "], its root [" + Text(root.ToArray())
				+ "], magnitude [" + string.Join(" ", complex.Magnitude().ToArray()) + "]");

			GenericReal source = new GenericReal();
			GenericReal sink = new GenericReal();
			Console.WriteLine("GenericReal -> GenericReal: " + source.OutputPin.Connect(sink.InputPin) + ", connected " + sink.InputPin.IsConnectedTo(source.OutputPin));
			source.OutputPin.DisconnectFrom(sink.InputPin);
			Console.WriteLine("after DisconnectFrom: connected " + source.OutputPin.IsConnected());

			MakeStructure make = new MakeStructure();
			RealMakeStructureElement first = new RealMakeStructureElement(), second = new RealMakeStructureElement();
			make.Elements.Add(first);
			make.Elements.Add(second);
			make.Elements.Remove(first);
			Console.WriteLine("MakeStructure: first removed, " + make.Elements.Count + " element left, the second at " + make.Elements.IndexOf(second));

			SplitStructure split = new SplitStructure();
			RealSplitStructureElement element = new RealSplitStructureElement();
			split.Elements.Add(element);
			split.Elements.Add(new RealSplitStructureElement());
			// Remove is given a number here, where the MakeStructure case passed the element
			// itself.
			split.Elements.Remove(1);
			AverageValue average = new AverageValue { Count = 4 };
			Console.WriteLine("SplitStructure element -> AverageValue: " + element.OutputPin.Connect(average.InputPin) + ", Count " + average.Count
				+ ", elements " + split.Elements.Count + ", connected " + average.InputPin.IsConnectedTo(element.OutputPin));
			// split is disposed while average is still alive, so the next line shows average's
			// input state after the owner of its source element is gone.
			split.Dispose();
			Console.WriteLine("SplitStructure disposed: AverageValue input connected " + average.InputPin.IsConnected());
			average.Dispose();
			make.Dispose();
		}
	}
}
