/*
 * Draws an audio oscilloscope with OpenGL, one trace per channel across the window. Init stores
 * the audio format, sizes the buffers through VBO_setup and compiles a grid display list plus a
 * QuickFont for the stats line. HT_DataPrep turns the sample matrix HT_Aud_Buffer into per-channel
 * vertex buffers and HT_Render draws them, while the HT_Render overload that takes a VBO array
 * reads interleaved channels from a single buffer. Init must run before either render path, since
 * both call the grid list and the font it creates.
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
    public class Scope_OSC : ScopeBase
    {
        // Oscilloscope C#/OpenGL

        #region Variables
        // Configuration Variables
        const uint  Comp_Cycles = 1;

        // Variables
        protected uint buffersize;
        /// <summary>
        /// Display list handle for the grid; 0 until the first Init, which deletes the previous
        /// list on any later call.
        /// </summary>
        protected int GridList;
        #endregion

        #region Constructor
        /// <summary>
        /// Standalone constructor: creates its own PreData_Publisher and hooks
        /// DataPrep_Pub_PrepResult_Event to it. The default config has EnableAlpha but not
        /// ShowDots, so traces start out as points.
        /// </summary>
        public Scope_OSC(ref OpenTK.GLControl GL_Display)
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
            Tool = ScopeBase.ScopeMode.OSC;

            // A one-entry placeholder so vBuffer2[0] exists before Init sizes the real buffers.
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);

            ScopeSet = ScopeBase.ScopeType.Audio;
        }
        /// <summary>
        /// Shares the caller's publisher and, unlike the other constructor, attaches no handler to
        /// it.
        /// </summary>
        public Scope_OSC(ref OpenTK.GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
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
            Tool = ScopeBase.ScopeMode.OSC;

            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);

            ScopeSet = ScopeBase.ScopeType.Audio;
        }
        /// <summary>
        /// Drops the reference to the sample matrix when the object is finalized.
        /// </summary>
        ~Scope_OSC()
        {
            HT_Aud_Buffer = null;
        }

        #endregion

        #region Functions

        #region Setup

        /// <summary>
        /// Stores the format, then VBO_setup sizes one vertex buffer per channel and the sample
        /// matrix. The grid list takes Win_Width and Win_Hieght as they are at this call, so a size
        /// change needs another Init to move the grid.
        /// </summary>
        public override bool Init(uint SampleRate_Hz, byte Channels, byte bitsPerSample, uint buffersize)
        {
            this.SampleRate_Hz = SampleRate_Hz;
            this.Channels = Channels;
            this.bitsPerSample = bitsPerSample;

            Setup();
            VBO_setup(SampleRate_Hz, Channels, bitsPerSample, buffersize);

            // Delete Grid List if it already exists
            if (GridList != 0)
            {
                // Deleting first keeps repeated Init calls from piling up display lists.
                OpenTK.Graphics.OpenGL.GL.DeleteLists(GridList, 1);
            }

            // Make Grid List
            GridList = OpenTK.Graphics.OpenGL.GL.GenLists(1);
            OpenTK.Graphics.OpenGL.GL.NewList(GridList, OpenTK.Graphics.OpenGL.ListMode.Compile);

            // Draw Center lines
            OpenTK.Graphics.OpenGL.GL.Color3(0.8f, 0.5f, 0.1f);
            OpenTK.Graphics.OpenGL.GL.LineWidth(0.5f);

            // Lines pairs the vertices: the first six give a vertical bar at -0.01 of the width
            // and two short caps from -0.03 to 0.01 of the width at plus and minus half the
            // height; the last two give a tick of ±0.1 height at 1.01 of the width.
            OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.Lines);

            OpenTK.Graphics.OpenGL.GL.Vertex3(-0.010f * Win_Width, -0.5f * Win_Hieght, 0); // Top part of T
            OpenTK.Graphics.OpenGL.GL.Vertex3(-0.010f * Win_Width, 0.5f * Win_Hieght, 0);
            OpenTK.Graphics.OpenGL.GL.Vertex3(0.010f * Win_Width, 0.5f * Win_Hieght, 0);

            OpenTK.Graphics.OpenGL.GL.Vertex3(-0.030f * Win_Width, 0.5f * Win_Hieght, 0);
            OpenTK.Graphics.OpenGL.GL.Vertex3(-0.030f * Win_Width, -0.5f * Win_Hieght, 0);
            OpenTK.Graphics.OpenGL.GL.Vertex3(0.010f * Win_Width, -0.5f * Win_Hieght, 0); // Bottom of T


            OpenTK.Graphics.OpenGL.GL.Vertex3(1.01f * Win_Width, -0.1f * Win_Hieght, 0); // Y Center
            OpenTK.Graphics.OpenGL.GL.Vertex3(1.01f * Win_Width, 0.1f * Win_Hieght, 0);

            OpenTK.Graphics.OpenGL.GL.End();

            OpenTK.Graphics.OpenGL.GL.EndList();

            // The font is rebuilt from the base-class font on every Init, after the previous one
            // is disposed.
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
        /// Each channel gets its own VBO of buffersize entries, and HT_Aud_Buffer is indexed
        /// [sample, channel]; HT_DataPrep relies on every channel buffer having the size of
        /// vBuffer2[0].
        /// </summary>
        public override void VBO_setup(uint SampleRate_Hz, byte Channels, byte bitsPerSample, uint buffersize)
        {
            this.Channels = Channels;
            vBuffer2 = new VBO[Channels];

            for (int i = 0; i < Channels; i++)
            {
                vBuffer2[i] = new VBO((int)buffersize);
            }

            HT_Byte = null;
            HT_Memstr = null;

            HT_Aud_Buffer = new int[buffersize, Channels];
            this.buffersize = buffersize;
        }

        #endregion

        #region Render

        /// <summary>
        /// X spreads samples evenly over the width: with 1024 entries, sample 512 lands at half of
        /// Win_Width. Y is the raw sample divided by 2^bitsPerSample and scaled by the height, so
        /// for 16-bit audio a sample of 32767 sits just under half the height above the centre
        /// line.
        /// </summary>
        public override void HT_DataPrep()
        {

            int index = 0;
            float X, Y;
         
            uint bitcenter = (uint)Math.Pow(2, (double)bitsPerSample);

            for (uint x = 0; x < vBuffer2[0].Size; x++)
            {

                X = (float)x / (vBuffer2[0].Size) * Win_Width;

                // Colours are fixed per channel index and rewritten every frame; from the fifth
                // channel on, all channels share one grey.
                for (uint i = 0; i < Channels; i++)
                {
                    Y = (float)((float)HT_Aud_Buffer[x,i] / (float)bitcenter * Win_Hieght);

                    vBuffer2[i].PosData[index].newVP(X, Y, 0);
                    if (i == 0)
                    {
                        vBuffer2[i].ColData[index].newVC(0.2f, 0.8f, 0.2f); // Greenish
                    }
                    else if (i == 1)
                    {
                        vBuffer2[i].ColData[index].newVC(0.9f, 0.2f, 0.2f); // Redish
                    }
                    else if (i == 2)
                    {
                        vBuffer2[i].ColData[index].newVC(0.2f, 0.2f, 0.8f); // Blue
                    }
                    else if (i == 3) 
                    {
                        vBuffer2[i].ColData[index].newVC(0.2f, 0.5f, 0.5f); // Misc
                    }
                    else
                    {
                        vBuffer2[i].ColData[index].newVC(0.2f, 0.2f, 0.2f); // Misc Unused Channels
                    }
                }
                index++;
            }
            index++;

            // When bVBO_Debug is set, the first channel's positions are also dumped into VBO_Debug
            // as text, one line per sample.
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
        /// Draws the buffers prepared by HT_DataPrep: clears to black, sets the view, draws the
        /// grid list with blending off, then the traces with blending on, then the text, and swaps
        /// buffers.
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


                // Eye and target share x = m_windowWidth / 2 and differ only in z, giving a
                // straight-on 2D view at distance 2.7 × m_Zdelta with X from 0 to the width
                // centred.
                OpenTK.Matrix4 lookat = OpenTK.Matrix4.LookAt(
                    m_windowWidth / 2, 0, m_Zdelta * 2.7f, // Eyes For 2D
                    m_windowWidth / 2, 0, 0,
                    0, 1, 0);

                OpenTK.Graphics.OpenGL.GL.MatrixMode(OpenTK.Graphics.OpenGL.MatrixMode.Modelview);
                OpenTK.Graphics.OpenGL.GL.LoadMatrix(ref lookat);

                OpenTK.Graphics.OpenGL.GL.CallList(GridList);
                OpenTK.Graphics.OpenGL.GL.Enable(EnableCap.Blend);
                // With the ShowDots bit set each channel becomes one connected line strip; without
                // it, each sample is drawn as a 2-pixel point.
                if ((m_Config & (uint)ScopeBase.Config.ShowDots) == (uint)ScopeBase.Config.ShowDots)
                {
                    for (int i = 0; i < Channels; i++)
                    {
                        OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.LineStrip);
                        for (int j = 0; j < vBuffer2[0].Size; j++)
                        {
                            OpenTK.Graphics.OpenGL.GL.Color3(vBuffer2[i].ColData[j].r, vBuffer2[i].ColData[j].g, vBuffer2[i].ColData[j].b);
                            OpenTK.Graphics.OpenGL.GL.Vertex3(vBuffer2[i].PosData[j].x, vBuffer2[i].PosData[j].y, vBuffer2[i].PosData[j].z);
                        }
                        OpenTK.Graphics.OpenGL.GL.End();
                    }
                }
                else
                {
                    for (int i = 0; i < Channels; i++)
                    {
                        OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.Points);
                        for (int j = 0; j < vBuffer2[0].Size; j++)
                        {
                            OpenTK.Graphics.OpenGL.GL.Color3(vBuffer2[i].ColData[j].r, vBuffer2[i].ColData[j].g, vBuffer2[i].ColData[j].b);
                            OpenTK.Graphics.OpenGL.GL.Vertex3(vBuffer2[i].PosData[j].x, vBuffer2[i].PosData[j].y, vBuffer2[i].PosData[j].z);
                        }
                        OpenTK.Graphics.OpenGL.GL.End();
                    }
                }

                // Text is drawn after the traces and before SwapBuffers, so it lands in the same
                // frame.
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
        /// Takes the caller's array as vBuffer2 itself, so later HT_DataPrep calls write into that
        /// array until VBO_setup allocates new ones. Samples are read interleaved from vBuffer2[0].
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
                    m_windowWidth / 2, 0, m_Zdelta * 2.7f, // Eyes For 2D
                    m_windowWidth / 2, 0, 0,
                    0, 1, 0);

                OpenTK.Graphics.OpenGL.GL.MatrixMode(OpenTK.Graphics.OpenGL.MatrixMode.Modelview);
                OpenTK.Graphics.OpenGL.GL.LoadMatrix(ref lookat);

                OpenTK.Graphics.OpenGL.GL.CallList(GridList);
                OpenTK.Graphics.OpenGL.GL.Enable(EnableCap.Blend);
                if ((m_Config & (uint)ScopeBase.Config.ShowDots) == (uint)ScopeBase.Config.ShowDots)
                {
                    for (int i = 0; i < Channels; i++)
                    {
                        OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.LineStrip);

                        // Channel i takes entries i, i + Channels, i + 2·Channels and so on: with
                        // two channels, left is 0, 2, 4 and right is 1, 3, 5, and each forms its
                        // own strip.
                        for (int j = i; j < vBuffer2[0].Size; j += Channels)
                        {
                            OpenTK.Graphics.OpenGL.GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
                            OpenTK.Graphics.OpenGL.GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
                        }
                        OpenTK.Graphics.OpenGL.GL.End();
                    }
                }
                else
                {
                    // Points need no per-channel split, so the whole interleaved buffer goes out
                    // in one pass.
                    OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.Points);
                    for (int j = 0; j < vBuffer2[0].Size; j++)
                    {
                        OpenTK.Graphics.OpenGL.GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
                        OpenTK.Graphics.OpenGL.GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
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
        /// Each Translate adds to the previous one, so the four fields start at 0.10, 0.55, 0.85
        /// and 1.05 of the window height along x; with a 400-pixel height that is 40, 220, 340 and
        /// 420. Time is buffer length over sample rate: 1024 samples at 48000 Hz prints 0.0213.
        /// </summary>
        protected override void RenderText()
        { // For QuickFont

            QFont.Begin();

            OpenTK.Graphics.OpenGL.GL.Translate(m_windowHeight * 0.10f, m_windowHeight * 0.0f, 0);
            qf.Print("Sample Rate: " + SampleRate_Hz);
            OpenTK.Graphics.OpenGL.GL.Translate(m_windowHeight * 0.45f, m_windowHeight * 0.0f, 0);
            qf.Print("Time: " + ((float) buffersize / (float)SampleRate_Hz).ToString("F4"));
            OpenTK.Graphics.OpenGL.GL.Translate(m_windowHeight * 0.30f, m_windowHeight * 0.0f, 0);
            qf.Print("Bits: " + (int)bitsPerSample);
            OpenTK.Graphics.OpenGL.GL.Translate(m_windowHeight * 0.20f, m_windowHeight * 0.0f, 0);
            qf.Print("Buffer: " + buffersize);

            QFont.End();

            // Texturing is switched off again before any later geometry is drawn.
            OpenTK.Graphics.OpenGL.GL.Disable(EnableCap.Texture2D);

        }
        #endregion
        #endregion
    }
}
