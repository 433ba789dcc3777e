/*
 * Wires VisionLab components to a DSCapture or to FindContours through their pins, asserts that
 * each Connect returns true and that each property reads back as set. Event handlers are attached
 * empty: the tests need only the subscription to succeed, not any detection result. The last two
 * tests cover MotionDetect alone: what its enum array stores for CountMode, and how a detector
 * built with a container keeps a setting while it has no native handle.
 */
using System;
using System.ComponentModel;
using Ixvotix.VideoLab;
using Ixvotix.VisionLab;
using Xunit;

namespace Tests
{
	// VisionLab (034): one test per job through the components wired to a video capture, then the
	// persistence rules of the mode enums and the values kept before the native object exists.
	public class VisionLabTests
	{
		[Fact]
		public void DetectMotionAndSubtractBackground()
		{
			DSCapture capture = new DSCapture();
			MotionDetect motion = new MotionDetect { CountMode = MotionCountMode.Absolute, Enabled = false };
			motion.MotionDetected += ( s, e ) => { };
			BackgroundSubtractor background = new BackgroundSubtractor { MaxModes = 4, Alpha = 0.5f };
			// The chain runs from capture to motion to background subtraction; each Connect must
			// succeed for the later links to matter.
			Assert.True(capture.OutputPin.Connect(motion.InputPin));
			Assert.True(motion.OutputPin.Connect(background.InputPin));
			Assert.Equal(MotionCountMode.Absolute, motion.CountMode);
			Assert.False(motion.Enabled);
			Assert.NotNull(motion.MotionGrid);
			Assert.Equal(4, background.MaxModes);
			Assert.Equal(0.5f, background.Alpha);
			Assert.NotNull(background.ForegroundOutputPin);
		}

		[Fact]
		public void DetectObjects()
		{
			DSCapture capture = new DSCapture();
			HaarDetectObjects haar = new HaarDetectObjects();
			HOGDetectObjects hog = new HOGDetectObjects();
			HOGCompute hogCompute = new HOGCompute();
			haar.DetectedObjects += ( s, e ) => { };
			hogCompute.Compute += ( s, e ) => { };
			// WinSize is changed after construction through its Width member, and the assert shows
			// the change sticks.
			hogCompute.WinSize.Width = 48;
			Assert.True(capture.OutputPin.Connect(haar.InputPin));
			// One capture output feeds three detectors, so an output pin accepts several inputs.
			Assert.True(capture.OutputPin.Connect(hog.InputPin));
			Assert.True(capture.OutputPin.Connect(hogCompute.InputPin));
			// A new Haar detector starts with an empty object class list.
			Assert.Equal(0, haar.ObjectClasses.Count);
			Assert.NotNull(hog.OutputPin);
			Assert.Equal(48, hogCompute.WinSize.Width);
		}

		[Fact]
		public void FindContoursAndFeatures()
		{
			DSCapture capture = new DSCapture();
			AdaptiveThreshold threshold = new AdaptiveThreshold { BlockSize = 7, Inversed = true };
			FindContours contours = new FindContours();
			ChamferMatchingContour chamfer = new ChamferMatchingContour { StepX = 3 };
			ConnectedComponents components = new ConnectedComponents();
			ExtractRobustFeatures features = new ExtractRobustFeatures { NumberOctaves = 2 };
			FindTargets targets = new FindTargets { MaxCount = 20 };
			contours.Contours += ( s, e ) => { };
			Assert.True(capture.OutputPin.Connect(threshold.InputPin));
			// The threshold output feeds both the contour finder and the connected components,
			// branching the chain.
			Assert.True(threshold.OutputPin.Connect(contours.InputPin));
			Assert.True(contours.OutputPin.Connect(chamfer.InputPin));
			Assert.True(threshold.OutputPin.Connect(components.InputPin));
			Assert.True(capture.OutputPin.Connect(features.InputPin));
			Assert.True(capture.OutputPin.Connect(targets.InputPin));
			Assert.Equal(7u, threshold.BlockSize);
			Assert.True(threshold.Inversed);
			Assert.Equal(3, chamfer.StepX);
			// ComponentCountPin exists without any setup.
			Assert.NotNull(components.ComponentCountPin);
			Assert.Equal(2, features.NumberOctaves);
			Assert.Equal(20u, targets.MaxCount);
		}

		[Fact]
		public void FindLinesCirclesAndShapes()
		{
			FindContours contours = new FindContours();
			HoughLines lines = new HoughLines { Threshold = 90 };
			ProbableLines segments = new ProbableLines { MinSegmentLength = 12 };
			HoughCircles circles = new HoughCircles { MaxRadius = 40 };
			FitLines fitLines = new FitLines();
			FitEllipses fitEllipses = new FitEllipses();
			MinAreaRectangles rectangles = new MinAreaRectangles();
			lines.LinesDetect += ( s, e ) => { };
			// HoughCircles takes images from a capture, while line fitting, ellipse fitting and
			// minimum area rectangles take the contours output.
			Assert.True(new DSCapture().OutputPin.Connect(circles.InputPin));
			Assert.True(contours.OutputPin.Connect(fitLines.InputPin));
			Assert.True(contours.OutputPin.Connect(fitEllipses.InputPin));
			Assert.True(contours.OutputPin.Connect(rectangles.InputPin));
			Assert.Equal(90, lines.Threshold);
			Assert.Equal(12, segments.MinSegmentLength);
			Assert.Equal(40u, circles.MaxRadius);
			// Without being set, FitLines' distance mode is L2.
			Assert.Equal(DistanceMode.L2, fitLines.Distance.Mode);
		}

		[Fact]
		public void MotionCountModeIsStoredOnlyWhenNotProportional()
		{
			MotionDetect motion = new MotionDetect();
			// A new detector returns null, so its default CountMode is not stored.
			Assert.Null(motion.GetEnumsData());
			// One element read from offset 0 sets CountMode to None.
			motion.SetEnumsData(new[] { (int)MotionCountMode.None }, 0);
			Assert.Equal(MotionCountMode.None, motion.CountMode);
			// Once CountMode is None, that value sits at index 0 of the stored array.
			Assert.Equal((int)MotionCountMode.None, motion.GetEnumsData()[ 0 ]);
		}

		[Fact]
		public void SettingsAreKeptUntilTheNativeObjectExists()
		{
			// A detector built with a container has no native handle yet, so Get_Own_Handle is
			// zero.
			MotionDetect motion = new MotionDetect(new Container());
			Assert.Equal(IntPtr.Zero, motion.Get_Own_Handle());
			// Before any native object exists, CountMode reads Proportional.
			Assert.Equal(MotionCountMode.Proportional, motion.CountMode);
			motion.CountMode = MotionCountMode.Absolute;
			// With no handle, setting CountMode puts the value in storage, and the getter returns
			// it from there.
			Assert.True(motion.Get_Has_Storage());
			Assert.Equal(MotionCountMode.Absolute, motion.CountMode);
		}
	}
}
