/*
 * Draws a placeholder scene for the "off" scope mode: a four-vertex, three-faced pyramid in shaded
 * colours seen by a camera that swings left and right one step per rendered frame. A constructor
 * binds the GL control and a data publisher and allocates the single four-vertex VBO. Either Init
 * overload then sets GL state, rebuilds that VBO and creates the QuickFont used by RenderText.
 * Each frame, HT_DataPrep writes the vertex colours and positions from the current window size.
 * HT_Render then advances the shared movement/right state, builds the view matrix from it and
 * draws the faces. Render simply runs these two steps in that order.
 */
using System;
using System.Drawing;

using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;

using System.Windows.Forms;


namespace ScopeGLTools
{
    /// <summary>
    /// Scope mode whose display needs no input samples; its geometry comes only from the window
    /// size.
    /// </summary>
    public class Scope_Off : ScopeBase
    {
        /// <summary>
        /// Builds a scope with its own PreData_Publisher and subscribes this instance to that
        /// publisher's prep-result event.
        /// </summary>
        public Scope_Off(ref GLControl GL_Display) 
        {
            // Keeps the control so HT_Render can make its context current and swap its buffers.
            GlControl = GL_Display;
            DataPrep_Pub = new PreData_Publisher();
            DataPrep_Pub.PrepResult_Event += new EventHandler<PrepdataEventArgs>(DataPrep_Pub_PrepResult_Event);

            m_Config = 0;
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;

            // Marks the mode as OFF and allocates one VBO holding exactly the four vertices that
            // HT_DataPrep fills.
            Tool = ScopeMode.OFF;
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(4);

            font = new Font("Times New Roman", 20);
            ScopeSet = ScopeType.NotSet;

        }

        /// <summary>
        /// Same state as the other constructor, but it shares the caller's publisher and adds no
        /// event subscription here.
        /// </summary>
        public Scope_Off(ref GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
        {
            GlControl = GL_Display;
            DataPrep_Pub = HT_Data_Pub;

            m_Config = 0;
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;

            Tool = ScopeMode.OFF;
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(4);

            font = new Font("Times New Roman", 20);
            ScopeSet = ScopeType.NotSet;
        }
       
   
        /// <summary>
        /// Horizontal camera offset in window units; it starts at 0, so the camera begins centred.
        /// </summary>
        private float movement;
        /// <summary>
        /// Swing direction: true adds to movement each frame and false subtracts, so the first
        /// swing goes toward +x.
        /// </summary>
        private bool right = true;
        /// <summary>
        /// Image-size setup: both sizes must be even, or a message box is shown and false is
        /// returned before anything is stored.
        /// </summary>
        public override bool Init(uint ImgSizeX, uint ImgSizeY)
        {
            GL.ClearColor(0, 0, 0, 0);

            // Same read of m_fontListBase as in the audio Init overload; the value in i is never
            // used.
            int i = (int)m_fontListBase;
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);

            // For example, 640 x 480 passes, but 641 x 480 is rejected here.
            if (ImgSizeX % 2 != 0)
            {
                MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }

            if (ImgSizeY % 2 != 0)
            {
                MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }

            m_ImgX = ImgSizeX;
            m_ImgY = ImgSizeY;
            // Setup runs before VBO_setup, and VBO_setup replaces the VBO array made by the
            // constructor with a fresh four-vertex one.
            Setup();
            VBO_setup();

            // Any earlier font is disposed before a new one is made, so calling Init again does
            // not keep the old QFont alive.
            if (qf != null)
            {
                qf.Dispose();
            }
            qf = new QuickFont.QFont(font);

            return true;
        }

        /// <summary>
        /// Audio-format setup: stores the format fields but does not check them; buffersize is not
        /// used here.
        /// </summary>
        public override bool Init(uint SampleRate_Hz, byte Channels, byte bitsPerSample, uint buffersize)
        {
            this.SampleRate_Hz = SampleRate_Hz;
            this.Channels = Channels;
            this.bitsPerSample = bitsPerSample;

            GL.ClearColor(0, 0, 0, 0);
            int i = (int)m_fontListBase;  // For some reason this does not work if m_fontListBase is not called once prior to this point. Ignores the window coords ->bizarre but simple solution. Little fix for little problems.
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);

            Setup();
            VBO_setup();

            if (qf != null)
            {
                qf.Dispose();
            }
            qf = new QuickFont.QFont(font);
            return true;
        }

        /// <summary>
        /// Single-threaded path: the prep step must run before the render step, because HT_Render
        /// reads the vertices it writes.
        /// </summary>
        public bool Render()
        {
            HT_DataPrep();
            HT_Render();
            return true;
        }

        //*** General form of the scope data prep to allow for easy threading
        public override void HT_DataPrep()
        {
            // Fills slots 0 to 3 of vBuffer2[0]; the VBO must hold at least four entries.
            int i = 0;

            // *** White triangle at top
            vBuffer2[0].ColData[i].newVC(0.9f, 0.9f, 0.9f);                                           // Vertex 1 - top
            // The apex is the only vertex off the z = 0 plane, raised by an eighth of the height
            // above a point at 40% of the height. For a 800 x 600 window it sits at (400, 240,
            // 75).
            vBuffer2[0].PosData[i].newVP(m_windowWidth / 2, m_windowHeight / 2 * 0.8f, m_windowHeight / 8);
            i++;

            vBuffer2[0].ColData[i].newVC(0.05f, .05f, 0.99f);                                         // Vertex 2 - right
            // Vertices 1 to 3 form the base on z = 0: bottom-right corner, bottom-left corner and
            // top-centre.
            vBuffer2[0].PosData[i].newVP(m_windowWidth, 0, 0);
            i++;

            vBuffer2[0].ColData[i].newVC(0.99f, 0.05f, 0.05f);                                        // Vertex 3 - left
            vBuffer2[0].PosData[i].newVP(0, 0, 0);
            i++;
            
            vBuffer2[0].ColData[i].newVC(0.05f, .99f, .05f);                                         // Vertex 4
            vBuffer2[0].PosData[i].newVP(m_windowWidth / 2, m_windowHeight, 0);
            i++;
         
            return;
        }

        //**** Multithreay methods ****
        //*** Under current implementation the multithread method will vary slightly for each scope type
        public override bool HT_Render()
        {
            // Binds this control's GL context before any GL call in this overload.
            GlControl.MakeCurrent();
          
            // Both flags are set right before they are tested, so the drawing branch runs on every
            // call.
            _HTisRendReady = true;
            _HTRequestNewData = true;

            if (_HTisRendReady)
            {
                GL.PointSize(1);
                GL.Disable(EnableCap.Texture2D);
                GL.Enable(EnableCap.LineSmooth);                // Anti Alias
                GL.Enable(EnableCap.Blend);
                // Back-face culling is enabled, so only faces whose vertex order winds toward the
                // camera appear; changing the index order below can hide faces.
                GL.Enable(EnableCap.CullFace);

                GL.ClearColor(Color.Black);
                GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

                // Ping-pong camera swing with a step of one hundredth of the width. With width 800
                // the step is 8, and movement runs 0, 8, … 800, 808. On the next frame 808 exceeds
                // 800, so only the direction flips. It then falls to -808 and flips back. The
                // limits are therefore about ±(width + one step).
                if (right)
                {
                    if (movement <= m_windowWidth)
                    {
                        movement += m_windowWidth / 100;
                    }
                    else
                    {
                        right = false;
                    }
                }
                else
                {
                    if (movement >= -m_windowWidth)
                    {
                        movement -= m_windowWidth / 100;
                    }
                    else
                    {
                        right = true;
                    }
                }

                // The eye is centred on x by movement, drops by |movement|/3.5 and moves closer by
                // |movement| while always looking at the window centre with +Y up. For a 600-high
                // window at movement 800, eye y = 300 − 228.6 = 71.4 and eye z = 2.7·m_Zdelta +
                // 480 − 800.
                Matrix4 lookat = Matrix4.LookAt(m_windowWidth / 2f + movement, m_windowHeight / 2f - (Math.Abs(movement) / 3.5f), m_Zdelta * 2.7f + (m_windowHeight / 1.25f) - Math.Abs(movement), m_windowWidth / 2f, m_windowHeight / 2f, 0, 0, 1, 0);

                GL.MatrixMode(MatrixMode.Modelview);
                GL.LoadMatrix(ref lookat);
                GL.Begin(PrimitiveType.Triangles);

                //*** Triangle0
                int i = 0;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 2;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 1;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 0;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 3;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 2;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);

                //*** Triangle1
                i = 0;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 1;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 3;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);

                GL.End();

                // Undoes the capabilities enabled above so later drawing on this context starts
                // without blend, smoothing or culling.
                GL.Disable(EnableCap.LineSmooth);
                GL.Disable(EnableCap.Blend);
                GL.Disable(EnableCap.CullFace);

             
                // Presents the frame; the drawing above is not visible until the buffers swap.
                GlControl.SwapBuffers();
                _HTisRendReady = false;
                return true;
            }
            else
            {
                _HTisRendReady = false;
                return true;
            }

        }

        /// <summary>
        /// Threaded variant that draws a VBO array prepared elsewhere. It replaces vBuffer2 with
        /// the caller's array, so element 0 must hold at least four filled vertices. It does not
        /// call MakeCurrent, so the caller's thread must already own the GL context.
        /// </summary>
        public override bool HT_Render(ref VBO[] RenderData)
        {
            vBuffer2 = RenderData;

            GL.PointSize(1);
            GL.Disable(EnableCap.Texture2D);
            GL.Enable(EnableCap.LineSmooth);                // Anti Alias
            GL.Enable(EnableCap.Blend);
            GL.Enable(EnableCap.CullFace);

            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
         
            // Uses the same movement/right state as the other overload, so mixing both overloads
            // advances one shared swing.
            if (right)
            {
                if (movement <= m_windowWidth)
                {
                    movement += m_windowWidth / 100;
                }
                else
                {
                    right = false;
                }
            }
            else
            {
                if (movement >= -m_windowWidth)
                {
                    movement -= m_windowWidth / 100;
                }
                else
                {
                    right = true;
                }
            }


            // Same camera formula as the parameterless HT_Render.
            Matrix4 lookat = Matrix4.LookAt(m_windowWidth / 2f+movement, m_windowHeight / 2f-(Math.Abs(movement)/3.5f), m_Zdelta * 2.7f + (m_windowHeight / 1.25f)-Math.Abs(movement), m_windowWidth / 2f, m_windowHeight / 2f, 0, 0, 1, 0);

            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref lookat);
            GL.Begin(PrimitiveType.Triangles);

            //*** Triangle0
            int i = 0;
            GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
            GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
            i = 2;
            GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
            GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
            i = 1;
            GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
            GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
            i = 0;
            GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
            GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
            i = 3;
            GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
            GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
            i = 2;
            GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
            GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);

            //*** Triangle1
            i = 0;
            GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
            GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
            i = 1;
            GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
            GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
            i = 3;
            GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
            GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);

            GL.End();

            GL.Disable(EnableCap.LineSmooth);
            GL.Disable(EnableCap.Blend);
            GL.Disable(EnableCap.CullFace);

            GlControl.SwapBuffers();
            _HTisRendReady = false;
            return true;
        }


        /// <summary>
        /// Prints the two labels alternately in four bands between QFont.Begin and End.
        /// </summary>
        protected override void RenderText()
        {
            QuickFont.QFont.Begin();

            // Translations accumulate with no matrix push or pop, so every position is relative to
            // the previous print. Each band goes right by 0.845·width, up by 0.065·height, then
            // back left. Bands are 0.15·height apart, starting from (0.085·width, 0.075·height).
            GL.Translate((m_windowWidth * 0.085), (m_windowHeight * 0.075), 0.0);
            qf.Print("Trial Version", QuickFont.QFontAlignment.Left);
            GL.Translate((m_windowWidth * 0.845f), 0.0000f, 0.0f);
            qf.Print("Other Scopes Available", QuickFont.QFontAlignment.Right);
            GL.Translate(0.0f, m_windowHeight * 0.065f, 0.0f);
            qf.Print("Trial Version", QuickFont.QFontAlignment.Right);
            GL.Translate(-(m_windowWidth * 0.845f), 0.0000f, 0.0f);
            qf.Print("Other Scopes Available", QuickFont.QFontAlignment.Left);
            GL.Translate(0.0f, m_windowHeight * 0.15f, 0.0f);
            qf.Print("Trial Version", QuickFont.QFontAlignment.Left);
            GL.Translate((m_windowWidth * 0.845f), 0.0000f, 0.0f);
            qf.Print("Other Scopes Available", QuickFont.QFontAlignment.Right);
            GL.Translate(0.0f, m_windowHeight * 0.065f, 0.0f);
            qf.Print("Trial Version", QuickFont.QFontAlignment.Right);
            GL.Translate(-(m_windowWidth * 0.845f), 0.0000f, 0.0f);
            qf.Print("Other Scopes Available", QuickFont.QFontAlignment.Left);
            GL.Translate(0.0f, m_windowHeight * 0.15f, 0.0f);
            qf.Print("Trial Version", QuickFont.QFontAlignment.Left);
            GL.Translate((m_windowWidth * 0.845f), 0.0000f, 0.0f);
            qf.Print("Other Scopes Available", QuickFont.QFontAlignment.Right);
            GL.Translate(0.0f, m_windowHeight * 0.065f, 0.0f);
            qf.Print("Trial Version", QuickFont.QFontAlignment.Right);
            GL.Translate(-(m_windowWidth * 0.845f), 0.0000f, 0.0f);
            qf.Print("Other Scopes Available", QuickFont.QFontAlignment.Left);
            GL.Translate(0.0f, m_windowHeight * 0.15f, 0.0f);
            qf.Print("Trial Version", QuickFont.QFontAlignment.Left);
            GL.Translate((m_windowWidth * 0.845f), 0.0000f, 0.0f);
            qf.Print("Other Scopes Available", QuickFont.QFontAlignment.Right);
            GL.Translate(0.0f, m_windowHeight * 0.065f, 0.0f);
            qf.Print("Trial Version", QuickFont.QFontAlignment.Right);
            GL.Translate(-(m_windowWidth * 0.845f), 0.0000f, 0.0f);
            qf.Print("Other Scopes Available", QuickFont.QFontAlignment.Left);

            // Texture2D is disabled after text output so the untextured geometry drawn afterwards
            // is not sampled from a texture.
            QuickFont.QFont.End();
            GL.Disable(EnableCap.Texture2D);
        }


        /// <summary>
        /// Recreates the one VBO with four entries, the count HT_DataPrep indexes up to. It also
        /// drops the HT_Byte and HT_Memstr references.
        /// </summary>
        protected override void VBO_setup()
        {
            int iWidth = 4;
            vBuffer2 = new VBO[1];

            vBuffer2[0] = new VBO(iWidth);
          
            HT_Byte = null;
            HT_Memstr = null;

            return;
        }

        /// <summary>
        /// Clears and draws the two window diagonals from a camera looking straight down on the
        /// window centre.
        /// </summary>
        protected override void DrawX()
        {
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

            Matrix4 lookat = Matrix4.LookAt(m_windowWidth / 2, m_windowHeight / 2, m_Zdelta * 2.7f, m_windowWidth / 2, m_windowHeight / 2, 0, 0, 1, 0);

            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref lookat);
            GL.Begin(PrimitiveType.Lines);
            //*** Diag0
            GL.Color3(Color.Black);
            GL.Vertex3(0f, 0f, 0f);
            GL.Vertex3(m_windowWidth, m_windowHeight, 0);
            //*** Diag1
            GL.Vertex3(0, m_windowHeight, 0);
            GL.Vertex3(m_windowWidth, 0, 0);

            GL.End();
      }
       
    }
}
