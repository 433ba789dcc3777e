/*
 * Trains five learners on one fixed set of 40 two-dimensional points and prints each one's answer
 * for two test points. A static label carries the name and point from Predict into whichever
 * Result handler fires, and Print clears it. A label still set after Predict returns therefore
 * marks a classifier that raised no Result during the call.
 */
using System;
using Ixvotix.SignalLab;
using Ixvotix.IntelligenceLab;

namespace Examples
{
	// IntelligenceLab (021, 004): each classifier trains on two clusters of points, class 1 around (1, 1) and
	// class 2 around (5, 5), predicts a point near each, and its Result event prints the answer. The map
	// learns the clusters unsupervised; TrainingData is wired to a classifier's training pin.
	public static class IntelligenceLab
	{
		static RealBuffer Point(double x, double y)
		{
			RealBuffer point = new RealBuffer(2);
			point[0] = x;
			point[1] = y;
			return point;
		}

		/// <summary>
		/// Label of the prediction in progress; null once Print has written it.
		/// </summary>
		static string s_Label;

		static void Print(string result)
		{
			Console.WriteLine(s_Label + ": " + result);
			s_Label = null;
		}

		static void Predict(string name, SimpleBasicClassifierTemplate classifier)
		{
			// One test point near each cluster: (1.2, 0.8) for class 1 and (4.8, 5.3) for class 2.
			foreach (double[] p in new[] { new[] { 1.2, 0.8 }, new[] { 4.8, 5.3 } })
			{
				s_Label = name + " (" + p[0] + ", " + p[1] + ")";
				classifier.Predict(Point(p[0], p[1]));
				if (s_Label != null)
					Print("no Result event");
			}
		}

		public static void Run(string[] args)
		{
			// Seed 1 gives the same 40 points on every run.
			Random random = new Random(1);
			RealMatrixBuffer features = new RealMatrixBuffer(40, 2);
			RealMatrixBuffer responses = new RealMatrixBuffer(40, 1);
			RealBuffer classes = new RealBuffer(40);
			for (int i = 0; i < 40; ++i)
			{
				// Rows 0-19 are class 1 and rows 20-39 class 2; the value goes both to the
				// network's one-column response matrix and to the class vector the other
				// classifiers take.
				classes[i] = responses[i][0] = i < 20 ? 1 : 2;
				// NextDouble is in [0, 1), so class 1 coordinates fall in [0.5, 1.5) and class 2
				// coordinates in [4.5, 5.5).
				features[i][0] = (i < 20 ? 1 : 5) + random.NextDouble() - 0.5;
				features[i][1] = (i < 20 ? 1 : 5) + random.NextDouble() - 0.5;
			}

			NeuralNetwork network = new NeuralNetwork();
			network.HiddenLayers.Add();
			network.Inputs.Size = 2;
			network.Outputs.Size = 1;
			network.Result += (s, e) => Print("output " + e.Result.Results[0].ToString("0.00"));
			NeuralNetworkBackpropTrain backprop = new NeuralNetworkBackpropTrain { NeuralNetwork = network };
			backprop.TerminationCriteria.MaxIteration = 500;
			backprop.TerminationCriteria.Epsilon = 0.001;
			// Training stops at 500 iterations or at epsilon 0.001; the value Train returns is
			// printed as the iteration count.
			Console.WriteLine("NeuralNetworkBackpropTrain: " + backprop.Train(features, responses) + " iterations");
			Predict("NeuralNetwork", network);

			KNearestNeighbor knn = new KNearestNeighbor { K = 5 };
			knn.Result += (s, e) => Print("class " + e.Result.ResultClass + ", " + e.Result.MajorityCount + " of " + knn.K + " neighbours");
			knn.Train(features, classes, false);
			Predict("KNearestNeighbor", knn);

			NaiveBayes bayes = new NaiveBayes();
			bayes.Result += (s, e) => Print("class " + e.Result.ResultClass);
			bayes.Train(features, classes, false);
			Predict("NaiveBayes", bayes);

			RadialBasisFunctionNetwork rbf = new RadialBasisFunctionNetwork { MinInfluenceField = 0.1 };
			rbf.Result += (s, e) => Print("class " + e.Result.ResultClass);
			rbf.Train(features, classes, false);
			Predict("RadialBasisFunctionNetwork", rbf);

			SelfOrganizingMap map = new SelfOrganizingMap();
			map.Nodes.Width = 2;
			map.Nodes.Height = 1;
			map.Result += (s, e) => Print("node " + e.Result.ResultClass);
			// Unsupervised: Train gets only the features, no classes, and the two nodes' weights
			// are printed after it.
			map.Train(features);
			for (int i = 0; i < map.Nodes.Count; ++i)
				Console.WriteLine("SelfOrganizingMap node " + i + ": (" + map.Nodes.get_Items(i).Weights.get_Items(0).ToString("0.00") + ", " + map.Nodes.get_Items(i).Weights.get_Items(1).ToString("0.00") + ")");
			Predict("SelfOrganizingMap", map);

			TrainingData data = new TrainingData();
			Console.WriteLine("TrainingData -> NaiveBayes training pin: " + data.OutputPin.Connect(bayes.TrainingInputPin));
			data.Clear();
			data.Train(false);
		}
	}
}
