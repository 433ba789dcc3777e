/*
 * Shows one full-window picture on a GLControl, chosen at random from a set of bitmaps. The
 * constructors pick the choice and give the object a single four-point vertex buffer. Init checks
 * the image size, builds the buffers and loads the chosen texture. Render then fills the buffer
 * with the window corners in HT_DataPrep and draws it as one textured quad in HT_Render. A second
 * HT_Render overload draws a caller-supplied buffer with per-vertex colours instead of the
 * texture.
 */
using System;
using System.Drawing;

using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;

using QuickFont;

namespace ScopeGLTools
{
    public class Scope_Trial : ScopeBase
    {
        /// <summary>
        /// Creates its own publisher and subscribes to its PrepResult_Event. It also rolls irand,
        /// which Init uses to choose the bitmap.
        /// </summary>
        public Scope_Trial(ref GLControl GL_Display)
        {
            GlControl = GL_Display;
            DataPrep_Pub = new PreData_Publisher();
            DataPrep_Pub.PrepResult_Event += DataPrep_Pub_PrepResult_Event;
            m_Config = 0;
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0f;
            m_fontListBase = 0;
           
            Tool = ScopeBase.ScopeMode.Trial;
            vBuffer2 = new VBO[1];
            // Four points, one per window corner, which HT_DataPrep fills.
            vBuffer2[0] = new VBO(4);

            Random random = new Random();
            // Next(1, 6) excludes the upper bound, so irand is 1 through 5.
            irand = random.Next(1, 6);
            
            ScopeSet = ScopeBase.ScopeType.NotSet;
        }

        /// <summary>
        /// Shares the caller's publisher without subscribing to it. It never sets irand, so the
        /// field stays 0 and Init falls through to the last bitmap.
        /// </summary>
        public Scope_Trial(ref GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
        {
            GlControl = GL_Display;
            DataPrep_Pub = HT_Data_Pub;
            m_Config = 0;
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0f;
            m_fontListBase = 0;
            
            Tool = ScopeBase.ScopeMode.Trial;
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(4);
            
            ScopeSet = ScopeBase.ScopeType.NotSet;
        }

        public override bool Init(UInt32 ImgSizeX, UInt32 ImgSizeY)
        {
            GL.ClearColor(0.0f, 0.0f, 0.0f, 0.0f);

            GL.PolygonMode(MaterialFace.Front, PolygonMode.Fill);

            // Both dimensions must be even; for example 1920 by 1081 fails here, because 1081 % 2
            // is 1. The size fields are then left untouched.
            if ((ImgSizeX % 2) != 0)
            {
                System.Windows.Forms.MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }

            if ((ImgSizeY % 2) != 0)
            {
                System.Windows.Forms.MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }

            m_ImgX = ImgSizeX;
            m_ImgY = ImgSizeY;

            // Setup runs before the texture load, and VBO_setup replaces vBuffer2 with a fresh
            // four-point buffer.
            Setup();
            VBO_setup();

            // Picks the file from the folder under the application's startup path.
            string TrialImg = System.Windows.Forms.Application.StartupPath + "\\Trial Art\\";
            if (irand == 1)
            {
                TrialImg = TrialImg + "advert_scopes_AudCombo.bmp";
            }
            else if (irand == 2)
            {
                TrialImg = TrialImg + "advert_scopesHisto.bmp";
            }
            else if (irand == 3)
            {
                TrialImg = TrialImg + "advert_scopesRGB.bmp";
            }
            else if (irand == 4)
            {
                TrialImg = TrialImg + "advert_scopesVidCombo.bmp";
            }
            else if (irand == 5)
            {
                TrialImg = TrialImg + "advert_scopesVS.bmp";
            }
            else
            {
                TrialImg = TrialImg + "advert_scopesWFM.bmp";
            }

            // The texture is created in whichever GL context is current, so this control's context
            // is made current first.
            GlControl.MakeCurrent();
            _texture_id_1 = LoadTexture(TrialImg);

            return true;
        }
        /// <summary>
        /// Bitmap selector from 0 to 5; values outside 1 to 5 give the last file.
        /// </summary>
        int irand;
        /// <summary>
        /// GL name of the loaded texture, bound by default when HT_Render enables texturing and
        /// freed in UnloadTextures.
        /// </summary>
        int _texture_id_1;

        /// <summary>
        /// HT_Render reads PosData, so the corner positions must be written first, each frame, from
        /// the current window size.
        /// </summary>
        public bool Render()
        {
            HT_DataPrep(); // prepare vertex data

            HT_Render(); // render final OpenGL output to screen
            return true;
        }

        /// <summary>
        /// Writes corners 0 to 3 as top-right, bottom-right, origin and top-left, in window units.
        /// For an 800 by 600 window these are (800,600), (800,0), (0,0) and (0,600), all with z 0.
        /// The colours are stored but only used by the overload that takes a buffer.
        /// </summary>
        public override void HT_DataPrep()
        {
            int i = 0;
            vBuffer2[0].ColData[i].newVC(0.9f, 0.9f, 0.9f);
            vBuffer2[0].PosData[i].newVP(m_windowWidth, m_windowHeight, 0.0f);
            i++;

            vBuffer2[0].ColData[i].newVC(0.05f, 0.05f, 0.99f);
            vBuffer2[0].PosData[i].newVP(m_windowWidth, 0, 0.0f);
            i++;

            vBuffer2[0].ColData[i].newVC(0.99f, 0.05f, 0.05f);
            vBuffer2[0].PosData[i].newVP(0, 0, 0.0f);
            i++;

            vBuffer2[0].ColData[i].newVC(0.05f, 0.99f, 0.05f);
            vBuffer2[0].PosData[i].newVP(0, m_windowHeight, 0.0f);
            i++;
        }

        public override bool HT_Render()
        {
            GlControl.MakeCurrent();
            _HTisRendReady = true;

            _HTRequestNewData = true;

            // The flag was set just above, so the drawing branch is the one that runs.
            if (_HTisRendReady)
            {

                GL.Enable(EnableCap.Texture2D);
                GL.Enable(EnableCap.Blend);
                // Back-face culling is on, so the vertex order in the quad decides whether it is
                // drawn.
                GL.Enable(EnableCap.CullFace);

                GL.ClearColor(Color.Black);
                GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

                // Looks straight down -z at the window centre, from a distance of m_Zdelta times
                // 2.7, so the quad lies centred in the view.
                Matrix4 lookat = Matrix4.LookAt(m_windowWidth / 2f, m_windowHeight / 2f, m_Zdelta * 2.7f, m_windowWidth / 2f, m_windowHeight / 2f, 0, 0, 1, 0);
                GL.MatrixMode(MatrixMode.Modelview);
                GL.LoadMatrix(ref lookat);

                // Vertices go top-right, top-left, bottom-left, bottom-right, which is
                // counter-clockwise as seen from the camera. Under GL's default front-face rule
                // the quad faces the viewer and survives culling. Texture v runs 0 at the top edge
                // to 1 at the bottom.
                GL.Begin(PrimitiveType.Quads);
                int e;
                e = 0;
                GL.TexCoord2(1.0f, 0.0f);
                GL.Vertex3(vBuffer2[0].PosData[e].x, vBuffer2[0].PosData[e].y, vBuffer2[0].PosData[e].z);

                e = 3;
                GL.TexCoord2(0.0f, 0.0f);
                GL.Vertex3(vBuffer2[0].PosData[e].x, vBuffer2[0].PosData[e].y, vBuffer2[0].PosData[e].z);

                e = 2;
                GL.TexCoord2(0.0f, 1.0f);
                GL.Vertex3(vBuffer2[0].PosData[e].x, vBuffer2[0].PosData[e].y, vBuffer2[0].PosData[e].z);

                e = 1;
                GL.TexCoord2(1.0f, 1.0f);
                GL.Vertex3(vBuffer2[0].PosData[e].x, vBuffer2[0].PosData[e].y, vBuffer2[0].PosData[e].z);
                GL.End();

                // RenderText is empty here, so nothing is drawn over the picture.
                RenderText();

                GL.Disable(EnableCap.Texture2D);
                GL.Disable(EnableCap.Blend);
                GL.Disable(EnableCap.CullFace);

                // One frame is presented per call, and the ready flag is cleared afterwards.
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
        /// Takes the caller's array as vBuffer2 itself, so later HT_DataPrep calls write into that
        /// array. Only element 0 and its first four points are read.
        /// </summary>
        public override bool HT_Render(ref VBO[] RenderData)
        {
            vBuffer2 = RenderData;
            _HTisRendReady = true;
            _HTRequestNewData = true;

            if (_HTisRendReady)
            {
                GL.Enable(EnableCap.Texture2D);
                GL.Enable(EnableCap.Blend);
                GL.Enable(EnableCap.CullFace);

                GL.ClearColor(Color.Black);
                GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

                Matrix4 lookat = Matrix4.LookAt(m_windowWidth / 2f, m_windowHeight / 2f, m_Zdelta * 2.7f, m_windowWidth / 2f, m_windowHeight / 2f, 0, 0, 1, 0);
                GL.MatrixMode(MatrixMode.Modelview);
                GL.LoadMatrix(ref lookat);

                // No texture coordinates are given here; each corner gets its own colour from
                // ColData.
                GL.Begin(PrimitiveType.Quads);
                int e;
                e = 0;
                GL.Color3(vBuffer2[0].ColData[e].r, vBuffer2[0].ColData[e].g, vBuffer2[0].ColData[e].b);
                GL.Vertex3(vBuffer2[0].PosData[e].x, vBuffer2[0].PosData[e].y, vBuffer2[0].PosData[e].z);
                e = 1;
                GL.Color3(vBuffer2[0].ColData[e].r, vBuffer2[0].ColData[e].g, vBuffer2[0].ColData[e].b);
                GL.Vertex3(vBuffer2[0].PosData[e].x, vBuffer2[0].PosData[e].y, vBuffer2[0].PosData[e].z);
                e = 2;
                GL.Color3(vBuffer2[0].ColData[e].r, vBuffer2[0].ColData[e].g, vBuffer2[0].ColData[e].b);
                GL.Vertex3(vBuffer2[0].PosData[e].x, vBuffer2[0].PosData[e].y, vBuffer2[0].PosData[e].z);
                e = 3;
                GL.Color3(vBuffer2[0].ColData[e].r, vBuffer2[0].ColData[e].g, vBuffer2[0].ColData[e].b);
                GL.Vertex3(vBuffer2[0].PosData[e].x, vBuffer2[0].PosData[e].y, vBuffer2[0].PosData[e].z);

                GL.End();

                GL.Disable(EnableCap.Texture2D);
                GL.Disable(EnableCap.Blend);
                GL.Disable(EnableCap.CullFace);

                GlControl.SwapBuffers();
                _HTisRendReady = false;
                return true;
            }

            _HTisRendReady = false;
            return true;
        }

        protected override void RenderText()
        {
        }
        /// <summary>
        /// Rebuilds the vertex buffer at four points and drops the HT_Byte and HT_Memstr
        /// references.
        /// </summary>
        protected override void VBO_setup()
        {
            int numpts = 4;

            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(numpts);  //reset buffer size

            HT_Byte = null;
            HT_Memstr = null;
        }
        /// <summary>
        /// Clears the screen, then draws the two window diagonals as black lines, using the same
        /// camera as HT_Render.
        /// </summary>
        protected override void DrawX()
        {
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

            Matrix4 lookat = Matrix4.LookAt(m_windowWidth / 2f, m_windowHeight / 2f, m_Zdelta * 2.7f, m_windowWidth / 2f, m_windowHeight / 2f, 0, 0, 1, 0);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref lookat);

            GL.Begin(PrimitiveType.Lines);
            GL.Color3(Color.Black);
            GL.Vertex3(0.0f, 0.0f, 0.0f);
            GL.Vertex3(m_windowWidth, m_windowHeight, 0.0f);
            GL.Vertex3(0.0f, m_windowHeight, 0.0f);
            GL.Vertex3(m_windowWidth, 0.0f, 0.0f);
            GL.End();
        }

        /// <summary>
        /// The texture belongs to this control's context, so that context must be current before
        /// the delete.
        /// </summary>
        protected override void UnloadTextures()
        {
            GlControl.MakeCurrent();
            GL.DeleteTexture(_texture_id_1);
        }

    }
}
