/*
 * Trains the network to tell two clusters of random points apart, then classifies every pixel of a
 * 500x500 grid and paints the result. Each button fills the same 100 training rows, trains,
 * predicts each pixel and draws the training points on top; Backprop and RProp differ only in the
 * trainer used. The click handlers and neuralNetwork1_Result share m_i, m_j and m_Graphics, so the
 * painting relies on Result firing for the current pixel before the loops move on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Ixvotix;
using Ixvotix.SignalLab;
using Ixvotix.IntelligenceLab;

namespace ILNeuralNetworkDemo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The fixed seed repeats the same sequence each run, but each click continues it, so later
        /// clicks draw new points.
        /// </summary>
        Random m_RandomGen = new Random(123);
        /// <summary>
        /// m_i is the pixel row (y) and m_j the column (x) currently being predicted;
        /// neuralNetwork1_Result reads them.
        /// </summary>
        int m_i, m_j;

        Graphics m_Graphics;
        Brush m_GreenBrush = new SolidBrush(Color.FromArgb(0, 127, 0));
        Brush m_BlueBrush = new SolidBrush(Color.FromArgb(0, 0, 127));

        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            RealMatrixBuffer AInput = new RealMatrixBuffer(100, 2);
            RealMatrixBuffer AOutput = new RealMatrixBuffer(100, 1);

            Bitmap ABitmap = new Bitmap(500, 500);
            // The previous bitmap's Graphics is released before drawing on a new one.
            if( m_Graphics != null )
                m_Graphics.Dispose();
            m_Graphics = Graphics.FromImage(ABitmap);

            // Class 1 (target 1): both coordinates are 10 + [0,1)*230, so they fall in [10, 240).
            for( int i = 0; i < 50; ++ i )
            {
                AOutput[i][0] = 1;
                AInput[i][0] = 10 + m_RandomGen.NextDouble() * 230;
                AInput[i][1] = 10 + m_RandomGen.NextDouble() * 230;
            }

            // Class 2 (target 2) falls in [260, 490), leaving a gap of at least 20 pixels between
            // the two squares.
            for( int i = 50; i < 100; ++ i)
            {
                AOutput[i][0] = 2;
                AInput[i][0] = 260 + m_RandomGen.NextDouble() * 230;
                AInput[i][1] = 260 + m_RandomGen.NextDouble() * 230;
            }

            neuralNetworkBackpropTrain1.Train(AInput, AOutput);

            RealBuffer AData = new RealBuffer(2);
            for( m_i = 0; m_i < 500; ++m_i )
                for( m_j = 0; m_j < 500; ++m_j )
                {
                    // Column 0 is x and column 1 is y, matching the training input layout.
                    AData[1] = m_i;
                    AData[0] = m_j;
                    neuralNetwork1.Predict(AData);
                }

            // Points are drawn after the background so they stay visible.
            for( int i = 0; i < 50; ++i )
            {
                m_Graphics.FillEllipse(Brushes.Blue, (float)AInput[i][0], (float)AInput[i][1], 5, 5);
                m_Graphics.FillEllipse(Brushes.Lime, (float)AInput[i + 50][0], (float)AInput[i + 50][1], 5, 5);
            }
            pictureBox1.Image = ABitmap;
            pictureBox1.Invalidate();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            RealMatrixBuffer AInput = new RealMatrixBuffer(100, 2);
            RealMatrixBuffer AOutput = new RealMatrixBuffer(100, 1);

            Bitmap ABitmap = new Bitmap(500, 500);
            if( m_Graphics != null )
                m_Graphics.Dispose();
            m_Graphics = Graphics.FromImage(ABitmap);

            for( int i = 0; i < 50; ++ i )
            {
                AOutput[i][0] = 1;
                AInput[i][0] = 10 + m_RandomGen.NextDouble() * 230;
                AInput[i][1] = 10 + m_RandomGen.NextDouble() * 230;
            }

            for( int i = 50; i < 100; ++ i)
            {
                AOutput[i][0] = 2;
                AInput[i][0] = 260 + m_RandomGen.NextDouble() * 230;
                AInput[i][1] = 260 + m_RandomGen.NextDouble() * 230;
            }

            neuralNetworkRPropTrain1.Train(AInput, AOutput);

            RealBuffer AData = new RealBuffer(2);
            for( m_i = 0; m_i < 500; ++m_i )
                for( m_j = 0; m_j < 500; ++m_j )
                {
                    AData[1] = m_i;
                    AData[0] = m_j;
                    neuralNetwork1.Predict(AData);
                }

            for( int i = 0; i < 50; ++i )
            {
                m_Graphics.FillEllipse(Brushes.Blue, (float)AInput[i][0], (float)AInput[i][1], 5, 5);
                m_Graphics.FillEllipse(Brushes.Lime, (float)AInput[i + 50][0], (float)AInput[i + 50][1], 5, 5);
            }
            pictureBox1.Image = ABitmap;
            pictureBox1.Invalidate();
        }

        private void neuralNetwork1_Result(object Sender, ClassifierResultEventArgs Args)
        {
            // 1.5 lies halfway between targets 1 and 2; an output of 1.8 paints green, 1.2 paints
            // blue.
            if(Args.Result.Results[0] > 1.5 )
            {
                m_Graphics.FillRectangle(m_GreenBrush, m_j, m_i, 1, 1);
                return;
            }

            m_Graphics.FillRectangle(m_BlueBrush, m_j, m_i, 1, 1);
        }
    }
}
