using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	// IntelligenceLab (021, 004) through the three demo programs (007, 009, 014): each test creates the
	// demo's Form1, runs its own button handler (train on the clusters, predict every pixel, paint by the
	// Result event) and checks the colour painted inside each cluster, i.e. the class predicted there.
	public class IntelligenceLabTests
	{
		static readonly Color Red = Color.FromArgb(127, 0, 0), Green = Color.FromArgb(0, 127, 0), Blue = Color.FromArgb(0, 0, 127);

		// Runs the handler on its own STA thread, so that a classifier that never ends fails the test.
		static Bitmap RunJob(Func<Form> create, string handler)
		{
			Exception error = null;
			Form form = null;
			Thread job = new Thread(() =>
			{
				WindowsFormsSynchronizationContext.AutoInstall = false;
				try { form = create(); form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }); }
				catch (Exception e) { error = e is TargetInvocationException ? e.InnerException : e; }
			}) { IsBackground = true };
			job.SetApartmentState(ApartmentState.STA);
			job.Start();
			Assert.True(job.Join(TimeSpan.FromMinutes(3)), handler + " did not finish within 3 minutes");
			if (error != null)
				throw new Exception(handler + " failed", error);

			PictureBox box = (PictureBox)form.GetType().GetField("pictureBox1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
			return (Bitmap)box.Image;
		}

		// Share of the pixels in the square around (x, y) that carry the given region colour; the training
		// points drawn on top cover a few of them.
		static double Share(Bitmap image, int x, int y, Color region)
		{
			int hits = 0, all = 0;
			for (int i = x - 30; i <= x + 30; i += 3)
				for (int j = y - 30; j <= y + 30; j += 3, all++)
					if (image.GetPixel(i, j).ToArgb() == region.ToArgb())
						hits++;

			return (double)hits / all;
		}

		static void AssertRegion(Bitmap image, int x, int y, Color region)
		{
			double share = Share(image, x, y, region);
			Assert.True(share > 0.8, string.Format("around ({0}, {1}) only {2:P0} of the pixels show the class colour {3}; the pixel there is {4}", x, y, share, region, image.GetPixel(x, y)));
		}

		[Theory]
		[InlineData("button1_Click")] // Backprop
		[InlineData("button2_Click")] // RProp
		public void NeuralNetworkDemoSplitsTheTwoClusters(string button)
		{
			Bitmap image = RunJob(() => new ILNeuralNetworkDemo.Form1(), button);
			AssertRegion(image, 125, 125, Blue); // class 1: 10..240 on each axis, Results[0] <= 1.5
			AssertRegion(image, 375, 375, Green); // class 2: 260..490, Results[0] > 1.5
		}

		[Fact]
		public void KNearestNeighborDemoPaintsEachCluster()
		{
			Bitmap image = RunJob(() => new ILKNearestNeighbor.Form1(), "button1_Click");
			AssertRegion(image, 150, 75, Red);
			AssertRegion(image, 400, 275, Green);
			AssertRegion(image, 125, 400, Blue);
		}

		[Fact]
		public void NaiveBayesDemoPaintsEachCluster()
		{
			Bitmap image = RunJob(() => new ILNaiveBayesDemo.Form1(), "button1_Click");
			AssertRegion(image, 125, 100, Red);
			AssertRegion(image, 400, 200, Green);
			AssertRegion(image, 150, 400, Blue);
		}
	}
}
