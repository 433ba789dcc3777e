/*
 * Trains a k-nearest-neighbor classifier on 150 random labeled 2-D points, then classifies every
 * pixel of a 500×500 grid and paints the result into a bitmap. The click handler writes the
 * current row and column into m_i and m_j before each Predict call. The Result handler reads those
 * fields and the shared m_Graphics to paint one pixel, so the position is right only if Result
 * fires before the counters advance.
 */
namespace ILKNearestNeighbor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Ixvotix;
    using Ixvotix.SignalLab;
    using Ixvotix.IntelligenceLab;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Half-intensity colors keep classified pixels distinct from the full-color training dots
        /// drawn over them; olive marks pixels whose vote was not decisive.
        /// </summary>
        private Brush m_UncertainBrush = new SolidBrush( Color.FromArgb( 127, 127, 0 ));
        private Brush m_RedBrush = new SolidBrush( Color.FromArgb( 127, 0, 0 ));
        private Brush m_GreenBrush = new SolidBrush( Color.FromArgb( 0, 127, 0 ));
        private Brush m_BlueBrush = new SolidBrush( Color.FromArgb( 0, 0, 127 ));

        /// <summary>
        /// The fixed seed repeats the same sequence of training sets across program runs, though
        /// each click draws fresh points from it.
        /// </summary>
        private Random m_RandomGen = new Random( 123 );

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// m_i is the pixel row (y) and m_j the column (x); the Result handler reads both.
        /// </summary>
        int m_i;
        int m_j;

        Graphics m_Graphics;

        private void button1_Click( Object sender, EventArgs e )
        {
            RealMatrixBuffer LeftTrainingBuffer = new RealMatrixBuffer( 150, 2 );
            RealBuffer LeftTrainingOutBuffer = new RealBuffer( 150 );

            m_i = 0;
            Bitmap TryBitmap = new Bitmap( 500, 500 );
            // Releases the previous click's Graphics before it is replaced.
            if( m_Graphics != null )
                m_Graphics.Dispose();

            m_Graphics = Graphics.FromImage( TryBitmap );

            // Class 1 points fall in x 0–300, y 0–150.
            for( int i = 0; i < 50; ++i )
            {
                LeftTrainingOutBuffer[ i ] = 1;

                LeftTrainingBuffer[ i ][ 0 ] = m_RandomGen.NextDouble() * 300;
                LeftTrainingBuffer[ i ][ 1 ] = m_RandomGen.NextDouble() * 150;
            }

            for( int i = 50; i < 100; ++i )
            {
                LeftTrainingOutBuffer[ i ] = 2;

                // Class 2 points fall in x 300–499, y 150–400.
                LeftTrainingBuffer[ i ][ 0 ] = 300 + m_RandomGen.NextDouble() * 199;
                LeftTrainingBuffer[ i ][ 1 ] = 150 + m_RandomGen.NextDouble() * 250;
            }

            for( int i = 100; i < 150; ++i )
            {
                LeftTrainingOutBuffer[ i ] = 3;

                // Class 3 points fall in x 0–250, y 300–499.
                LeftTrainingBuffer[ i ][ 0 ] = m_RandomGen.NextDouble() * 250;
                LeftTrainingBuffer[ i ][ 1 ] = 300 + m_RandomGen.NextDouble() * 199;
            }

            kNearestNeighbor1.Train( LeftTrainingBuffer, LeftTrainingOutBuffer, false );

            RealBuffer Temp = new RealBuffer( 2 );
            while( m_i < 500 )
            {
                m_j = 0;
                while( m_j < 500 )
                {
                    // Element 0 is x and element 1 is y, matching the training layout.
                    Temp[ 1 ] = m_i;
                    Temp[ 0 ] = m_j;

                    kNearestNeighbor1.Predict( Temp );

                    ++m_j;
                }

                ++m_i;
            }

            // Indices i, i+50 and i+100 cover the three classes.
            for( int i = 0; i < 50; ++i )
            {
                m_Graphics.FillEllipse( Brushes.Red, (float)LeftTrainingBuffer[ i ][ 0 ], (float)LeftTrainingBuffer[ i ][ 1 ], 5, 5 );
                m_Graphics.FillEllipse( Brushes.Lime, (float)LeftTrainingBuffer[ i + 50 ][ 0 ], (float)LeftTrainingBuffer[ i + 50 ][ 1 ], 5, 5 );
                m_Graphics.FillEllipse( Brushes.Blue, (float)LeftTrainingBuffer[ i + 100 ][ 0 ], (float)LeftTrainingBuffer[ i + 100 ][ 1 ], 5, 5 );
            }

            pictureBox1.Image = TryBitmap;
            pictureBox1.Invalidate();
        }

        private void kNearestNeighbor1_Result( object Sender, KNearestNeighborResultEventArgs Args )
        {
            // A majority of five votes or fewer is painted as uncertain.
            if( Args.Result.MajorityCount <= 5 )
            {
                m_Graphics.FillRectangle( m_UncertainBrush, m_j, m_i, 1, 1 );
                return;
            }

            // Adding 0.5 before truncating rounds the real class value, so 1.9999 becomes 2;
            // values outside 1–3 paint nothing.
            switch( (int)(Args.Result.ResultClass+0.5) )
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
