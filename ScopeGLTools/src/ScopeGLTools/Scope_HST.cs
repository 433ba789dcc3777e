/*
 * Builds a 256-bin luminance histogram and separate red, green and blue histograms from a bitmap
 * file, a byte array or a memory stream, then draws them as four stacked strips in an OpenGL
 * control. The expected order of calls starts with SetupProjection, which records the window size
 * and computes each strip's baseline and height. Init follows: it stores the even image size,
 * allocates a 2048-vertex buffer and compiles the grid outline list. HT_DataPrep then uses
 * whichever source is set, fills the counts through PrepareData, turns them into vertical line
 * pairs and hands the buffer to the publisher. Either HT_Render overload draws those lines, the
 * grid and the axis labels. The bin arrays and the per-channel peak and minimum indices are shared
 * state: PrepareData writes them, and HT_DataPrep and RenderText read them.
 */
using System;
using System.Linq;
using System.Drawing;

using System.Windows.Forms;

using QuickFont;
using OpenTK;
using OpenTK.Graphics.OpenGL;


namespace ScopeGLTools
{
    /// <summary>
    /// Scope_HST inherits from ScopeBase
    /// Class builds and draws a luminance and RGB histogram from bitmap or raw image data
    /// </summary>
    public class Scope_HST : ScopeBase
    {
        #region Histogram Variables
        /// <summary>
        /// Number of bins per channel, one per 8-bit value. HT_DataPrep also divides by it to
        /// spread the bins across the window width, so bin 255 lands just short of the right edge.
        /// </summary>
        protected const uint Array_Size = 256;
        /// <summary>
        /// Multiplier applied to each strip height in SetupProjection; at 1 the full strip height
        /// is used for the tallest bar.
        /// </summary>
        protected const float DeltaY = 1f;
        /// <summary>
        /// Vertical gap used between strips. The initial value holds only until SetupProjection
        /// replaces it with 2.5% of the window height.
        /// </summary>
        private float m_spacers = 20;

        //Array's for each colour build the end data for this tool
        private uint[] m_LumA;
        /// <summary>
        /// Per-value pixel counts for red, green and blue, indexed directly by the 0..255 channel
        /// byte. Like the luminance array, they are zeroed at the start of every PrepareData call.
        /// </summary>
        private uint[] m_RedA;
        private uint[] m_GrnA;
        private uint[] m_BluA;

        // Delta values for each channel 
        // facilitate scaling within  a standard 0 to 100% range
        //use a difference in windows height
        private float Delta_L = 0, Delta_R = 0, Delta_G = 0, Delta_B = 0;

        //These values are the baseline start points for the visuals
        private float Bottom_L = 0, Bottom_R = 0, Bottom_G = 0, Bottom_B = 0;

        //These values store the highest value vs total space value for each graph
        //we use this to extract the bin max and Bin min from 
        private uint Bin_Max = 0;
        /// <summary>
        /// After PrepareData these hold bin indices, not counts. Each *_Bin_Max is the first bin
        /// with the largest count, and each *_Bin_Min is the first bin with the smallest count
        /// below 255. RenderText prints them as labels, and HT_DataPrep uses the *_Bin_Max indices
        /// to look up each channel's peak count for scaling. Bin_Max, by contrast, keeps a count.
        /// </summary>
        private uint L_Bin_Max, L_Bin_Min, R_Bin_Max, R_Bin_Min, G_Bin_Max, G_Bin_Min, B_Bin_Max, B_Bin_Min;
        #endregion

        /// <summary>
        /// Histogram Tool Constructor overload
        /// </summary>
        /// <param name="GL_Display">OpenTK GLWinControl, is the Display for drawing into</param>
        public Scope_HST(ref GLControl GL_Display)
        {
            //Need to have this class working independently of Scopes Main
            GlControl = GL_Display;
            //create a new instance of DataPublisher
            DataPrep_Pub = new PreData_Publisher();
            // subscribe to the event for Scope data return
            DataPrep_Pub.PrepResult_Event += DataPrep_Pub_PrepResult_Event;

            //init values
            m_Config = GL_DRM_YUV8801;
            // Zero display-list handles mean no list exists yet, which lets Init skip
            // GL.DeleteLists the first time it builds the grid.
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            m_spacers = 20;
            Delta_L = 0;
            Delta_R = 0;
            Delta_G = 0;
            Delta_B = 0;
            Bottom_L = 0;
            Bottom_R = 0;
            Bottom_G = 0;
            Bottom_B = 0;

            // A scale factor of 1 makes every PrepareData overload sample every image row; larger
            // values step over rows, for example 2 on a 1080-row image reads rows 0, 2, ..., 1078.
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;

            // The four bin arrays are allocated once here and reused; PrepareData clears them in
            // place rather than reallocating.
            m_LumA = new uint[Array_Size];
            m_RedA = new uint[Array_Size];
            m_GrnA = new uint[Array_Size];
            m_BluA = new uint[Array_Size];

            //finally need to include what tool this is
            Tool = ScopeMode.HST;

            //alloc the buffers
            vBuffer2 = new VBO[1];
            // A one-vertex buffer sits here until Init calls VBO_setup. HT_DataPrep writes indices
            // up to 2047, so Init has to run before it.
            vBuffer2[0] = new VBO(1);

            // Tool and ScopeSet tag this instance as the histogram scope of the video type.
            ScopeSet = ScopeType.Video;
        }

        /// <summary>
        /// Histogram Tool Construct Overload
        /// </summary>
        /// <param name="GL_Display">OpenTK GLWindowsControl, Gl display</param>
        /// <param name="HT_Data_Pub">reference to the Data Publisher class</param>
        public Scope_HST(ref GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
        {
            //Need to have this class working independently of Scopes Main
            GlControl = GL_Display;
            // This overload shares a publisher supplied by the caller. Unlike the other
            // constructor, it does not subscribe to PrepResult_Event, so handling of results stays
            // with whoever owns that publisher.
            DataPrep_Pub = HT_Data_Pub;

            //init values
            m_Config = GL_DRM_YUV8801;
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            m_spacers = 20;
            Delta_L = 0;
            Delta_R = 0;
            Delta_G = 0;
            Delta_B = 0;
            Bottom_L = 0;
            Bottom_R = 0;
            Bottom_G = 0;
            Bottom_B = 0;

            LockScale = 0;
            // Same starting state as the other constructor: every row is sampled and no display
            // list exists yet.
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;

            m_LumA = new uint[Array_Size];
            m_RedA = new uint[Array_Size];
            m_GrnA = new uint[Array_Size];
            m_BluA = new uint[Array_Size];

            //finally need to include what tool this is
            Tool = ScopeMode.HST;

            //alloc the buffers
            vBuffer2 = new VBO[1];
            // Same single-vertex buffer as the other constructor; Init must replace it through
            // VBO_setup before HT_DataPrep fills 2048 vertices.
            vBuffer2[0] = new VBO(1);

            ScopeSet = ScopeType.Video;
        }
        #region Function
        /// <summary>
        /// Sets up the projection of data
        /// </summary>
        /// <param name="width">current window width, at the instant init is called</param>
        /// <param name="height">current window height, at the instant, init is called</param>
        /// <returns>true on completion</returns>
        public override bool SetupProjection(int width, int height)
        {
            // Prevent divide by zero exceptions
            if (height == 0)
                height = 1;

            // m_Zdelta sets the base camera distance, which HT_Render multiplies by 2.9 and DrawX
            // by 2.7 when building their LookAt views.
            m_Zdelta = (float)(height / 2 / Math.Tan(26));

            GL.Viewport(0, 0, width, height);
            GL.MatrixMode(MatrixMode.Projection);

            float Top_R;
            float fovy = 0.9075705f;

            // Width and height are stored because the grid, the vertex positions, the label
            // offsets and the camera target all scale from them.
            m_windowWidth = width;
            m_windowHeight = height;
            //useful member
            m_spacers = m_windowHeight * 0.025f;

            // Perspective projection with the window's aspect ratio and a depth range of 200 to
            // 2000. Geometry at the camera distance later set by LookAt has to fall inside that
            // range, or GL clips it away.
            Matrix4 Proj = Matrix4.CreatePerspectiveFieldOfView(fovy, (float)m_windowWidth / (float)m_windowHeight, 200, 2000);
            GL.LoadMatrix(ref Proj);
            GL.ClearColor(Color.Black);
            // Each strip's height is the distance from its lower edge to its upper edge, with
            // Top_R used as scratch. For an 800-pixel window m_spacers is 20: luminance spans 610
            // to 800 (Delta_L 190), red 405 to 600 (195), green 200 to 395 (195) and blue 0 to 190
            // (190).
            Top_R = m_windowHeight * 0.75f + m_spacers / 2;
            Bottom_L = m_windowHeight * 1;
            Delta_L = (Bottom_L - Top_R) * DeltaY;
            Top_R = m_windowHeight * 0.5f + m_spacers / 4;
            Bottom_R = m_windowHeight * 0.75f;
            Delta_R = (Bottom_R - Top_R) * DeltaY;
            Top_R = m_windowHeight * 0.25f;
            Bottom_G = m_windowHeight * 0.5f - m_spacers / 4;
            Delta_G = (Bottom_G - Top_R) * DeltaY;
            Top_R = m_windowHeight * 0.0f;
            Bottom_B = m_windowHeight * 0.25f - m_spacers / 2;
            Delta_B = (Bottom_B - Top_R) * DeltaY;

            // setup the baseline indicators
            Bottom_L = m_windowHeight * 0.75f + m_spacers / 2;
            // These baseline assignments overwrite the Bottom_* values used as scratch above with
            // each strip's lower edge, where HT_DataPrep starts every bar. For 800 pixels they
            // become 610, 405, 200 and 0, so luminance sits at the top and blue at the bottom.
            Bottom_R = m_windowHeight * 0.5f + m_spacers / 4;
            Bottom_G = m_windowHeight * 0.25f;
            Bottom_B = m_windowHeight * 0.0f;

            // Always returns true; a zero height was already raised to 1 so the aspect-ratio
            // division stays finite.
            return true;
        }

        /// <summary>
        /// GL setup
        /// </summary>
        /// <param name="ImgSizeX">Image Width</param>
        /// <param name="ImgSizeY">Image Height</param>
        /// <returns>Success/Failed</returns>
        public override bool Init(uint ImgSizeX, uint ImgSizeY)
        {
            // not a bad colour
            GL.ClearColor(0.0f, 0f, 0.0f, 0.0f);

            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);
            //in case image has odd width, we need to check it
            if (ImgSizeX % 2 != 0)
            {
                // Odd widths or heights are rejected with a message before the image size is
                // stored, so a failed Init keeps the previous m_ImgX and m_ImgY.
                MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }

            if (ImgSizeY % 2 != 0)
            {
                MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }
            // Default line width for the grid; HT_Render sets its own widths each frame.
            GL.LineWidth(1.0f);
            // These sizes bound the PrepareData loops: m_ImgX pixels are read from each sampled
            // row, and rows run up to m_ImgY - 1.
            m_ImgX = ImgSizeX;
            m_ImgY = ImgSizeY;

            Setup();

            // VBO_setup also clears HT_Byte and HT_Memstr, so a byte or stream source set before
            // Init is dropped and must be assigned again afterwards.
            VBO_setup();

            float Bottom;

            #region Grid Plot Section
            // Grid uses the same baseline values as the projection setup
            Bottom = 0f;
            if (GridListPer != 0)
            {
                // The old list is deleted first so repeated Init calls do not leave earlier grid
                // lists allocated.
                GL.DeleteLists(GridListPer, 1);
            }

            // The grid is compiled once into a display list that both HT_Render overloads replay
            // each frame. It is built from m_windowWidth, m_windowHeight and m_spacers, so
            // SetupProjection must run first or the outlines will not line up with the strips.
            GridListPer = GL.GenLists(1);
            GL.NewList(GridListPer, ListMode.Compile);
            GL.Begin(PrimitiveType.Lines);

            // Each group of eight vertices forms four GL lines: bottom edge, top edge, left side
            // and right side. Together they outline one strip, with half a unit of margin above
            // and below and x running from -0.5% to 100.25% of the width. This grey group outlines
            // the luminance strip.
            GL.Color3(0.25f, 0.25f, 0.25f);

            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.75f + m_spacers / 2f - 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.75f + m_spacers / 2f - 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 1f + 0.5f, Bottom);

            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 1f + 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.75f + m_spacers / 2f - 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 1f + 0.5f, Bottom);

            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.75f + m_spacers / 2f - 0.5f, Bottom);
            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 1f + 0.5f, Bottom);

            // Outline around the red strip, whose edges sit at Bottom_R and Bottom_R plus Delta_R.
            GL.Color3(0.25f, 0.5f, 0.5f);

            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.5f + m_spacers / 4f - 0.5f, Bottom);
            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.5f + m_spacers / 4f - 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.75f + 0.5f, Bottom);

            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.75f + 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.5f + m_spacers / 4f - 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.75f + 0.5f, Bottom);

            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.5f + m_spacers / 4f - 0.5f, Bottom);
            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.75f + 0.5f, Bottom);

            // Outline around the green strip, from a quarter of the height up to just under the
            // middle gap.
            GL.Color3(0.5f, 0.25f, 0.5f);

            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.25f - 0.5f, Bottom);
            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.25f - 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.5f - m_spacers / 4f + 0.5f, Bottom);

            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.5f - m_spacers / 4f + 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.25f - 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.5f - m_spacers / 4f + 0.5f, Bottom);

            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.25f - 0.5f, Bottom);
            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.5f - m_spacers / 4f + 0.5f, Bottom);

            // Outline around the blue strip, from y 0 up to the blue strip's top below the lowest
            // gap.
            GL.Color3(0.5f, 0.5f, 0.25f);

            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0f - 0.5f, Bottom);
            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0f - 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.25f - m_spacers / 2f + 0.5f, Bottom);

            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.25f - m_spacers / 2f + 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0f - 0.5f, Bottom);
            GL.Vertex3(-m_windowWidth * 0.005f, m_windowHeight * 0.25f - m_spacers / 2f + 0.5f, Bottom);

            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0f - 0.5f, Bottom);
            GL.Vertex3(m_windowWidth * 1.0025f, m_windowHeight * 0.25f - m_spacers / 2f + 0.5f, Bottom);

            GL.End();

            //Now setup the colours

            GL.Color3(0.5f, 0.5f, 0.8f);
            // These colour calls come after GL.End but inside the list, so they are recorded. Each
            // overrides the one before, which leaves 0.8 grey as the current colour whenever the
            // list is called.
            GL.Color3(0.5f, 0.8f, 0.5f);
            GL.Color3(0.8f, 0.5f, 0.5f);
            GL.Color3(0.8f, 0.8f, 0.8f);

            GL.EndList();
            #endregion
            // initialise the text element
            if (qf != null)
            {
                // Any previous QFont is disposed before a new one is built from the base class
                // font, so re-running Init does not keep the old instance alive.
                qf.Dispose();
            }
            qf = new QFont(font);
            return true;
        }

        /// <summary>
        /// Prepare the data structure from a bitmap image
        /// </summary>
        /// <param name="filename">Full Path string to bitmap image</param>
        /// <returns>Success/Failed</returns>
        public bool PrepareData(ref string filename)
        {
            // Returns false only when the file is rejected up front. Once reading starts the
            // method returns true, even when the mode is not GL_DRM_BMP and nothing was counted.
            bool rVal = false;
            //the starting pixel for the bitmap image is 54...0 to 53 is header
            long startpixel = 54;

            // Only the bits under GL_DRM_FLAG select the data layout; other configuration bits do
            // not affect reading here.
            uint uiMode = m_Config & GL_DRM_FLAG;
            //clear the histogram array
            for (uint i = 0; i <= 255; i++)
            {
                // Counts from the previous call are cleared first, since every pixel read adds to
                // them.
                m_LumA[i] = m_RedA[i] = m_GrnA[i] = m_BluA[i] = 0;
            }
            //create a header classs
            BitmapHeader.Windows3XHeader bmpHeader = new BitmapHeader.Windows3XHeader(filename);
            bool fileThere = System.IO.File.Exists(filename);
            // Only 24- and 32-bit pixels are handled. Any other depth, a missing file, or isValid
            // being true returns false with the bins already cleared.
            bool is24bit = (bmpHeader.BitsPerPixel == 24);
            bool is32bit = (bmpHeader.BitsPerPixel == 32);
            bool isValid = !bmpHeader.IsBitmapValid(true);

            if ((!System.IO.File.Exists(filename)) || ((is32bit == false) && (is24bit == false) || (isValid == true)))
            {
                return rVal;
            }
            else
            {
                //Buffers to load data into
                System.IO.FileStream filestream = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The reader wraps the stream; the finally block closes both whether reading
                // completes or throws.
                System.IO.BinaryReader binReader = new System.IO.BinaryReader(filestream);
                uint i, j, k, m, n, p, q, r, s, t, u, v, w;
                #region Bitmaps
                try
                {
                // Bitmap reading runs only in GL_DRM_BMP mode. Any other mode shows a message and
                // falls through to the statistics with all-zero bins, which HT_DataPrep then
                // treats as empty.
                if (uiMode == GL_DRM_BMP)
                {
                    if (is24bit)
                    {
                        //read through the bitmap and capture colour and luminance data
                        //We have a max size of 1028*1028 for this, so have to skip pixels for larger images
                        for (i = 0; i <= m_ImgY - 1; i = (uint)(i + m_ScaleFactor))
                        {
                            // Pixel data starts at byte 54, after the 14-byte file header and
                            // 40-byte info header, and each row is padded to a multiple of four
                            // bytes. For a 10-pixel-wide image, (3*10+3)/4*4 gives a 32-byte row,
                            // so sampled row 2 starts at 54 + 64 = 118. Seeking to each row also
                            // skips its padding and any rows passed over by m_ScaleFactor.
                            startpixel = (54 + ((3 * m_ImgX + 3) / 4 * 4) * i);
                            binReader.BaseStream.Position = startpixel;
                            for (j = 0; j <= m_ImgX - 1; j++)
                            {
                                // Bitmap pixels are stored blue, green, red, so the reads follow
                                // that order.
                                m_Blu = binReader.ReadByte();
                                m_Grn = binReader.ReadByte();
                                m_Red = binReader.ReadByte();

                                // Luminance is a weighted sum of the three channels plus an
                                // offset. Rounding with floor(x + 0.5) maps 127.5 to 128 and 127.4
                                // to 127. The coefficients and offset must keep the result within
                                // 0..255, or the bin index falls outside the array.
                                m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                                //increment the counters
                                m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                                // Each channel byte indexes its own bin directly, so every value
                                // from 0 to 255 has a counter.
                                m_RedA[m_Red] += 1;
                                m_GrnA[m_Grn] += 1;
                                m_BluA[m_Blu] += 1;
                            }
                        }
                    }
                    else if (is32bit)
                    {
                        //read through the bitmap and capture colour and luminance data
                        //We have a max size of 1028*1028 for this, so have to skip pixels for larger images
                        for (k = 0; k <= m_ImgY - 1; k = (uint)(k + m_ScaleFactor))
                        {
                            // Four-byte pixels already fill whole 32-bit words, so no padding term
                            // is needed: row k starts at 54 + 4*k*width.
                            startpixel = (54 + 4 * (k * m_ImgX));
                            binReader.BaseStream.Position = startpixel;
                            for (m = 0; m <= m_ImgX - 1; m++)
                            {
                                m_Blu = binReader.ReadByte();
                                m_Grn = binReader.ReadByte();
                                m_Red = binReader.ReadByte();
                                // The fourth byte of each pixel is read and discarded so the next
                                // read starts at the next pixel.
                                binReader.ReadByte();

                                m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                                //increment the counters
                                m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                                m_RedA[m_Red] += 1;
                                m_GrnA[m_Grn] += 1;
                                m_BluA[m_Blu] += 1;
                            }
                        }
                    }
                    //clean up
                    binReader.Close();
                    filestream.Close();
                }
                else
                {
                    MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                }
                }
                finally
                {
                    // Closing here covers an exception thrown inside the read loops; on the normal
                    // path the BMP branch has already closed both.
                    binReader.Close();
                    filestream.Close();
                }
                #endregion
                //Grab max values for possible plots
                Bin_Max = 0;
                //we need some maximums for the plot points
                L_Bin_Max = 0; L_Bin_Min = 255;
                // Counts start at 0 for the maximum search and at 255 for the minimum search. A
                // minimum is therefore only recorded for a bin with fewer than 255 pixels; if no
                // bin is below 255, the minimum index stays 0.
                R_Bin_Max = 0; R_Bin_Min = 255;
                G_Bin_Max = 0; G_Bin_Min = 255;
                B_Bin_Max = 0; B_Bin_Min = 255;
                //source values
                p = 0; q = 0; r = 0; s = 0; t = 0; u = 0; v = 0; w = 0;
                // One pass finds, for each channel, the bin with the largest count and the bin
                // with the smallest count. Comparisons are strict, so on ties the lowest bin index
                // wins: if bins 40 and 200 both hold the top luminance count, p stays 40.
                for (i = 0; i <= 255; i++)
                {
                    if (m_LumA[i] > L_Bin_Max)//Luminance Channel
                    {
                        L_Bin_Max = m_LumA[i];
                        p = i;
                    }
                    if (m_RedA[i] > R_Bin_Max)
                    {
                        R_Bin_Max = m_RedA[i];
                        r = i;
                    }
                    if (m_GrnA[i] > G_Bin_Max)
                    {
                        G_Bin_Max = m_GrnA[i];
                        t = i;
                    }
                    if (m_BluA[i] > B_Bin_Max)
                    {
                        B_Bin_Max = m_BluA[i];
                        v = i;
                    }
                    if (m_LumA[i] < L_Bin_Min)
                    {
                        L_Bin_Min = m_LumA[i];
                        q = i;
                    }
                    if (m_RedA[i] < R_Bin_Min)
                    {
                        R_Bin_Min = m_RedA[i];
                        s = i;
                    }
                    if (m_GrnA[i] < G_Bin_Min)
                    {
                        G_Bin_Min = m_GrnA[i];
                        u = i;
                    }
                    if (m_BluA[i] < B_Bin_Min)
                    {
                        B_Bin_Min = m_BluA[i];
                        w = i;
                    }
                }
                //Test Values for max
                if (R_Bin_Max > Bin_Max)
                    Bin_Max = R_Bin_Max;
                // Bin_Max ends as the largest peak count among red, green and blue only; the
                // luminance peak is not included.
                if (G_Bin_Max > Bin_Max)
                    Bin_Max = G_Bin_Max;
                if (B_Bin_Max > Bin_Max)
                    Bin_Max = B_Bin_Max;
                //Finally Set values based on value we found.
                L_Bin_Max = p;
                // From here on the *_Bin_Max and *_Bin_Min fields hold the indices saved in p to
                // w, which is the form HT_DataPrep and RenderText expect.
                L_Bin_Min = q;
                R_Bin_Max = r;
                R_Bin_Min = s;
                G_Bin_Max = t;
                G_Bin_Min = u;
                B_Bin_Max = v;
                B_Bin_Min = w;
                return true;
            }
        }

        /// <summary>
        /// Prepare the data structure for plotting
        /// Uses a byte array as data source
        /// </summary>
        /// <param name="aData">byte array</param>
        /// <returns>success/failure</returns>
        public bool PrepareData(ref byte[] aData)
        {
            // Reads pixels straight from an in-memory array in the layout chosen by the mode bits,
            // with no header and no row padding. The array must hold m_ImgY rows of m_ImgX pixels
            // in that layout.
            bool rVal = false;
            uint uiMode = m_Config & GL_DRM_FLAG;
            long startpixel = 0;
            //clear the histogram array
            for (uint i = 0; i <= 255; i++)
            {
                m_LumA[i] = m_RedA[i] = m_GrnA[i] = m_BluA[i] = 0;
            }
            uint i0, j0, k0, m0, n0, p, q, r, s, t, u, v, w, x;

            // Each case handles one pixel layout. RGBI and BGRI use three bytes per pixel; RGBIA,
            // BGRIA and IRGBA use four. Any other mode shows a message and leaves the bins at
            // zero.
            switch (uiMode)
            {
                case 0x3000: //GL_DRM_RGBI 
                    for (i0 = 0; i0 <= m_ImgY - 1; i0 = (uint)(i0 + m_ScaleFactor))
                    {
                        for (j0 = 0; j0 <= m_ImgX - 1; j0++)
                        {
                            // Byte offset of pixel (j0, i0) in a tightly packed three-byte layout.
                            // For a 640-pixel width, pixel 10 of row 2 is at 3*(10 + 1280) = 3870.
                            startpixel = (3 * (j0 + (i0 * m_ImgX)));
                            m_Red = aData[startpixel];
                            m_Grn = aData[startpixel + 1];
                            m_Blu = aData[startpixel + 2];

                            m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                            //increment the counters
                            m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                            m_RedA[m_Red] += 1;
                            m_GrnA[m_Grn] += 1;
                            m_BluA[m_Blu] += 1;
                        }
                    }
                    break;
                case 0x4000: //GL_DRM_BGRI
                    for (j0 = 0; j0 <= m_ImgY - 1; j0 = (uint)(j0 + m_ScaleFactor))
                    {
                        for (k0 = 0; k0 <= m_ImgX - 1; k0++)
                        {
                            startpixel = (3 * (k0 + (j0 * m_ImgX)));
                            // Same three-byte layout as the case above, but blue comes first and
                            // red third.
                            m_Blu = aData[startpixel];
                            m_Grn = aData[startpixel + 1];
                            m_Red = aData[startpixel + 2];

                            m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                            //increment the counters
                            m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                            m_RedA[m_Red] += 1;
                            m_GrnA[m_Grn] += 1;
                            m_BluA[m_Blu] += 1;
                        }
                    }
                    break;
                case 0x5000: //GL_DRM_RGBIA
                    for (k0 = 0; k0 <= m_ImgY - 1; k0 = (uint)(k0 + m_ScaleFactor))
                    {
                        for (m0 = 0; m0 <= m_ImgX - 1; m0++)
                        {
                            // Four bytes per pixel: for width 640, pixel 10 of row 2 starts at
                            // 4*(10 + 1280) = 5160. The fourth byte is stepped over by the stride
                            // rather than read.
                            startpixel = (4 * (m0 + (k0 * m_ImgX)));
                            m_Red = aData[startpixel];
                            m_Grn = aData[startpixel + 1];
                            m_Blu = aData[startpixel + 2];

                            m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                            //increment the counters
                            m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                            m_RedA[m_Red] += 1;
                            m_GrnA[m_Grn] += 1;
                            m_BluA[m_Blu] += 1;
                        }
                    }
                    break;
                case 0x6000: //GL_DRM_BGRIA
                    for (m0 = 0; m0 <= m_ImgY - 1; m0 = (uint)(m0 + m_ScaleFactor))
                    {
                        for (n0 = 0; n0 <= m_ImgX - 1; n0++)
                        {
                            startpixel = (4 * (n0 + (m0 * m_ImgX)));
                            m_Blu = aData[startpixel];
                            m_Grn = aData[startpixel + 1];
                            m_Red = aData[startpixel + 2];

                            m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                            //increment the counters
                            m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                            m_RedA[m_Red] += 1;
                            m_GrnA[m_Grn] += 1;
                            m_BluA[m_Blu] += 1;
                        }
                    }
                    break;
                case 0x2000: //GL_DRM_IRGBA
                    for (n0 = 0; n0 <= m_ImgY - 1; n0 = (uint)(n0 + m_ScaleFactor))
                    {
                        for (p = 0; p <= m_ImgX - 1; p++)
                        {
                            // This case reads the first three bytes of each four-byte pixel as
                            // blue, green and red, the same order as the BGRIA case.
                            startpixel = (4 * (p + (n0 * m_ImgX)));
                            m_Blu = aData[startpixel];
                            m_Grn = aData[startpixel + 1];
                            m_Red = aData[startpixel + 2];

                            m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                            //increment the counters
                            m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                            m_RedA[m_Red] += 1;
                            m_GrnA[m_Grn] += 1;
                            m_BluA[m_Blu] += 1;
                        }
                    }
                    break;
                default:
                    // An unknown mode leaves every bin at zero, so the return value below comes
                    // out false.
                    MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                    break;
            }
            //Grab max values for possible plots
            Bin_Max = 0;
            //we need some maximums for the plot points
            L_Bin_Max = 0; L_Bin_Min = 255;
            R_Bin_Max = 0; R_Bin_Min = 255;
            G_Bin_Max = 0; G_Bin_Min = 255;
            B_Bin_Max = 0; B_Bin_Min = 255;
            //source values
            p = 0; q = 0; r = 0; s = 0; t = 0; u = 0; v = 0; w = 0;
            // Same peak and minimum search as the file overload, with the same lowest-index tie
            // rule and the same 255 threshold for minimums.
            for (x = 0; x <= 255; x++)
            {
                if (m_LumA[x] > L_Bin_Max)//Luminance Channel
                {
                    L_Bin_Max = m_LumA[x];
                    p = x;
                }
                if (m_RedA[x] > R_Bin_Max)
                {
                    R_Bin_Max = m_RedA[x];
                    r = x;
                }
                if (m_GrnA[x] > G_Bin_Max)
                {
                    G_Bin_Max = m_GrnA[x];
                    t = x;
                }
                if (m_BluA[x] > B_Bin_Max)
                {
                    B_Bin_Max = m_BluA[x];
                    v = x;
                }
                if (m_LumA[x] < L_Bin_Min)
                {
                    L_Bin_Min = m_LumA[x];
                    q = x;
                }
                if (m_RedA[x] < R_Bin_Min)
                {
                    R_Bin_Min = m_RedA[x];
                    s = x;
                }
                if (m_GrnA[x] < G_Bin_Min)
                {
                    G_Bin_Min = m_GrnA[x];
                    u = x;
                }
                if (m_BluA[x] < B_Bin_Min)
                {
                    B_Bin_Min = m_BluA[x];
                    w = x;
                }
            }
            //Test Values for max
            if (R_Bin_Max > Bin_Max)
                Bin_Max = R_Bin_Max;
            if (G_Bin_Max > Bin_Max)
                Bin_Max = G_Bin_Max;
            if (B_Bin_Max > Bin_Max)
                Bin_Max = B_Bin_Max;
            //Finally Set values based on value we found.
            L_Bin_Max = p;
            L_Bin_Min = q;
            R_Bin_Max = r;
            R_Bin_Min = s;
            G_Bin_Max = t;
            G_Bin_Min = u;
            B_Bin_Max = v;
            B_Bin_Min = w;
            // True when the peak luminance bin holds at least one pixel. With every bin zero the
            // peak index is 0 and its count is 0, so no counted pixels means false.
            rVal = (m_LumA[L_Bin_Max] > 0);
            return rVal;
        }

        /// <summary>
        /// Prepare the data for a histogram image
        /// Uses a memorystream as the source
        /// </summary>
        /// <param name="DataStream">System.IO.MemoryStream</param>
        /// <returns>success/failure</returns>
        public bool PrepareData(ref System.IO.MemoryStream DataStream)
        {
            // Same counting as the byte-array overload, but reading from a stream: the position is
            // set once per sampled row, and each ReadByte advances through that row.
            bool rVal = false;
            uint uiMode = m_Config & GL_DRM_FLAG;
            long startpixel = 0;
            //clear the histogram array
            for (uint i = 0; i <= 255; i++)
            {
                m_LumA[i] = m_RedA[i] = m_GrnA[i] = m_BluA[i] = 0;
            }

            uint i0, j0, k0, m0, n0, p, q, r, s, t, u, v, w, x;

            switch (uiMode)
            {
                case 0x3000: //GL_DRM_RGBI 
                    for (i0 = 0; i0 <= m_ImgY - 1; i0 = (i0 + m_ScaleFactor))
                    {
                        // Row start for three-byte pixels: for width 640, row 2 begins at 3*1280 =
                        // 3840. Setting Position per row is what lets m_ScaleFactor skip rows in a
                        // sequential stream.
                        startpixel = 3 * (i0 * m_ImgX);
                        DataStream.Position = startpixel;
                        for (j0 = 0; j0 <= m_ImgX - 1; j0++)
                        {
                            m_Red = (byte)DataStream.ReadByte();
                            m_Grn = (byte)DataStream.ReadByte();
                            m_Blu = (byte)DataStream.ReadByte();

                            m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                            //increment the counters
                            m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                            m_RedA[m_Red] += 1;
                            m_GrnA[m_Grn] += 1;
                            m_BluA[m_Blu] += 1;
                        }
                    }
                    break;
                case 0x4000: //GL_DRM_BGRI
                    for (j0 = 0; j0 <= m_ImgY - 1; j0 = (j0 + m_ScaleFactor))
                    {
                        startpixel = 3 * (j0 * m_ImgX);
                        DataStream.Position = startpixel;
                        for (k0 = 0; k0 <= m_ImgX - 1; k0++)
                        {
                            m_Blu = (byte)DataStream.ReadByte();
                            m_Grn = (byte)DataStream.ReadByte();
                            m_Red = (byte)DataStream.ReadByte();

                            m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                            //increment the counters
                            m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                            m_RedA[m_Red] += 1;
                            m_GrnA[m_Grn] += 1;
                            m_BluA[m_Blu] += 1;
                        }
                    }
                    break;
                case 0x5000: //GL_DRM_RGBIA
                    for (k0 = 0; k0 <= m_ImgY - 1; k0 = (uint)(k0 + m_ScaleFactor))
                    {
                        startpixel = 4 * (k0 * m_ImgX);
                        DataStream.Position = startpixel;
                        for (m0 = 0; m0 <= m_ImgX - 1; m0++)
                        {
                            m_Red = (byte)DataStream.ReadByte();
                            m_Grn = (byte)DataStream.ReadByte();
                            m_Blu = (byte)DataStream.ReadByte();
                            // The alpha byte is read and discarded so the next read starts at the
                            // next pixel.
                            DataStream.  ReadByte();
                            m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                            //increment the counters
                            m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                            m_RedA[m_Red] += 1;
                            m_GrnA[m_Grn] += 1;
                            m_BluA[m_Blu] += 1;
                        }
                    }
                    break;
                case 0x6000: //GL_DRM_BGRIA
                    for (m0 = 0; m0 <= m_ImgY - 1; m0 = (uint)(m0 + m_ScaleFactor))
                    {
                        startpixel = 4 * (m0 * m_ImgX);
                        DataStream.Position = startpixel;
                        for (n0 = 0; n0 <= m_ImgX - 1; n0++)
                        {
                            m_Blu = (byte)DataStream.ReadByte();
                            m_Grn = (byte)DataStream.ReadByte();
                            m_Red = (byte)DataStream.ReadByte();
                            DataStream.ReadByte();
                            m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                            //increment the counters
                            m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                            m_RedA[m_Red] += 1;
                            m_GrnA[m_Grn] += 1;
                            m_BluA[m_Blu] += 1;
                        }
                    }
                    break;
                case 0x2000: //GL_DRM_IRGBA
                    for (n0 = 0; n0 <= m_ImgY - 1; n0 = (uint)(n0 + m_ScaleFactor))
                    {
                        // This layout alone skips the first 54 bytes of the stream before the
                        // pixel rows, so row n starts at 54 + 4*n*width. For width 640, row 1
                        // begins at 54 + 2560 = 2614.
                        startpixel = (54 + 4 * (n0 * m_ImgX));
                        DataStream.Position = startpixel;
                        for (p = 0; p <= m_ImgX - 1; p++)
                        {

                            // Bytes are taken in blue, green, red order, then the fourth byte of
                            // the pixel is discarded.
                            m_Blu = (byte)DataStream.ReadByte();
                            m_Grn = (byte)DataStream.ReadByte();
                            m_Red = (byte)DataStream.ReadByte();
                            DataStream.ReadByte();
                            m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
                            //increment the counters
                            m_LumA[(uint)Math.Floor(m_Lum + 0.5f)] += 1;
                            m_RedA[m_Red] += 1;
                            m_GrnA[m_Grn] += 1;
                            m_BluA[m_Blu] += 1;
                        }
                    }
                    break;
                default:
                    MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                    break;
            }
            //Grab max values for possible plots
            Bin_Max = 0;
            //we need some maximums for the plot points
            L_Bin_Max = 0; L_Bin_Min = 255;
            R_Bin_Max = 0; R_Bin_Min = 255;
            G_Bin_Max = 0; G_Bin_Min = 255;
            B_Bin_Max = 0; B_Bin_Min = 255;
            //source values
            p = 0; q = 0; r = 0; s = 0; t = 0; u = 0; v = 0; w = 0;
            // Same peak and minimum search as the other overloads, turning counts into bin indices
            // for scaling and labels.
            for (x = 0; x <= 255; x++)
            {
                if (m_LumA[x] > L_Bin_Max)//Luminance Channel
                {
                    L_Bin_Max = m_LumA[x];
                    p = x;
                }
                if (m_RedA[x] > R_Bin_Max)
                {
                    R_Bin_Max = m_RedA[x];
                    r = x;
                }
                if (m_GrnA[x] > G_Bin_Max)
                {
                    G_Bin_Max = m_GrnA[x];
                    t = x;
                }
                if (m_BluA[x] > B_Bin_Max)
                {
                    B_Bin_Max = m_BluA[x];
                    v = x;
                }
                if (m_LumA[x] < L_Bin_Min)
                {
                    L_Bin_Min = m_LumA[x];
                    q = x;
                }
                if (m_RedA[x] < R_Bin_Min)
                {
                    R_Bin_Min = m_RedA[x];
                    s = x;
                }
                if (m_GrnA[x] < G_Bin_Min)
                {
                    G_Bin_Min = m_GrnA[x];
                    u = x;
                }
                if (m_BluA[x] < B_Bin_Min)
                {
                    B_Bin_Min = m_BluA[x];
                    w = x;
                }
            }
            //Test Values for max
            if (R_Bin_Max > Bin_Max)
                Bin_Max = R_Bin_Max;
            if (G_Bin_Max > Bin_Max)
                Bin_Max = G_Bin_Max;
            if (B_Bin_Max > Bin_Max)
                Bin_Max = B_Bin_Max;
            //Finally Set values based on value we found.
            L_Bin_Max = p;
            L_Bin_Min = q;
            R_Bin_Max = r;
            R_Bin_Min = s;
            G_Bin_Max = t;
            G_Bin_Min = u;
            B_Bin_Max = v;
            B_Bin_Min = w;
            // True only when at least one pixel was counted, since an all-zero luminance array
            // leaves the peak bin 0 at count 0.
            rVal = (m_LumA[L_Bin_Max] > 0);
            return rVal;
        }

        /// <summary>
        /// Override of ScopeBase
        /// Depending on the mode, will prepare the data for display, calls the Data Publisher
        /// </summary>
        public override void HT_DataPrep()
        {
            // i is the running vertex index across all bins and channels. Each bin adds eight
            // vertices, so 256 bins fill indices 0 to 2047, exactly the size VBO_setup allocates.
            int i = 0;
            // Sources are tried in the order byte array, memory stream, file; only the first one
            // that is set is used on each call.
            if (HT_Byte != null)
            {
                PrepareData(ref HT_Byte);
                // A zero count at the luminance peak means nothing was counted. Returning here
                // leaves the buffer and the publisher untouched and keeps a zero divisor out of
                // the height ratios below.
                if (m_LumA[L_Bin_Max] == 0)
                    return;
                //prepare the current
                float FillArea = 0;
                for (uint p = 0; p <= 255; p++)
                {
                    // x position of bin p across the window: with a 1024-pixel width, bin 128 sits
                    // at 128/256*1024 = 512 and bin 255 at 1020.
                    FillArea = (((float)p) / ((float)Array_Size)) * m_windowWidth;
                    // Luminance
                    vBuffer2[0].ColData[i].newVC(0.4f, 0.4f, 0.4f);
                    // Each channel adds a pair of vertices that GL draws as one line. The darker
                    // point sits on the strip baseline and the brighter point is raised by the
                    // bin's share of the peak.
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_L, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.8f, 0.8f, 0.8f);
                    // The ratio is this bin's count over the peak bin's count, so the tallest bin
                    // reaches exactly Bottom_L + Delta_L. In an 800-pixel window, a bin holding
                    // half the peak count rises from 610 to 705.
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_L + ((float)m_LumA[p] / (float)m_LumA[L_Bin_Max]) * Delta_L, 0);
                    i += 1;
                    // Red
                    vBuffer2[0].ColData[i].newVC(0.4f, 0.1f, 0.1f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_R, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.8f, 0.2f, 0.2f);
                    // Red is scaled by the count at its own peak index rather than by Bin_Max, so
                    // each strip is normalised independently of the others.
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_R + ((float)m_RedA[p] / (float)m_RedA[R_Bin_Max]) * Delta_R, 0);
                    i += 1;
                    // Green
                    vBuffer2[0].ColData[i].newVC(0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_G, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.2f, 0.8f, 0.2f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_G + ((float)m_GrnA[p] / (float)m_GrnA[G_Bin_Max]) * Delta_G, 0);
                    i += 1;
                    // Blue
                    vBuffer2[0].ColData[i].newVC(0.1f, 0.1f, 0.45f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_B, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.2f, 0.2f, 0.9f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_B + ((float)m_BluA[p] / (float)m_BluA[B_Bin_Max]) * Delta_B, 0);
                    i += 1;
                }
                // Nothing is drawn here; the filled buffer is handed to the publisher tagged with
                // _HT_id.
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            }
            else if (HT_Memstr != null)
            {
                // Same vertex layout as the byte-array branch, built from the counts read from the
                // stream.
                PrepareData(ref HT_Memstr);
                if (m_LumA[L_Bin_Max] == 0)
                    return;
                //prepare the current
                float FillArea = 0;
                for (uint p = 0; p <= 255; p++)
                {
                    FillArea = (((float)p) / ((float)Array_Size)) * m_windowWidth;

                    // Luminance
                    vBuffer2[0].ColData[i].newVC(0.4f, 0.4f, 0.4f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_L, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.8f, 0.8f, 0.8f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_L + ((float)m_LumA[p] / (float)m_LumA[L_Bin_Max]) * Delta_L, 0);
                    i += 1;
                    // Red
                    vBuffer2[0].ColData[i].newVC(0.4f, 0.1f, 0.1f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_R, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.8f, 0.2f, 0.2f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_R + ((float)m_RedA[p] / (float)m_RedA[R_Bin_Max]) * Delta_R, 0);
                    i += 1;
                    // Green
                    vBuffer2[0].ColData[i].newVC(0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_G, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.2f, 0.8f, 0.2f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_G + ((float)m_GrnA[p] / (float)m_GrnA[G_Bin_Max]) * Delta_G, 0);
                    i += 1;
                    // Blue
                    vBuffer2[0].ColData[i].newVC(0.1f, 0.1f, 0.45f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_B, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.2f, 0.2f, 0.9f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_B + ((float)m_BluA[p] / (float)m_BluA[B_Bin_Max]) * Delta_B, 0);
                    i += 1;
                }
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            }
            else if (HT_File != string.Empty)
            {
                // The file branch ignores the Boolean result and tests the peak luminance count
                // instead. A rejected file has already cleared every bin, so it takes the early
                // return.
                PrepareData(ref HT_File);
                if (m_LumA[L_Bin_Max] == 0)
                {
                    // HT_File is cleared on both the failure and the success path, so each
                    // assigned file is processed once.
                    HT_File = string.Empty;
                    return;
                }
                //prepare the current
                float FillArea = 0;
                for (uint p = 0; p <= 255; p++)
                {
                    FillArea = (((float)p) / ((float)Array_Size)) * m_windowWidth;

                    // Luminance
                    vBuffer2[0].ColData[i].newVC(0.4f, 0.4f, 0.4f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_L, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.8f, 0.8f, 0.8f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_L + ((float)m_LumA[p] / (float)m_LumA[L_Bin_Max]) * Delta_L, 0);
                    i += 1;
                    // Red
                    vBuffer2[0].ColData[i].newVC(0.4f, 0.1f, 0.1f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_R, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.8f, 0.2f, 0.2f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_R + ((float)m_RedA[p] / (float)m_RedA[R_Bin_Max]) * Delta_R, 0);
                    i += 1;
                    // Green
                    vBuffer2[0].ColData[i].newVC(0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_G, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.2f, 0.8f, 0.2f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_G + ((float)m_GrnA[p] / (float)m_GrnA[G_Bin_Max]) * Delta_G, 0);
                    i += 1;
                    // Blue
                    vBuffer2[0].ColData[i].newVC(0.1f, 0.1f, 0.45f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_B, 0);
                    i += 1;
                    vBuffer2[0].ColData[i].newVC(0.2f, 0.2f, 0.9f);
                    vBuffer2[0].PosData[i].newVP(FillArea, Bottom_B + ((float)m_BluA[p] / (float)m_BluA[B_Bin_Max]) * Delta_B, 0);
                    i += 1;
                }
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
                HT_File = string.Empty;
            }
        }

        /// <summary>
        /// Override of ScopeBase
        /// Renders the vertex buffers provided by ScopeBase.vBuffer
        /// </summary>
        /// <returns>success/failure</returns>
        public override bool HT_Render()
        {
            // Makes this control's GL context current so the calls that follow go to this control.
            GlControl.MakeCurrent();
            GL.PointSize(1.0f);
            GL.Disable(EnableCap.Texture2D);
            GL.ClearColor(Color.Black);
            // Colour and depth are cleared each frame, and the whole histogram is redrawn from the
            // buffer every time.
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

            // The camera sits over the window centre at m_Zdelta*2.9 on the z axis, looks straight
            // at z 0 with y up, and so views the window-pixel coordinates used for every vertex.
            Matrix4 View = Matrix4.LookAt(m_windowWidth / 2, m_windowHeight / 2, m_Zdelta * 2.9f, m_windowWidth / 2, m_windowHeight / 2, 0, 0, 1, 0);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref View);

            // A line width of one 256th of the window width makes neighbouring bars roughly touch;
            // at 1024 pixels each bar is about 4 pixels wide.
            GL.LineWidth(m_windowWidth / 256);
            GL.Begin(PrimitiveType.Lines);
            // GL Lines consumes vertices in pairs, matching the baseline and top pairs written by
            // HT_DataPrep.
            for (int i = 0; i < vBuffer2[0].Size; i++)
            {
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
            }
            GL.End();

            //Render Grid
            uint modeVal = (m_Config & GL_LAC_RGB);
            // Both branches set width 1 and replay the same grid list, so the mode bits under
            // GL_LAC_RGB do not change which grid is drawn.
            switch (modeVal)
            {
                case 0x0100:
                    GL.LineWidth(1.0f);
                    GL.CallList(GridListPer);
                    break;
                default:
                    GL.LineWidth(1.0f);
                    GL.CallList(GridListPer);
                    break;
            }

            //Render text
            RenderText();

            GL.Color3(0.8f, 0.8f, 0.8f);
            // Swaps front and back buffers to show the finished frame.
            GlControl.SwapBuffers();
            return true;
        }

        /// <summary>
        /// Override of ScopeBase
        /// Renders the vertex buffers provided in the parameters
        /// </summary>
        /// <param name="RenderData">Vertex Buffer to use for drawing (existing one will be replaced by new)</param>
        /// <returns>success/failure</returns>
        public override bool HT_Render(ref VBO[] RenderData)
        {
            //Keep the new buffer
            vBuffer2 = RenderData;
            //Do the same thing as above
            GL.PointSize(1.0f);
            // The caller's array becomes this tool's buffer, so later parameterless renders draw
            // the same data. This overload does not call MakeCurrent, so the caller must have made
            // this control's context current.
            GL.Disable(EnableCap.Texture2D);
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

            Matrix4 View = Matrix4.LookAt(m_windowWidth / 2, m_windowHeight / 2, m_Zdelta * 2.9f, m_windowWidth / 2, m_windowHeight / 2, 0, 0, 1, 0);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref View);

            GL.LineWidth(m_windowWidth / 256);
            GL.Begin(PrimitiveType.Lines);
            // The loop bound comes from the adopted buffer's own Size rather than a fixed 2048.
            for (int i = 0; i < vBuffer2[0].Size; i++)
            {
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
            }
            GL.End();

            //Render Grid
            uint modeVal = (m_Config & GL_LAC_RGB);
            switch (modeVal)
            {
                // Grid drawing is identical to the parameterless overload: either branch replays
                // GridListPer at width 1.
                case 0x0100:
                    GL.LineWidth(1.0f);
                    GL.CallList(GridListPer);
                    break;
                default:
                    GL.LineWidth(1.0f);
                    GL.CallList(GridListPer);
                    break;
            }

            //Render text
            RenderText();

            GL.Color3(0.8f, 0.8f, 0.8f);
            GlControl.SwapBuffers();
            return true;
        }
        #endregion
        /// <summary>
        /// Replaces the vertex buffer with one of 8192/4 = 2048 vertices, which is 256 bins times 4
        /// channels times 2 vertices. It also clears the byte and stream sources, so HT_DataPrep
        /// cannot use data set before this call.
        /// </summary>
        protected override void VBO_setup()
        {
            //dynamically alloc memory in the vBuffer object using a Set method
            int memSize = 8192 / 4;
            //setup dynamic memory for buffer
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(memSize);
            HT_Byte = null;
            HT_Memstr = null;
        }

        /// <summary>
        /// Render Text extension for the histogram
        /// </summary>
        protected override void RenderText()
        {
            #region Use Quick Text
            // Translations accumulate through the whole block with no reset between labels, so
            // changing one offset shifts every label printed after it.
            QFont.Begin();
            //add Width and height values to a point, write the text
            GL.Translate(m_windowWidth * 0.085, m_windowHeight * 0.075, 0);
            // Each channel group follows one pattern. It prints "100%", moves right 84.5% of the
            // width and 5% of the height for the peak bin index, then up 6.5% for the minimum
            // index. Moving back left and up 5% gives "0%", and another 5% reaches the next group.
            // Each group advances 21.5% of the height in total.
            qf.Print("100%", QFontAlignment.Right);
            //For the Luminescence's Graph
            GL.Translate((m_windowWidth * 0.845f), (m_windowHeight * 0.05f), 0);
            //put Bin Max's value above
            qf.Print(L_Bin_Max.ToString(), QFontAlignment.Left);
            // The labels print bin indices set by PrepareData, so a peak at value 128 shows "128"
            // rather than its pixel count.
            GL.Translate(0, (m_windowHeight * 0.065f), 0);
            qf.Print(L_Bin_Min.ToString(), QFontAlignment.Left);
            GL.Translate(-(m_windowWidth * 0.845f), (m_windowHeight * 0.05f), 0);
            qf.Print("0%", QFontAlignment.Right);

            GL.Translate(0, (m_windowHeight * 0.05f), 0);
            qf.Print("100%", QFontAlignment.Right);
            GL.Translate((m_windowWidth * 0.845f), (m_windowHeight * 0.05f), 0);
            //put Bin Max's value above
            qf.Print(R_Bin_Max.ToString(), QFontAlignment.Left);
            GL.Translate(0, (m_windowHeight * 0.065f), 0);
            qf.Print(R_Bin_Min.ToString(), QFontAlignment.Left);
            GL.Translate(-(m_windowWidth * 0.845f), (m_windowHeight * 0.05f), 0);
            qf.Print("0%", QFontAlignment.Right);

            GL.Translate(0, (m_windowHeight * 0.05f), 0);
            qf.Print("100%", QFontAlignment.Right);
            GL.Translate((m_windowWidth * 0.845f), (m_windowHeight * 0.05f), 0);
            //put Bin Max's value above
            qf.Print(G_Bin_Max.ToString(), QFontAlignment.Left);
            GL.Translate(0, (m_windowHeight * 0.065f), 0);
            qf.Print(G_Bin_Min.ToString(), QFontAlignment.Left);
            GL.Translate(-(m_windowWidth * 0.845f), (m_windowHeight * 0.05f), 0);
            qf.Print("0%", QFontAlignment.Right);

            GL.Translate(0, (m_windowHeight * 0.05f), 0);
            qf.Print("100%", QFontAlignment.Right);
            GL.Translate((m_windowWidth * 0.845f), (m_windowHeight * 0.05f), 0);
            //put Bin Max's value above
            qf.Print(B_Bin_Max.ToString(), QFontAlignment.Left);
            GL.Translate(0, (m_windowHeight * 0.065f), 0);
            qf.Print(B_Bin_Min.ToString(), QFontAlignment.Left);
            GL.Translate(-(m_windowWidth * 0.845f), (m_windowHeight * 0.05f), 0);
            qf.Print("0%", QFontAlignment.Right);
            // After QFont.End, Texture2D is disabled so that texture state left by the text does
            // not affect later untextured line drawing.
            QFont.End();
            GL.Disable(EnableCap.Texture2D);
            #endregion
        }

        /// <summary>
        /// Test Function
        /// </summary>
        protected override void DrawX()
        {
            // Diagnostic drawing: clears the frame, draws two white diagonals from corner to
            // corner and prints "test".
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            float ScreenX = m_windowWidth;
            float ScreenY = m_windowHeight;
            // Uses a slightly nearer camera, m_Zdelta*2.7, than the HT_Render overloads.
            Matrix4 View = Matrix4.LookAt(m_windowWidth / 2, m_windowHeight / 2, m_Zdelta * 2.7f, m_windowWidth / 2, m_windowHeight / 2, 0, 0, 1, 0);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref View);
            GL.Begin(PrimitiveType.Lines);
            GL.Color3(Color.White);
            GL.Vertex3(0, 0, 0);
            GL.Vertex3(ScreenX, ScreenY, 0);
            GL.Vertex3(0, ScreenY, 0);
            GL.Vertex3(ScreenX, 0, 0);
            GL.End();

            Font _font = new System.Drawing.Font("Times New Roman", 12.0f);
            QFontRenderOptions options = new QFontRenderOptions();
            // This local QFont hides the qf field. It and its font are created and disposed within
            // the call, so nothing from this test outlives it.
            QFont qf = new QFont(_font);
            qf.Print("test");
            GlControl.SwapBuffers();
            qf.Dispose();
            _font.Dispose();
        }
    }
}
