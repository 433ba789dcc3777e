/*
 * Builds VisionLab processing components in code and links their pins through Link, either
 * straight from one DSCapture source or through the outputs of other components. It attaches a
 * console message to each component's result event and prints the property values read back after
 * they are assigned. The chains run from the capture to AdaptiveThreshold and then to
 * FindContours, which feeds the matching and fitting components; the rest take the raw capture
 * output. Every link and handler is in place before the capture is started and then stopped.
 */
using System;
using OpenWire.Proxy;
using Ixvotix.VideoLab;
using Ixvotix.VisionLab;

namespace Examples
{
	// VisionLab (034): each vision component fed from a video capture as a caller would wire it, with its
	// result event attached; the capture is started and settings and connections are read back and printed.
	public static class VisionLab
	{
		/// <summary>
		/// Prints the value Connect returns next to IsConnectedTo, read after that call, so each
		/// line shows both what the attempt reported and whether the two pins end up linked.
		/// </summary>
		static void Link( string name, SourcePin from, SinkPin to )
		{
			Console.WriteLine( name + ": " + from.Connect( to ) + ", connected " + from.IsConnectedTo( to ) );
		}

		public static void Run( string[] args )
		{
			// This is the only source. Its OutputPin is linked to many sinks below, so one output
			// feeds several inputs at once.
			DSCapture capture = new DSCapture();

			// Detect motion and subtract the background.
			MotionDetect motion = new MotionDetect { CountMode = MotionCountMode.Absolute, Enabled = true };
			motion.MotionDetected += ( s, e ) => Console.WriteLine( "motion detected" );
			BackgroundSubtractor background = new BackgroundSubtractor { MaxModes = 3, Alpha = 0.01f };
			// Motion detection and background subtraction both read the raw capture frames, not a
			// processed image.
			Link( "DSCapture -> MotionDetect", capture.OutputPin, motion.InputPin );
			Link( "DSCapture -> BackgroundSubtractor", capture.OutputPin, background.InputPin );
			// The values are read back after the object initialisers, so this line shows what the
			// components kept, not only what was assigned.
			Console.WriteLine( "MotionDetect: CountMode " + motion.CountMode + ", Enabled " + motion.Enabled + "; BackgroundSubtractor: MaxModes " + background.MaxModes + ", Alpha " + background.Alpha );

			// Detect objects.
			HaarDetectObjects haar = new HaarDetectObjects();
			haar.DetectedObjects += ( s, e ) => Console.WriteLine( "Haar objects detected" );
			HOGDetectObjects hog = new HOGDetectObjects();
			hog.DetectedObjects += ( s, e ) => Console.WriteLine( "HOG objects detected" );
			HOGCompute hogCompute = new HOGCompute();
			hogCompute.Compute += ( s, e ) => Console.WriteLine( "HOG computed" );
			hogCompute.WinSize.Width = 64;
			Link( "DSCapture -> HaarDetectObjects", capture.OutputPin, haar.InputPin );
			Link( "DSCapture -> HOGDetectObjects", capture.OutputPin, hog.InputPin );
			Link( "DSCapture -> HOGCompute", capture.OutputPin, hogCompute.InputPin );
			// No object classes are added in this code, so these counts show what the components
			// hold on their own.
			Console.WriteLine( "Haar object classes " + haar.ObjectClasses.Count + "; HOG object classes " + hog.ObjectClasses.Count + "; HOGCompute WinSize.Width " + hogCompute.WinSize.Width );

			// Find contours and features: capture -> AdaptiveThreshold -> FindContours -> ChamferMatchingContour.
			AdaptiveThreshold threshold = new AdaptiveThreshold { BlockSize = 5, Subtract = 2 };
			FindContours contours = new FindContours();
			contours.Contours += ( s, e ) => Console.WriteLine( "contours found" );
			ChamferMatchingContour chamfer = new ChamferMatchingContour { StepX = 2, StepY = 2 };
			chamfer.MatchedObjects += ( s, e ) => Console.WriteLine( "contours matched" );
			ConnectedComponents components = new ConnectedComponents();
			// Unlike the other handlers, this one reads a value from its event arguments: the
			// Count it carries.
			components.Components += ( s, e ) => Console.WriteLine( e.Count + " components" );
			ExtractRobustFeatures features = new ExtractRobustFeatures { HessianThreshold = 400, NumberOctaves = 3 };
			features.Features += ( s, e ) => Console.WriteLine( "features extracted" );
			FindTargets targets = new FindTargets { MaxCount = 50, Quality = 0.05 };
			targets.TargetsFound += ( s, e ) => Console.WriteLine( "targets found" );
			Link( "DSCapture -> AdaptiveThreshold", capture.OutputPin, threshold.InputPin );
			// AdaptiveThreshold's single output feeds FindContours here and ConnectedComponents
			// below, so each thresholded image goes down both branches.
			Link( "AdaptiveThreshold -> FindContours", threshold.OutputPin, contours.InputPin );
			Link( "FindContours -> ChamferMatchingContour", contours.OutputPin, chamfer.InputPin );
			Link( "AdaptiveThreshold -> ConnectedComponents", threshold.OutputPin, components.InputPin );
			Link( "DSCapture -> ExtractRobustFeatures", capture.OutputPin, features.InputPin );
			Link( "DSCapture -> FindTargets", capture.OutputPin, targets.InputPin );
			// ThresholdType, Mode, Method, SynchronizeType, DescriptorType and the FindTargets
			// Mode are never assigned here, so their printed values are whatever the components
			// start with.
			Console.WriteLine( "AdaptiveThreshold: BlockSize " + threshold.BlockSize + ", Subtract " + threshold.Subtract + ", " + threshold.ThresholdType
				+ "; FindContours: " + contours.Mode + ", " + contours.Method + "; Chamfer: Step " + chamfer.StepX + "x" + chamfer.StepY
				+ "; ConnectedComponents: " + components.SynchronizeType + "; ExtractRobustFeatures: Hessian " + features.HessianThreshold + ", Octaves " + features.NumberOctaves + ", " + features.DescriptorType
				+ "; FindTargets: MaxCount " + targets.MaxCount + ", Quality " + targets.Quality + ", " + targets.Mode );

			// Find lines, circles and shapes: Hough from the threshold image, the fits from the contours.
			HoughLines lines = new HoughLines { Threshold = 120 };
			lines.LinesDetect += ( s, e ) => Console.WriteLine( "lines detected" );
			ProbableLines segments = new ProbableLines { MinSegmentLength = 20, MaxSegmentGap = 5 };
			segments.SegmentsDetect += ( s, e ) => Console.WriteLine( "segments detected" );
			HoughCircles circles = new HoughCircles { MinRadius = 5, MaxRadius = 50 };
			circles.CirclesDetect += ( s, e ) => Console.WriteLine( "circles detected" );
			FitLines fitLines = new FitLines();
			fitLines.Lines += ( s, e ) => Console.WriteLine( "lines fitted" );
			FitEllipses fitEllipses = new FitEllipses();
			fitEllipses.Ellipses += ( s, e ) => Console.WriteLine( "ellipses fitted" );
			MinAreaRectangles rectangles = new MinAreaRectangles();
			rectangles.Rectangles += ( s, e ) => Console.WriteLine( "rectangles found" );
			// The Hough line and segment detectors take the thresholded image, while HoughCircles
			// takes the raw capture frames.
			Link( "AdaptiveThreshold -> HoughLines", threshold.OutputPin, lines.InputPin );
			Link( "AdaptiveThreshold -> ProbableLines", threshold.OutputPin, segments.InputPin );
			Link( "DSCapture -> HoughCircles", capture.OutputPin, circles.InputPin );
			// FindContours' output now feeds three fitters as well as the chamfer matcher.
			Link( "FindContours -> FitLines", contours.OutputPin, fitLines.InputPin );
			Link( "FindContours -> FitEllipses", contours.OutputPin, fitEllipses.InputPin );
			Link( "FindContours -> MinAreaRectangles", contours.OutputPin, rectangles.InputPin );
			Console.WriteLine( "HoughLines: Threshold " + lines.Threshold + "; ProbableLines: MinSegmentLength " + segments.MinSegmentLength + ", MaxSegmentGap " + segments.MaxSegmentGap
				+ "; HoughCircles: Radius " + circles.MinRadius + ".." + circles.MaxRadius + "; FitLines: Distance " + fitLines.Distance.Mode );

			// Start is followed directly by Stop, after every link and handler has been set.
			capture.Start();
			capture.Stop();
		}
	}
}
