/*
 * Trains a naive Bayes classifier on three clusters of random 2-D points, classifies every pixel
 * of a 500 by 500 bitmap, and draws the training points over the coloured result. The Result
 * handler paints each pixel using the Graphics and the indices m_i and m_j that the click handler
 * sets, so both must be current while Predict runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ILNaiveBayesDemo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Half-intensity colours for the decision regions, so the full-colour training dots drawn
        /// afterwards stand out.
        /// </summary>
        Brush m_RedBrush = new SolidBrush( Color.FromArgb( 127, 0, 0 ));
        Brush m_GreenBrush = new SolidBrush(Color.FromArgb(0, 127, 0));
        Brush m_BlueBrush = new SolidBrush(Color.FromArgb(0, 0, 127));
        /// <summary>
        /// The fixed seed gives the same points on the first click, but the generator is a field,
        /// so later clicks continue the sequence and get new points.
        /// </summary>
        Random m_RandomGen = new Random( 123 );
        int m_i;
        int m_j;
        Graphics m_Graphics;
        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Ixvotix.SignalLab.RealMatrixBuffer Trainset = new Ixvotix.SignalLab.RealMatrixBuffer( 150, 2 );
            Ixvotix.SignalLab.RealBuffer TrainClasses = new Ixvotix.SignalLab.RealBuffer( 150 );
            Bitmap b = new Bitmap( 500, 500 );

            m_Graphics = Graphics.FromImage( b );

            // Class 1 spans x 0–250, y 0–200; class 2 spans x 300–499, y 100–300; class 3 spans x
            // 0–300, y 300–499.
            for( int i = 0; i < 50; ++i )
            {
                TrainClasses[ i ] = 1;
                Trainset[ i ][ 0 ] = m_RandomGen.NextDouble() * 250;
                Trainset[ i ][ 1 ] = m_RandomGen.NextDouble() * 200;
            }

            for( int i = 50; i < 100; ++i )
            {
                TrainClasses[ i ] = 2;
                Trainset[ i ][ 0 ] = 300 + m_RandomGen.NextDouble() * 199;
                Trainset[ i ][ 1 ] = 100 + m_RandomGen.NextDouble() * 200;
            }

            for( int i = 100; i < 150; ++i )
            {
                TrainClasses[ i ] = 3;
                Trainset[ i ][ 0 ] = m_RandomGen.NextDouble() * 300;
                Trainset[ i ][ 1 ] = 300 + m_RandomGen.NextDouble() * 199;
            }

            naiveBayes1.Train( Trainset, TrainClasses, false );

            Ixvotix.SignalLab.RealBuffer TestSet = new Ixvotix.SignalLab.RealBuffer( 2 );

            for( m_i = 0; m_i < 500; ++m_i )
                for( m_j = 0; m_j < 500; ++m_j )
                {
                    // Column 0 is x and column 1 is y, as in the training set, so m_j is the
                    // horizontal coordinate.
                    TestSet[ 1 ] = m_i;
                    TestSet[ 0 ] = m_j;

                    naiveBayes1.Predict( TestSet );
                }

            for( int i = 0; i < 50; ++i )
            {
                m_Graphics.FillEllipse( Brushes.Red, (float)Trainset[ i ][ 0 ], (float)Trainset[ i ][ 1 ], 5, 5 );
                m_Graphics.FillEllipse( Brushes.Lime, (float)Trainset[ i + 50 ][ 0 ], (float)Trainset[ i + 50 ][ 1 ], 5, 5 );
                m_Graphics.FillEllipse( Brushes.Blue, (float)Trainset[ i + 100 ][ 0 ], (float)Trainset[ i + 100 ][ 1 ], 5, 5 );
            }

            m_Graphics.Dispose();
            Image old = pictureBox1.Image;
            pictureBox1.Image = b;
            if( old != null )
                old.Dispose();
            pictureBox1.Invalidate();
        }

        private void naiveBayes1_Result(object Sender, Ixvotix.IntelligenceLab.NaiveBayesResultEventArgs Args)
        {
            // Rounds the class value to the nearest integer, so 1.98 + 0.5 = 2.48 becomes 2; any
            // class outside 1 to 3 leaves the pixel unpainted.
            switch( (int)( Args.Result.ResultClass + 0.5 ) )
            {
                case 1:
                    m_Graphics.FillRectangle( m_RedBrush, m_j, m_i, 1, 1 );
                    break;
                case 2:
                    m_Graphics.FillRectangle( m_GreenBrush, m_j, m_i, 1, 1 );
                    break;
                case 3:
                    m_Graphics.FillRectangle( m_BlueBrush, m_j, m_i, 1, 1 );
                    break;

            }
        }
    }
}
