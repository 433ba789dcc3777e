/*
 * Draws a stereo phase display with OpenGL: each left/right sample pair becomes one point, with x
 * from the right channel and y from the left. Init stores the format, sizes a single vertex
 * buffer, derives the largest possible magnitude for the bit depth and compiles a grid of a disk,
 * two diagonals and two axes. HT_DataPrep maps every pair to a position and a colour driven by the
 * pair's difference, sum and magnitude. HT_Render draws the result rotated by 45 degrees, while
 * the overload taking a VBO array draws it unrotated; both need the display list and font made by
 * Init.
 */
using System;
using System.Collections.Generic;
using System.Drawing;


using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using QuickFont;

namespace ScopeGLTools
{
    public class Scope_PHA : ScopeBase
    {
        // Phase C#/OpenGL

        #region Variables
        // Configuration Variables

        const byte ChanLeft = 0;
        /// <summary>
        /// Column indices into HT_Aud_Buffer for the left and right samples.
        /// </summary>
        const byte ChanRight = 1;
        const uint Comp_Cycles = 1;

        // Variables
        protected uint buffersize;
        protected int GridList;
        /// <summary>
        /// MaxMag is the length of a pair with both channels at 2^bitsPerSample; WinMaxMag is the
        /// window height divided by it.
        /// </summary>
        protected float MaxMag;
        protected float WinMaxMag;
        protected float Correlation;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates and subscribes to its own publisher; the default config lacks ShowDots, so
        /// points are drawn until it is set.
        /// </summary>
        public Scope_PHA(ref OpenTK.GLControl GL_Display)
        {
            GlControl = GL_Display;

            DataPrep_Pub = new PreData_Publisher();
            DataPrep_Pub.PrepResult_Event += new EventHandler<PrepdataEventArgs>(DataPrep_Pub_PrepResult_Event);

            // Config Setting
            m_Config = (uint)
                (
                ScopeBase.Config.Default |
                ScopeBase.Config.EnableAlpha
                );
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;
            Tool = ScopeBase.ScopeMode.PHA;

            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);

            ScopeSet = ScopeBase.ScopeType.Audio;
        }
        /// <summary>
        /// Shares the caller's publisher without attaching a handler to it.
        /// </summary>
        public Scope_PHA(ref OpenTK.GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
        {
            GlControl = GL_Display;

            DataPrep_Pub = HT_Data_Pub;

            // Config Setting
            m_Config = (uint)
                (
                ScopeBase.Config.Default |
                ScopeBase.Config.EnableAlpha
                );
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;
            Tool = ScopeBase.ScopeMode.PHA;

            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);

            ScopeSet = ScopeBase.ScopeType.Audio;
        }
        /// <summary>
        /// Drops the reference to the sample matrix when the object is finalized.
        /// </summary>
        ~Scope_PHA()
        {
            HT_Aud_Buffer = null;
        }

        #endregion

        #region Functions

        #region Setup

        /// <summary>
        /// Stores the format and sizes the buffers, then derives MaxMag: for 16 bits, 2^16 = 65536
        /// and MaxMag = 65536 · √2 ≈ 92682. The grid uses Win_Hieght as it is at this call, so a
        /// resize needs another Init to rescale it.
        /// </summary>
        public override bool Init(uint SampleRate_Hz, byte Channels, byte bitsPerSample, uint buffersize)
        {
            this.SampleRate_Hz = SampleRate_Hz;
            this.Channels = Channels;
            this.bitsPerSample = bitsPerSample;

            Setup();
            VBO_setup(SampleRate_Hz, Channels, bitsPerSample, buffersize);

            // Calc max magnatude of phase representation
            float MaxBit = (float)Math.Pow(2, bitsPerSample);
            MaxMag = (float)Math.Sqrt(MaxBit * MaxBit + MaxBit * MaxBit);
            WinMaxMag = m_windowHeight / MaxMag;

            // Delete Grid List if it already exists
            if (GridList != 0)
            {
                // Deleting the previous list first keeps repeated Init calls from piling up
                // display lists.
                OpenTK.Graphics.OpenGL.GL.DeleteLists(GridList, 1);
            }

            // 0.707 is about 1/√2, so a diagonal end at ±0.525 · DrawWindowScaler lies about 0.525
            // · Win_Hieght from the centre, the same reach as the axis lines.
            float DrawWindowScaler = Win_Hieght * 0.707f;

            // Make Grid List
            GridList = OpenTK.Graphics.OpenGL.GL.GenLists(1);
            OpenTK.Graphics.OpenGL.GL.NewList(GridList, OpenTK.Graphics.OpenGL.ListMode.Compile);
            
            // Draw the grids
            OpenTK.Graphics.OpenGL.GL.Color3(0.4f, 0.35f, 0.3f);
            OpenTK.Graphics.OpenGL.GL.LineWidth(0.5f);
            // Disk of radius 0.365 × Win_Hieght with 64 slices, drawn in the dim colour before the
            // brighter lines.
            gluDisk(Win_Hieght * 0.73f / 2, 64);

            // Draw Grid For Phase
            OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.Lines);
            OpenTK.Graphics.OpenGL.GL.Color3(0.8f, 0.5f, 0.1f);

            // Lines pairs the vertices: the first four give the two diagonals, the last four the
            // vertical and horizontal axes through the centre.
            OpenTK.Graphics.OpenGL.GL.Vertex3(-0.525f * DrawWindowScaler, -0.525f * DrawWindowScaler, 0);
            OpenTK.Graphics.OpenGL.GL.Vertex3(0.525f * DrawWindowScaler, 0.525f * DrawWindowScaler, 0);
            OpenTK.Graphics.OpenGL.GL.Vertex3(0.525f * DrawWindowScaler, -0.525f * DrawWindowScaler, 0);
            OpenTK.Graphics.OpenGL.GL.Vertex3(-0.525f * DrawWindowScaler, 0.525f * DrawWindowScaler, 0);

            OpenTK.Graphics.OpenGL.GL.Vertex3(0f * Win_Hieght, -0.525f * Win_Hieght, 0);
            OpenTK.Graphics.OpenGL.GL.Vertex3(0f * Win_Hieght, 0.525f * Win_Hieght, 0);
            OpenTK.Graphics.OpenGL.GL.Vertex3(-0.525f * Win_Hieght, -0f * Win_Hieght, 0);
        
            OpenTK.Graphics.OpenGL.GL.Vertex3(0.525f * Win_Hieght, 0f * Win_Hieght, 0);

            OpenTK.Graphics.OpenGL.GL.End();
            OpenTK.Graphics.OpenGL.GL.EndList();

            // The font is rebuilt from the base-class font on each Init, after the old one is
            // disposed.
            if (qf != null)
            {
                qf.Dispose();
            }
            qf = new QFont(font);

            return true;
        }
        protected override void VBO_setup()
        {
        }
        /// <summary>
        /// Only one VBO is made whatever the channel count, with one entry per sample frame holding
        /// the combined left/right point; HT_Aud_Buffer stays indexed [sample, channel].
        /// </summary>
        public override void VBO_setup(uint SampleRate_Hz, byte Channels, byte bitsPerSample, uint buffersize)
        {
            this.Channels = Channels;
            vBuffer2 = new VBO[1];

            for (int i = 0; i < vBuffer2.Length; i++)
            {
                vBuffer2[i] = new VBO((int)buffersize);
            }

            HT_Byte = null;
            HT_Memstr = null;

            HT_Aud_Buffer = new int[buffersize,Channels];
            this.buffersize = buffersize;
        }

        /// <summary>
        /// Angle of the vector (Right, Left) in radians: atan(Left / Right), plus π when Right is
        /// negative. Left 1 and Right -1 give atan(-1) + π = 3π/4. Right 0 divides to a float
        /// infinity, so atan gives ±π/2 by the sign of Left, and both 0 give NaN.
        /// </summary>
        public float GenerateThetaRad(int Left, int Right)
        {
            float Theta;
            Theta = (float)Math.Atan((float)Left / (float)Right);
            if (Math.Abs(Right) != Right)
            {
                Theta += (float)Math.PI;
            }

            return Theta;
        }
        /// <summary>
        /// Polar to Cartesian for the given angle and magnitude; the result is only written to the
        /// console, neither stored nor returned.
        /// </summary>
        public void GenerateCoorindates(double radPhase, double Mag = 1)
        {
            double X, Y;

            X = Mag * Math.Cos(radPhase);
            Y = Mag * Math.Sin(radPhase);

            Console.WriteLine("X: " + X + "Y:" + Y + "\n");
        }

#endregion

        #region Render

        /// <summary>
        /// Each frame row becomes one point at x = Right / Win_Hieght, y = Left / Win_Hieght: with
        /// a height of 400, a 16-bit pair of 16000 and 16000 lands at (40, 40).
        /// </summary>
        public override void HT_DataPrep()
        {
            WinMaxMag = (m_windowHeight) / (MaxMag);
            float PhasorRange = (float)Math.Sqrt((m_windowHeight * m_windowHeight + m_windowWidth * m_windowWidth));

            int index = 0;
            float X, Y;

            uint bitcenter = (uint)Math.Pow(2, (double)bitsPerSample);

            int Left, Right;
            float phase, Mag;
            float R, G, B;

            float MagMax = MaxMag / m_windowHeight / 2;

            for (index = 0; index < vBuffer2[0].Size; index++)
            {
                    Left = HT_Aud_Buffer[index, ChanLeft];
                // Mono input reuses the left sample as the right, so every point falls on the x =
                // y diagonal, which the 45° rotation in HT_Render turns into a vertical line: (a,
                // a) maps to (0, a·√2).
                if (Channels >= 2)
                {
                    Right = HT_Aud_Buffer[index, ChanRight];
                }
                else
                {
                    Right = Left;
                }

                X = (float)Right / Win_Hieght;
                Y = (float)Left / Win_Hieght;

                Mag = (float)Math.Sqrt((double)Left * Left + (double)Right * Right);

                vBuffer2[0].PosData[index].newVP(X, Y, 0);
                

                // The values are passed as B, G, R: the first grows with the left/right
                // difference, the second with their sum, and the third falls from 1 to 0 as the
                // magnitude goes from 0 to MaxMag / 3.3, going below 0 past that. For 16 bits that
                // limit is about 28085.
                B = Math.Abs(2 * (X - Y));
                G = Math.Abs(X + Y);
                R = 1 - (Mag / (MaxMag / 3.3f)+0);
                vBuffer2[0].ColData[index].newVC(B, G, R);
            }


            

            if (bVBO_Debug)
            {
                VBO_Debug = String.Empty;
                for (uint i = 0; i < vBuffer2[0].Size; i++)
                {
                    VBO_Debug += "X: " + vBuffer2[0].PosData[i].x.ToString("F4") + " ";
                    VBO_Debug += "Y: " + vBuffer2[0].PosData[i].y.ToString("F4") + " \n";
                }
            }
        }


        /// <summary>
        /// Same frame sequence as the oscilloscope, but the eye looks at the origin, since phase
        /// points are centred on 0.
        /// </summary>
        public override bool HT_Render()
        {

            GlControl.MakeCurrent();
            _HTisRendReady = true;

            _HTRequestNewData = true;

            if (_HTisRendReady)
            {

                OpenTK.Graphics.OpenGL.GL.Disable(EnableCap.Blend);
                OpenTK.Graphics.OpenGL.GL.Disable(EnableCap.Texture2D);
                OpenTK.Graphics.OpenGL.GL.PointSize(2);
                OpenTK.Graphics.OpenGL.GL.Enable(EnableCap.LineSmooth);
                OpenTK.Graphics.OpenGL.GL.LineWidth(1); // Force thin line width
                

                OpenTK.Graphics.OpenGL.GL.ClearColor(Color.Black);
                OpenTK.Graphics.OpenGL.GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);


                OpenTK.Matrix4 lookat = OpenTK.Matrix4.LookAt(
                    0, 0, m_Zdelta * 2.7f, // Eyes For 2D
                    0, 0, 0,
                    0, 1, 0);

                OpenTK.Graphics.OpenGL.GL.MatrixMode(OpenTK.Graphics.OpenGL.MatrixMode.Modelview);
                OpenTK.Graphics.OpenGL.GL.LoadMatrix(ref lookat);

                // The push/pop limits the 45° rotation to the grid and the points; the text drawn
                // afterwards is unrotated.
                OpenTK.Graphics.OpenGL.GL.PushMatrix();
                OpenTK.Graphics.OpenGL.GL.Rotate(45, 0.0f,0.0f, 1.0f); // Make Phase facing downwards and to the right (Like a phase right - left would look in an oscilloscope)

                OpenTK.Graphics.OpenGL.GL.CallList(GridList);
                OpenTK.Graphics.OpenGL.GL.Enable(EnableCap.Blend);
                // With ShowDots set the points are joined in one closed LineLoop, so the last
                // sample links back to the first; otherwise they are 2-pixel points.
                if ((m_Config & (uint)ScopeBase.Config.ShowDots) == (uint)ScopeBase.Config.ShowDots)
                {
                    OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.LineLoop);

                    for (int j = 0; j < vBuffer2[0].Size; j++)
                    {
                        OpenTK.Graphics.OpenGL.GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
                        OpenTK.Graphics.OpenGL.GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
                    }
                    OpenTK.Graphics.OpenGL.GL.End();
                }
                else
                {
                       OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.Points);
                        for (int j = 0; j < vBuffer2[0].Size; j++)
                        {
                            OpenTK.Graphics.OpenGL.GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
                            OpenTK.Graphics.OpenGL.GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
                        }
                        OpenTK.Graphics.OpenGL.GL.End();
                }
                OpenTK.Graphics.OpenGL.GL.PopMatrix();

                RenderText();

                OpenTK.Graphics.OpenGL.GL.Disable(EnableCap.LineSmooth);

                GlControl.SwapBuffers();

                _HTisRendReady = false;

                return true;
            }

            _HTisRendReady = false;

            return true;
        }
        /// <summary>
        /// Takes the caller's array as vBuffer2, so HT_DataPrep later writes into it until
        /// VBO_setup replaces it. Unlike HT_Render(), this path applies no 45° rotation to the grid
        /// or the points.
        /// </summary>
        public override bool HT_Render(ref VBO[] RenderData)
        {

            vBuffer2 = RenderData;
            GlControl.MakeCurrent();
            _HTisRendReady = true;

            OpenTK.Graphics.OpenGL.GL.Disable(EnableCap.Blend);
            OpenTK.Graphics.OpenGL.GL.PointSize(2);
            OpenTK.Graphics.OpenGL.GL.Enable(EnableCap.LineSmooth);
            OpenTK.Graphics.OpenGL.GL.LineWidth(1); // Force thin line width
            OpenTK.Graphics.OpenGL.GL.Disable(EnableCap.Texture2D);

            _HTRequestNewData = true;

            if (_HTisRendReady)
            {

                OpenTK.Graphics.OpenGL.GL.PointSize(2);

                OpenTK.Graphics.OpenGL.GL.ClearColor(Color.Black);
                OpenTK.Graphics.OpenGL.GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);


                OpenTK.Matrix4 lookat = OpenTK.Matrix4.LookAt(
                    0, 0, m_Zdelta * 2.7f, // Eyes For 2D
                    0, 0, 0,
                    0, 1, 0);

                OpenTK.Graphics.OpenGL.GL.MatrixMode(OpenTK.Graphics.OpenGL.MatrixMode.Modelview);
                OpenTK.Graphics.OpenGL.GL.LoadMatrix(ref lookat);

                OpenTK.Graphics.OpenGL.GL.CallList(GridList);
                OpenTK.Graphics.OpenGL.GL.Enable(EnableCap.Blend);

                // Same ShowDots choice as in HT_Render(): a closed loop when set, points
                // otherwise.
                if ((m_Config & (uint)ScopeBase.Config.ShowDots) == (uint)ScopeBase.Config.ShowDots)
                {
                    OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.LineLoop);
                    for (int j = 0; j < vBuffer2[0].Size; j++)
                    {
                        OpenTK.Graphics.OpenGL.GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
                        OpenTK.Graphics.OpenGL.GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
                    }
                    OpenTK.Graphics.OpenGL.GL.End();
                }
                else
                {

                    OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.Points);
                    int j;
                    // Every channel count gets the same single pass over vBuffer2[0]; case 2 draws
                    // exactly what case 1 and default draw.
                    switch (Channels)
                    {
                        case 1:
                        default:
                            for (j = 0; j < vBuffer2[0].Size; j++)
                            {
                                OpenTK.Graphics.OpenGL.GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
                                OpenTK.Graphics.OpenGL.GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
                            }
                            break;
                        case 2:
                            for (j = 0; j < vBuffer2[0].Size; j++)
                            {
                                OpenTK.Graphics.OpenGL.GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
                                OpenTK.Graphics.OpenGL.GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
                            }
                            break;
                    }
                    OpenTK.Graphics.OpenGL.GL.End();
                }

                RenderText();


                GlControl.SwapBuffers();

                _HTisRendReady = false;

                return true;
            }

            _HTisRendReady = false;

            return true;
        }
        #endregion

        #region Rendering with QuickFont
        /// <summary>
        /// The stats line uses accumulating translations (0.10, 0.55, 0.85 and 1.05 of the height
        /// along x) inside a push/pop, so the Left and Right labels start again from the same
        /// origin: Left at (0.25, 0.125) and Right at (1.0, 0.125) of the height.
        /// </summary>
        protected override void RenderText()
        { // For QuickFont

            QFont.Begin();
            
            OpenTK.Graphics.OpenGL.GL.PushMatrix();

            OpenTK.Graphics.OpenGL.GL.Translate(m_windowHeight * 0.10f, m_windowHeight * 0.0f, 0);
            qf.Print("Sample Rate: " + SampleRate_Hz);
            OpenTK.Graphics.OpenGL.GL.Translate(m_windowHeight * 0.45f, m_windowHeight * 0.0f, 0);
            qf.Print("Time: " + ((float)buffersize / (float)SampleRate_Hz).ToString("F4"));
            OpenTK.Graphics.OpenGL.GL.Translate(m_windowHeight * 0.30f, m_windowHeight * 0.0f, 0);
            qf.Print("Bits: " + (int)bitsPerSample);
            OpenTK.Graphics.OpenGL.GL.Translate(m_windowHeight * 0.20f, m_windowHeight * 0.0f, 0);
            qf.Print("Buffer: " + buffersize);
            OpenTK.Graphics.OpenGL.GL.PopMatrix();

            OpenTK.Graphics.OpenGL.GL.PushMatrix();
            OpenTK.Graphics.OpenGL.GL.Translate(m_windowHeight * 0.25f, m_windowHeight * 0.125f, 0);
            qf.Print("Left");
            OpenTK.Graphics.OpenGL.GL.Translate(m_windowHeight * 0.75f, m_windowHeight * 0.0f, 0);
            qf.Print("Right");
            OpenTK.Graphics.OpenGL.GL.PopMatrix();

            QFont.End();

            // Texturing is switched off again before any later geometry is drawn.
            OpenTK.Graphics.OpenGL.GL.Disable(EnableCap.Texture2D);

        }
        #endregion
        #endregion

    }
}
