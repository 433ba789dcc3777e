/*
 * Draws a peak meter for one or two audio channels through OpenTK's OpenGL bindings, with dB scale
 * lines and text labels. Init sizes the sample bins and the per-channel vertex buffers from the
 * stream format, fixes the dB reference and range, compiles the grid display lists and builds the
 * font; it must run, with the GL context current, before the other calls. Each frame, HT_DataPrep
 * takes absolute samples from HT_Aud_Buffer and folds them into a decaying held peak per channel.
 * It converts that peak to dB and then to a 0 to 100 level, and writes a 14-vertex colored quad
 * strip per channel into vBuffer2. HT_Render then clears, sets the camera, draws GridList2, the
 * strips and the labels from RenderText, and swaps buffers. The held peaks, levels and vertex
 * buffers are instance state carried between these calls.
 */
using System;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using System.Drawing;
using System.Windows.Forms;

namespace ScopeGLTools
{
    /// <summary>
    /// Peak state in bin0_Max and bin1_Max carries from one HT_DataPrep call to the next, so the
    /// meter shows a held peak that sinks a fixed raw amount per block rather than each block's own
    /// peak. The GL control, audio buffer, window sizes, font and configuration fields used here
    /// come from ScopeBase.
    /// </summary>
    public class Scope_PPM : ScopeBase
    {
        // Since this class inherits from ScopeBase, it must implement
        // its virtual public or protected methods.
        // these are FrameBased Methods:
        //     HT_DataPrep()
        //     HT_Render()
        
        // And...
        // It's private data can be declared protected. If public, then
        // make the parent class ScopeBase's Data fields protected level
        // instead of public level else the compiler will complain.
        protected float ChanVal0, ChanVal1, ChanVal2, ChanVal3;
        /// <summary>
        /// Set twice in Init: first to 2^bitsPerSample so REFER_DB can be derived, then to 100.
        /// After Init it is the full height of the 0 to 100 level scale, which every vertex height,
        /// color ramp and branch threshold in HT_DataPrep divides by or multiplies.
        /// </summary>
        protected float MaxValue;
        /// <summary>
        /// Half of MaxValue, so 50 after Init; the lowest lit color band divides by it, so its red
        /// and green components reach full strength at mid scale, e.g. green 0.8*(50/50) = 0.8 at
        /// level 50.
        /// </summary>
        protected float HalfMax;
        /// <summary>
        /// Held peak magnitude of channel 0 in raw sample units. It persists across HT_DataPrep
        /// calls, is lowered by the decay step at the start of each call, and is then raised to the
        /// block's largest absolute sample if that is bigger.
        /// </summary>
        protected int bin0_Max;
        /// <summary>
        /// Held peak of channel 1, maintained the same way but only on the two-channel path of
        /// HT_DataPrep.
        /// </summary>
        protected int bin1_Max;
        /// <summary>
        /// Held peak of channel 0 in dB relative to REFER_DB: 0 dB at the reference magnitude,
        /// negative below it, and negative infinity for a held peak of 0.
        /// </summary>
        protected float bin0_MaxdB;
        /// <summary>
        /// dB value of the right-channel hold, computed only when Channels is 2.
        /// </summary>
        protected float bin1_MaxdB;
        protected float bin0_OlddB;
        protected float bin1_OlddB;
        /// <summary>
        /// Scratch array of absolute sample values for channel 0, one entry per miniBuf frames; its
        /// length, fixed in Init as buffersize/miniBuf, bounds both loops in HT_DataPrep.
        /// </summary>
        protected int[] bin0;
        /// <summary>
        /// Allocated only when Init sees two or more channels; it stays null for mono, and
        /// HT_DataPrep touches it only on the two-channel path.
        /// </summary>
        protected int[] bin1;        
        /// <summary>
        /// Bottom of the displayed dB range, 20*log10(1/256), about -48.165 dB; a peak exactly at
        /// this level maps to 0 on the 0 to 100 scale.
        /// </summary>
        protected float MIN_DB;
        /// <summary>
        /// Top of the range, 0 dB, which maps to 100; the span MAX_DB - MIN_DB, about 48.165, is
        /// the divisor in every dB to level conversion here.
        /// </summary>
        protected float MAX_DB;
        /// <summary>
        /// Raw magnitude treated as 0 dB: half of 2^bitsPerSample, so 32768 for 16-bit samples. A
        /// held peak of 16384 then reads 20*log10(0.5), about -6.02 dB.
        /// </summary>
        protected float REFER_DB;
        /// <summary>
        /// Sample step: the bins hold every miniBuf-th frame of the audio buffer and their length
        /// is buffersize/miniBuf, so with 1 every frame is read. It must not be 0, because Init
        /// divides by it.
        /// </summary>
        protected uint miniBuf = 1;
        /// <summary>
        /// OpenGL display list id for the full-width grid; 0 means no list exists yet, which Init
        /// checks before deleting an old one.
        /// </summary>
        protected int GridList1;
        /// <summary>
        /// Id of the grid HT_Render draws: dB lines across the middle half of the width plus three
        /// vertical dividers beside and between the two bar positions.
        /// </summary>
        protected int GridList2;
        /// <summary>
        /// Deleted in Init when nonzero; this class does not compile a list into it.
        /// </summary>
        protected int GridList4;
        
        protected const uint Comp_Cycles = (1);
        /// <summary>
        /// Raw amount the held peak drops per HT_DataPrep call before the new block is compared. In
        /// mono at 16 bits, a full-scale hold of 32767 takes about 410 silent calls to fall to
        /// zero, 32767/80.
        /// </summary>
        protected const int DECAY_RAW = 80;
        /// <summary>
        /// Equal to MIN_DB, about -48.165. The stereo path casts it to int, which truncates toward
        /// zero to -48, and subtracts that, so in effect it adds 48 to each held peak every call.
        /// </summary>
        protected float DECAY_DB = (float) (20.0 * Math.Log10(1.0 / 256));
        
        // Constructor with publisher object creation and set up
        public Scope_PPM(ref OpenTK.GLControl GL_Display)
        {
            // The control is kept so HT_Render can make its context current and present frames
            // with SwapBuffers.
            this.GlControl = GL_Display;
            // This constructor creates its own publisher and subscribes the prepared-result
            // handler to it; the second constructor reuses a caller's publisher and does not
            // subscribe.
            DataPrep_Pub = new PreData_Publisher();
            DataPrep_Pub.PrepResult_Event += DataPrep_Pub_PrepResult_Event;
            // Starting configuration; RenderText overwrites m_Config with GL_LAC_PER on every
            // call, so this value does not decide which labels appear.
            this.m_Config = GL_DRM_YUV8801;
            // Base-class grid list ids start at 0, the value that means no list has been built.
            this.GridListPer = 0;
            this.GridListIRE = 0;
            this.GridListRGB = 0;
            this.LockScale = 0;
            this.m_ScaleFactor = 1;
            this.count = 0;
            this.m_fontListBase = 0;
            // Tool and ScopeSet tag this scope as the PPM tool in the audio set.
            this.Tool = ScopeBase.ScopeMode.PPM;
            this.ScopeSet = ScopeBase.ScopeType.Audio;
            // A one-element placeholder holding a one-vertex VBO; Init replaces it through
            // VBO_setup with one 14-vertex VBO per channel, so the stereo path of HT_DataPrep
            // needs Init to have run first.
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);
            // Processes pending Windows Forms messages on the calling thread before the
            // constructor returns.
            System.Windows.Forms.Application.DoEvents();
        }
        
        // Constructor with an existing publisher object
        public Scope_PPM(ref OpenTK.GLControl GL_Display,
                         ref PreData_Publisher HT_Data_Pub)
        {
            // Same setup as the first constructor, except that the publisher comes from the caller
            // and no event handler is attached here.
            this.GlControl = GL_Display;
            // The caller's publisher object itself is stored, so this scope and the caller share
            // one instance.
            DataPrep_Pub = HT_Data_Pub;
            this.m_Config = GL_DRM_YUV8801;
            this.GridListPer = 0;
            this.GridListIRE = 0;
            this.GridListRGB = 0;
            this.LockScale = 0;
            this.m_ScaleFactor = 1;
            this.count = 0;            
            this.m_fontListBase = 0;
            this.Tool = ScopeBase.ScopeMode.PPM;
            this.ScopeSet = ScopeBase.ScopeType.Audio;
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);                        
            // Processes pending Windows Forms messages before returning, as the other constructor
            // does.
            System.Windows.Forms.Application.DoEvents();
        }
        
        //Destructor
        ~Scope_PPM()
        {
            // Runs only when the finalizer runs; it drops the reference to the audio buffer, and
            // no display lists, VBOs or font are released here.
            this.HT_Aud_Buffer = null;            
        }
        
        /// <summary>
        /// Must run before HT_DataPrep and HT_Render, with the control's GL context already
        /// current, since it compiles display lists and builds a QuickFont without calling
        /// MakeCurrent. Calling it again resizes the bins and buffers, deletes and rebuilds the
        /// grid lists and replaces the font. It always returns true.
        /// </summary>
        public override bool Init(uint SampleRate_Hz, byte Channels, byte bitsPerSample, uint buffersize)
        {
            this.SampleRate_Hz = SampleRate_Hz;
            this.Channels = Channels;
            this.bitsPerSample = bitsPerSample;
            // Integer division: a buffersize that is not a multiple of miniBuf drops the tail,
            // e.g. 1000 frames with a step of 3 gives 333 bins, and a buffersize of 0 gives an
            // empty array.
            bin0 = new int[buffersize/miniBuf];            
            // bin1 is needed only for the two-channel path; with three or more channels it is
            // allocated, but HT_DataPrep has branches only for one and two channels.
            if (Channels >= 2)
            {
                bin1 = new int[buffersize/miniBuf];
            }
                       
            // VBO_setup sizes vBuffer2 from Channels, so the assignments above must come before
            // it.
            Setup();
            VBO_setup();
            
            // The reference comes from the sample width before MaxValue is reused: for 16 bits,
            // 2^16 = 65536 and HalfMax 32768, so REFER_DB = 32768. If MaxValue were set to 100
            // before these lines, the reference would become 50.
            MaxValue = (float) Math.Pow(2.0, this.bitsPerSample);
            HalfMax = MaxValue / 2.0F;
            REFER_DB = HalfMax;
            // 20*log10(1/256) is about -48.165 dB; the grid lines, bar heights and color
            // thresholds all place levels on the span from this value up to MAX_DB.
            MIN_DB = (float) (20.0 * Math.Log10(1.0 / 256));
            MAX_DB = 0.0F;
            
            // From here on, MaxValue and HalfMax describe the 0 to 100 display scale, not sample
            // magnitudes.
            MaxValue = 100.0F;
            HalfMax = MaxValue / 2.0F;
            
            // Lists from a previous Init are deleted before new ids are generated, so repeated
            // calls do not pile up display lists in the context.
            if (GridList1 != 0)
            {
                GL.DeleteLists(GridList1, 1);
            }
            if (GridList2 != 0)
            {
                GL.DeleteLists(GridList2, 1);
            }
            if (GridList4 != 0)
            {
                GL.DeleteLists(GridList4, 1);
            }
 
            // Full-width dB lines. Each ChanVal0 turns a dB mark into the 0 to 100 scale, and the
            // line's y is Win_Hieght*ChanVal0/100. For -48 dB that is (-48 + 48.165)*100/48.165,
            // about 0.34, just above the bottom; -24 dB gives about 50.2; 0 dB gives 100, the top
            // edge.
            GridList1 = GL.GenLists(1);
            // Compile mode only records the commands; nothing is drawn while the list is being
            // built.
            GL.NewList(GridList1, ListMode.Compile);
            
            // Color and line width are recorded into the list, so they are replayed every time the
            // list is called.
            GL.Color3(0.8f, 0.5f, 0.1f);
            GL.LineWidth(0.5f);
            // Each pair of vertices is one separate segment: nine horizontal lines, from -48 dB to
            // 0 dB in 6 dB steps.
            GL.Begin(PrimitiveType.Lines);
            
            // ChanVal0 serves as scratch here; HT_DataPrep later overwrites it with the measured
            // level.
            ChanVal0 = ((-48.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);            
            // y = Win_Hieght * ChanVal0 / 100 is the same mapping HT_DataPrep uses for bar tops,
            // so a bar peaking at -24 dB meets the -24 dB line.
            GL.Vertex3(0.0f, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            GL.Vertex3(m_windowWidth, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);

            ChanVal0 = ((-42.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);            
            GL.Vertex3(0.0f, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            GL.Vertex3(m_windowWidth, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            
            ChanVal0 = ((-36.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);            
            GL.Vertex3(0.0f, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            GL.Vertex3(m_windowWidth, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            
            ChanVal0 = ((-30.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);            
            GL.Vertex3(0.0f, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            GL.Vertex3(m_windowWidth, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            
            ChanVal0 = ((-24.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);            
            GL.Vertex3(0.0f, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            GL.Vertex3(m_windowWidth, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            
            ChanVal0 = ((-18.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);            
            GL.Vertex3(0.0f, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            GL.Vertex3(m_windowWidth, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            
            ChanVal0 = ((-12.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);            
            GL.Vertex3(0.0f, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            GL.Vertex3(m_windowWidth, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            
            // -6 dB lands at (42.165/48.165)*100, about 87.5, which is almost exactly the 0.875
            // color band boundary used in HT_DataPrep.
            ChanVal0 = ((-6.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);            
            GL.Vertex3(0.0f, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            GL.Vertex3(m_windowWidth, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            
            // 0 dB equals MAX_DB, so the level is exactly 100 and the line sits at Win_Hieght.
            ChanVal0 = ((0.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            GL.Vertex3(0.0f, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            GL.Vertex3(m_windowWidth, (float) Win_Hieght * 1 / MaxValue *
                       ChanVal0, -0.0f);
            
            GL.End();
            // GridList1 must be closed before the next NewList begins, because display lists
            // cannot be nested while compiling.
            GL.EndList();
            
            // Same nine dB heights as GridList1, but the lines span only the middle half of
            // Win_Width and sit at z = -0.1, a tenth of a unit farther from the camera than the
            // strips at z = 0.
            GridList2 = GL.GenLists(1);
            GL.NewList(GridList2, ListMode.Compile);
            
            GL.Color3(0.8f, 0.5f, 0.1f);
            GL.LineWidth(1);
            GL.Begin(PrimitiveType.Lines);
            
            ChanVal0 = ((-48.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            // With Win_Width 800, these lines run from x 200 to 600, covering both bar positions
            // at 240 to 360 and 440 to 560.
            GL.Vertex3(Win_Width * (1.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            GL.Vertex3(Win_Width * (3.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);

            ChanVal0 = ((-42.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            GL.Vertex3(Win_Width * (1.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            GL.Vertex3(Win_Width * (3.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            
            ChanVal0 = ((-36.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            GL.Vertex3(Win_Width * (1.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            GL.Vertex3(Win_Width * (3.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            
            ChanVal0 = ((-30.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            GL.Vertex3(Win_Width * (1.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            GL.Vertex3(Win_Width * (3.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            
            ChanVal0 = ((-24.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            GL.Vertex3(Win_Width * (1.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            GL.Vertex3(Win_Width * (3.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            
            ChanVal0 = ((-18.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            GL.Vertex3(Win_Width * (1.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            GL.Vertex3(Win_Width * (3.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            
            ChanVal0 = ((-12.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            GL.Vertex3(Win_Width * (1.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            GL.Vertex3(Win_Width * (3.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            
            ChanVal0 = ((-6.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            GL.Vertex3(Win_Width * (1.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            GL.Vertex3(Win_Width * (3.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            
            ChanVal0 = ((0.0F) - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            GL.Vertex3(Win_Width * (1.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            GL.Vertex3(Win_Width * (3.0f/4.0f), (float) Win_Hieght * 1 / MaxValue * ChanVal0, -0.1f);
            
            GL.End();
            
            // Thicker vertical lines spanning the full height, at 0.5, 0.275 and 0.725 of
            // Win_Width. The left bar covers 0.3 to 0.45 of the width and the right bar 0.55 to
            // 0.7, so these lines sit between the bars and just outside each outer edge.
            GL.LineWidth(2);
            GL.Begin(PrimitiveType.Lines);
            
            // Center divider between the left and right bars.
            GL.Vertex3(Win_Width * (1.0f/2.0f), (float) Win_Hieght * (0.0f),  -0.1f);
            GL.Vertex3(Win_Width * (1.0f/2.0f), (float) Win_Hieght * (1.0f), -0.1f);

            // At 0.275 of the width, just outside the left bar's outer edge at 0.3.
            GL.Vertex3(Win_Width * (1.0f/2.0f - 0.225f), (float) Win_Hieght * (0.0f),  -0.1f);
            GL.Vertex3(Win_Width * (1.0f/2.0f - 0.225f), (float) Win_Hieght * (1.0f), -0.1f);
                       
            // At 0.725 of the width, just outside the right bar's outer edge at 0.7.
            GL.Vertex3(Win_Width * (1.0f/2.0f + 0.225f), (float) Win_Hieght * (0.0f),  -0.1f);
            GL.Vertex3(Win_Width * (1.0f/2.0f + 0.225f), (float) Win_Hieght * (1.0f), -0.1f);
                       
            GL.End();
            GL.EndList();
            
            // The previous font is disposed before it is replaced, so repeated Init calls free the
            // old one.
            if (qf != null)
            {
                qf.Dispose();
            }
            // font is a ScopeBase field; RenderText prints every label through qf.
            qf = new QuickFont.QFont(font);
            // There is no failure result; the method always returns true.
            return true;
        }
        
        /// <summary>
        /// Replaces vBuffer2 with one VBO per channel, each with 14 vertices, which is exactly how
        /// many vertices every branch of HT_DataPrep writes for one bar. If a branch's vertex count
        /// changes, this size must change too, because HT_Render draws Size vertices per strip and
        /// the branches index up to 13.
        /// </summary>
        protected override void VBO_setup()
        {
            vBuffer2 = new VBO[Channels];
            // One VBO per channel keeps HT_Render's loop over Channels and HT_DataPrep's indexes 0
            // and 1 in bounds for one or two channels.
            for (int j = 0; j < Channels; j++)
            {
                vBuffer2[j] = new VBO(14);
            }            
        }
        
        /// <summary>
        /// Runs once per audio block, after Init and after HT_Aud_Buffer holds at least buffersize
        /// frames. It updates the held peak per channel, converts it to a 0 to 100 level in
        /// ChanVal0 and ChanVal1, then writes one 14-vertex quad strip per channel into vBuffer2,
        /// choosing colors and stripes from the level's band. Only Channels of 1 or 2 are handled;
        /// other counts leave the levels and buffers unchanged.
        /// </summary>
        public override void HT_DataPrep()
        {
            // vert is the next vertex index in the strip being written; it is reset to 0 before
            // the right channel, so both strips start at index 0.
            int vert = 0;
            // add4 becomes one tenth of Win_Width. Each bar spans from the center minus 2*add4 to
            // the center minus 0.5*add4 (left or mono), mirrored on the right; with Win_Width 800
            // that is x 240 to 360 and x 440 to 560.
            float add4 = 0.0f;
            
            // Mono: the hold drops by DECAY_RAW, then the block's largest absolute sample replaces
            // it if larger, so a loud transient falls by at most 80 raw units per block.
            if (Channels == 1)
            {
                // We need to follow the peak so we decay on Max
                bin0_Max -= DECAY_RAW; 
                            
                // Reads every miniBuf-th frame of channel 0; i*miniBuf reaches at most
                // (bin0.Length-1)*miniBuf, which is below buffersize.
                for (uint i = 0; i < bin0.Length; i++)
                {
                    // Column 0 of HT_Aud_Buffer is the first channel; taking the absolute value
                    // makes negative and positive excursions count the same.
                    bin0[i] = Math.Abs(HT_Aud_Buffer[i*miniBuf, 0]);
                }
                // Get Max
                for (uint i = 0; i < bin0.Length; i++)
                {
                    // A block's peak wins only when it exceeds the decayed hold: a hold of 1000
                    // becomes 920, a block peaking at 900 leaves 920, and one peaking at 1200 sets
                    // 1200. Since every bin is non-negative, a non-empty block lifts a hold that
                    // dropped below zero back to at least 0.
                    if (bin0[i] > bin0_Max) 
                    {
                        bin0_Max = bin0[i];
                    }
                }
                
                // Calc the dB level only if the level is not below
                // -48 dB. -32000 works for a 16 bit system. It also
                // charts the peak meter drop off point.
                
                         
                if (bin0_Max > -32000) 
                {
                    // REFER_DB is a float, so the division is floating point, not integer. At 16
                    // bits, a hold of 16384 gives 20*log10(0.5), about -6.02 dB, and full scale
                    // 32767 about -0.0003 dB. A hold of 0, as after a silent block once the decay
                    // has passed zero, gives log10(0), negative infinity.
                    bin0_MaxdB = (float) ((20.0 * Math.Log10(bin0_Max / REFER_DB)));
                }
                else
                {
                    // Fallback level for a hold at or below -32000; -48 dB maps to about 0.34 on
                    // the 0 to 100 scale.
                    bin0_MaxdB = -48;
                }

                // Now place into a 0 to 100 range
                // Use the max and min db levels to calc a ratio
                //    ie 0 - MIN_DB = 1/MAX            
                ChanVal0 = (bin0_MaxdB - MIN_DB) * 100 / (MAX_DB - MIN_DB);

                // Init the Decay DB
                bin0_OlddB = ChanVal0 - (DECAY_DB);
            }
            else if (Channels == 2)
            {
                // We need to follow the peak so we decay on Max
                bin0_Max -= DECAY_RAW; 
                // Both holds decay together. The next lines clamp at zero and then add 48 back, so
                // a hold P of 80 or more becomes P - 32 per block and anything lower becomes 48.
                // Each stereo hold is therefore at least 48, and the log below always sees a
                // positive ratio.
                bin1_Max -= DECAY_RAW;

                // Hold the Peak at 0
                bin0_Max = Math.Max(bin0_Max, 0); 
                // The clamp keeps each hold non-negative before the offset is applied.
                bin1_Max = Math.Max(bin1_Max, 0);
                // Subtracting (int)DECAY_DB, which is -48, adds 48: a hold of 1000 goes to 920,
                // stays 920 through the clamp, then becomes 968. In silence at 16 bits, the floor
                // of 48 reads 20*log10(48/32768), about -56.7 dB, below MIN_DB.
                bin0_Max -= (int)DECAY_DB;
                bin1_Max -= (int)DECAY_DB;

                // Both channels are sampled at the same frame positions; bin1 must exist, which
                // Init ensures when Channels is 2.
                for (uint i = 0; i < bin0.Length; i++)
                {
                    bin0[i] = Math.Abs(HT_Aud_Buffer[i*miniBuf, 0]);
                    bin1[i] = Math.Abs(HT_Aud_Buffer[i*miniBuf, 1]);
                }
                
                // Get Max
                for (uint i = 0; i < bin0.Length; i++)
                {
                    // Each channel keeps its own hold; the larger of the decayed hold and the
                    // block's peak survives, independently for left and right.
                    if (bin0[i] > bin0_Max) 
                    {
                        bin0_Max = bin0[i];
                    }
                    if (bin1[i] > bin1_Max) 
                    {
                        bin1_Max = bin1[i];
                    }
                }
                
                // Calc the dB level only if the level is not below
                // -48 dB. -32000 works for a 16 bit system. It also
                // charts the peak meter drop off point.
                
                if (bin0_Max > -32000) 
                {
                    // Same conversion as the mono path. The floor hold of 48 gives about -56.7 dB
                    // at 16 bits, which the level formula below turns into about -17.8, below the
                    // bottom of the scale.
                    bin0_MaxdB = (float) ((20.0 * Math.Log10(bin0_Max / REFER_DB)));
                }
                else
                {
                    bin0_MaxdB = -48;
                }
                // The right hold follows the same floor of 48, so its dB value is always finite
                // here.
                if (bin1_Max > -32000) 
                {
                    bin1_MaxdB = (float) ((20.0 * Math.Log10(bin1_Max / REFER_DB)));
                }
                else
                {
                    bin1_MaxdB = -48;
                }

                // Now place into a 0 to 100 range
                // for left and right.
                // Use the max and min db levels to calc a ratio
                //    ie 0 - MIN_DB = 1/MAX            

                ChanVal0 = (bin0_MaxdB - MIN_DB) * 100 / (MAX_DB - MIN_DB);
                // Right-channel level with the same mapping: -12 dB gives (36.165/48.165)*100,
                // about 75.1, just past the 0.75 band boundary.
                ChanVal1 = (bin1_MaxdB - MIN_DB) * 100 / (MAX_DB - MIN_DB);
            
                // Init the Decay DB
                bin0_OlddB = ChanVal0 + (DECAY_DB);
                bin1_OlddB = ChanVal1 + (DECAY_DB);
            }
                      
            // The level is compared with fixed fractions of MaxValue (0, 0.5, 0.75, 0.875,
            // 0.9375), and the matching branch emits left/right vertex pairs from the bottom up.
            // Each band boundary below the level adds a pair at that height with a fixed color,
            // the pair at the level gets a level-scaled color, and what remains up to the top is
            // dark. Every branch writes 14 vertices, filling the VBO exactly.
            if (Channels == 1)
            {
                // Mono is drawn in the same position as the stereo left channel, 0.3 to 0.45 of
                // Win_Width, into vBuffer2[0].
                add4 = Win_Width * (float) (1.0/10.0);
                // Level at or below 0, meaning a peak at or below MIN_DB, or negative infinity
                // after a silent block. A sliver from y 0 to 0.01% of Win_Hieght (0.01/100) is
                // drawn in base green, and the rest is dark up to the top.
                if (ChanVal0 <= MaxValue * 0.0f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.01f/MaxValue)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.01f/MaxValue)), 0.0f);
                    vert++;
                    
                    // Dark pair at the level; for a negative level it sits below the bottom edge,
                    // e.g. a level of -20 puts it 20% of Win_Hieght below y 0.
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    // Dark pair at the top edge closes the unlit part of the bar.
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    // Three black pairs at the top edge, stepped back to z -0.2, -0.3 and -0.4,
                    // bring the count to 14. Each pair repeats the same x and y, so the extra
                    // quads lie along the z axis rather than across the bar.
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.4f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.4f);                
                    vert++;                    
                }
                else if (ChanVal0 <= MaxValue*0.5f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    // Increase at 0 t0 0.5 for ChanVal between 0 and 50
                    // Increase at 0 t0 [0.5 to 1.0] for ChanVal between 50 and 100
                    vBuffer2[0].ColData[vert].newVC(0.3f*(ChanVal0/HalfMax), 0.8f*(ChanVal0/HalfMax), 0.3f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC(0.3f*(ChanVal0/HalfMax), 0.8f*(ChanVal0/HalfMax), 0.3f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    // A dark pair at the same height starts the unlit segment with no gap, so the
                    // color changes sharply at the level instead of fading upward.
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    // The dark segment continues to the top edge at z 0.
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    // Three black pairs at the top, at z -0.2 to -0.4, bring this branch to 14
                    // vertices.
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.4f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.4f);                
                    vert++;
                }
                else if (ChanVal0 <= MaxValue*0.75f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    // The outer vertex is scaled by level/100 times 4/3 and the inner one by
                    // level/100 alone. At 75 the outer vertex reaches (0.6, 0.7, 0.4), the fixed
                    // color the next band places at 0.75 height, while the inner one is (0.45,
                    // 0.525, 0.3).
                    vBuffer2[0].ColData[vert].newVC(0.6f*(ChanVal0/MaxValue)*(4.0f/3.0f), 0.7f*(ChanVal0/MaxValue)*(4.0f/3.0f), 0.4f*(ChanVal0/MaxValue)*(4.0f/3.0f));                    
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC(0.6f*(ChanVal0/MaxValue), 0.7f*(ChanVal0/MaxValue), 0.4f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    // Dark pair at the level starts the unlit part.
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    // Only two black pairs are needed here, because the extra boundary pair at 0.5
                    // height already used two of the 14 vertices.
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.3f);                
                    vert++;
                }
                else if (ChanVal0 <= MaxValue*0.875f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    // Fixed pair at 0.75 height, colored to match where the lower band's outer
                    // vertex ends.
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.6f*(ChanVal0/MaxValue), 0.4f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.6f*(ChanVal0/MaxValue), 0.4f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    // One black pair at z -0.2 remains to reach 14 vertices.
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                }
                else if (ChanVal0 <= MaxValue*0.9375f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    
                    // Fixed pair at 0.875 height, the start of the orange-red band.
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.4f*(ChanVal0/MaxValue), 0.3f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.4f*(ChanVal0/MaxValue), 0.3f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    // No separate dark pair at the top: the unlit part runs from the dark pair at
                    // the level straight to these black vertices at full height and z -0.2.
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.2f);
                    vert++;
                }
                else if (ChanVal0 > MaxValue*0.9375f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    
                    // Fixed pair at 0.9375 height, where the red top band begins.
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.4f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*0.9375f), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.4f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*0.9375f), 0.0f);                
                    vert++;
                    
                    // Level-scaled red: at 100 it is (0.8, 0.1, 0.1), at 95 (0.76, 0.095, 0.095).
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.1f*(ChanVal0/MaxValue), 0.1f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.1f*(ChanVal0/MaxValue), 0.1f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    
                    // The final black pair sits at the level height, not the top, at z -0.2, so no
                    // dark unlit segment is drawn; at level 100 the bar reaches Win_Hieght.
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), -0.2f);
                    vert++;
                }
            }
            else if (Channels == 2)
            {
                // Left Channel
                add4 = (float) (Win_Width *(1.0/10.0));
                // Because of the stereo floor, a silent left channel gives about -17.8 at 16 bits
                // and lands in this branch, with the dark pair below the bottom edge.
                if (ChanVal0 <= MaxValue * 0.0f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.01f/MaxValue)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.01f/MaxValue)), 0.0f);
                    vert++;
                                        
                    // Dark pair at the (non-positive) level height.
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    // Three black pairs at the top edge, at z -0.2, -0.3 and -0.4, fill the strip
                    // to 14 vertices.
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.4f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.4f);                
                    vert++;                    
                }
                else if (ChanVal0 <= MaxValue*0.5f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    // Increase at 0 t0 0.5 for ChanVal between 0 and 50
                    // Increase at 0 t0 [0.5 to 1.0] for ChanVal between 50 and 100
                    vBuffer2[0].ColData[vert].newVC(0.3f*(ChanVal0/HalfMax), 0.8f*(ChanVal0/HalfMax), 0.3f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC(0.3f*(ChanVal0/HalfMax), 0.8f*(ChanVal0/HalfMax), 0.3f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    
                    // The unlit part starts at the level with the same dark color used in every
                    // band.
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.4f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.4f);                
                    vert++;
                }
                else if (ChanVal0 <= MaxValue*0.75f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    // At level 62.6, the outer vertex at x 0.3 of the width gets about (0.50,
                    // 0.58, 0.33) through the 4/3 factor, and the inner vertex at 0.45 gets about
                    // (0.38, 0.44, 0.25).
                    vBuffer2[0].ColData[vert].newVC(0.6f*(ChanVal0/MaxValue)*(4.0f/3.0f), 0.7f*(ChanVal0/MaxValue)*(4.0f/3.0f), 0.4f*(ChanVal0/MaxValue)*(4.0f/3.0f));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC(0.6f*(ChanVal0/MaxValue), 0.7f*(ChanVal0/MaxValue), 0.4f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    // Two black pairs complete the 14 vertices for this band.
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.3f);                
                    vert++;
                }
                else if (ChanVal0 <= MaxValue*0.875f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    
                    // The level pair at 83.4 is colored about (0.67, 0.50, 0.33).
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.6f*(ChanVal0/MaxValue), 0.4f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.6f*(ChanVal0/MaxValue), 0.4f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                }
                else if (ChanVal0 <= MaxValue*0.9375f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    
                    // At level 91.7 the pair is about (0.73, 0.37, 0.28).
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.4f*(ChanVal0/MaxValue), 0.3f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.4f*(ChanVal0/MaxValue), 0.3f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght), -0.2f);
                    vert++;
                }
                else if (ChanVal0 > MaxValue*0.9375f)
                {
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.4f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*0.9375f), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.8f, 0.4f, 0.3f);
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*0.9375f), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.1f*(ChanVal0/MaxValue), 0.1f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC(0.8f*(ChanVal0/MaxValue), 0.1f*(ChanVal0/MaxValue), 0.1f*(ChanVal0/MaxValue));
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), 0.0f);                
                    vert++;
                    
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*2.0), (float) (Win_Hieght*(ChanVal0/MaxValue)), -0.2f);                
                    vert++;
                    vBuffer2[0].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[0].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)-add4*0.5), (float) (Win_Hieght*(ChanVal0/MaxValue)), -0.2f);
                    vert++;
                }
                
                // Right Channel
                add4 = (float) (Win_Width *(1.0/10.0));
                // The vertex index restarts because vBuffer2[1] is a separate 14-vertex buffer.
                vert = 0;
                
                // Right level at or below 0; with the stereo floor, silence lands here and the
                // dark pair sits below the bottom edge.
                if (ChanVal1 <= MaxValue * 0.0f)
                {
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.01f/MaxValue)), 0.0f);
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.01f/MaxValue)), 0.0f);
                    vert++;
                    
                    // Dark pair at the right channel's level height.
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.4f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.4f);                
                    vert++;                    
                }
                else if (ChanVal1 <= MaxValue*0.5f)
                {
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    // Increase at 0 t0 0.5 for ChanVal between 0 and 50
                    // Increase at 0 t0 [0.5 to 1.0] for ChanVal between 50 and 100
                    vBuffer2[1].ColData[vert].newVC(0.3f*(ChanVal1/HalfMax), 0.8f*(ChanVal1/HalfMax), 0.3f*(ChanVal1/MaxValue));
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC(0.3f*(ChanVal1/HalfMax), 0.8f*(ChanVal1/HalfMax), 0.3f*(ChanVal1/MaxValue));
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.4f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.4f);                
                    vert++;                    
                }
                else if (ChanVal1 <= MaxValue*0.75f)
                {
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    // The outer vertex (x 0.7 of the width) takes the 4/3 factor: at level 70 its
                    // red is 0.6*0.7*4/3 = 0.56, while the inner vertex at 0.55 gets 0.42.
                    vBuffer2[1].ColData[vert].newVC(0.6f*(ChanVal1/MaxValue)*(4.0f/3.0f), 0.7f*(ChanVal1/MaxValue)*(4.0f/3.0f), 0.4f*(ChanVal1/MaxValue)*(4.0f/3.0f));
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC(0.6f*(ChanVal1/MaxValue), 0.7f*(ChanVal1/MaxValue), 0.4f*(ChanVal1/MaxValue));
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                     
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.3f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.3f);                
                    vert++;
                }
                else if (ChanVal1 <= MaxValue*0.875f)
                {
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC(0.8f*(ChanVal1/MaxValue), 0.6f*(ChanVal1/MaxValue), 0.4f*(ChanVal1/MaxValue));
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC(0.8f*(ChanVal1/MaxValue), 0.6f*(ChanVal1/MaxValue), 0.4f*(ChanVal1/MaxValue));
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    
                    // Dark pair at the level, then dark to the top edge and one black pair.
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.0f);                
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                }
                else if (ChanVal1 <= MaxValue*0.9375f)
                {
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC(0.8f*(ChanVal1/MaxValue), 0.4f*(ChanVal1/MaxValue), 0.3f*(ChanVal1/MaxValue));
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC(0.8f*(ChanVal1/MaxValue), 0.4f*(ChanVal1/MaxValue), 0.3f*(ChanVal1/MaxValue));
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.05f, 0.005f);
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght), -0.2f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP (  (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght), -0.2f);                
                    vert++;
                }
                else if (ChanVal1 > MaxValue*0.9375f)
                {
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.1f, 0.4f, 0.1f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.0)), 0.0f);
                    vert++;

                    vBuffer2[1].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.3f, 0.8f, 0.3f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.5f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.6f, 0.7f, 0.4f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(0.75f)), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.8f, 0.6f, 0.4f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*0.875f), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC( 0.8f, 0.4f, 0.3f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*0.9375f), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.8f, 0.4f, 0.3f);
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*0.9375f), 0.0f);                
                    vert++;
                    
                    vBuffer2[1].ColData[vert].newVC(0.8f*(ChanVal1/MaxValue), 0.1f*(ChanVal1/MaxValue), 0.1f*(ChanVal1/MaxValue));
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC(0.8f*(ChanVal1/MaxValue), 0.1f*(ChanVal1/MaxValue), 0.1f*(ChanVal1/MaxValue));
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), 0.0f);                
                    vert++;
                    
                    // The strip ends at the level with black vertices at z -0.2, as on the left.
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*2.0), (float) (Win_Hieght*(ChanVal1/MaxValue)), -0.2f);                
                    vert++;
                    vBuffer2[1].ColData[vert].newVC( 0.0f, 0.0f, 0.0f);                    
                    vBuffer2[1].PosData[vert].newVP ( (float) (Win_Width*(1.0/2.0)+add4*0.5), (float) (Win_Hieght*(ChanVal1/MaxValue)), -0.2f);                
                    vert++;
                }            
            }
        }
        
        /// <summary>
        /// Draws one frame from the state HT_DataPrep left: the grid, one quad strip per channel,
        /// the labels, then a buffer swap. It makes the control's context current itself and always
        /// returns true.
        /// </summary>
        public override bool HT_Render()
        {
            GlControl.MakeCurrent();
            // _HTisRendReady is raised while the frame is drawn and lowered after the swap;
            // _HTRequestNewData is set to true on every call.
            _HTisRendReady = true;
            _HTRequestNewData = true;
            
            if (_HTisRendReady)
            {          
                // Blending, textures and line smoothing are off while the grid is drawn, and
                // blending is turned back on before the strips. RenderText disables Texture2D
                // again after its QuickFont calls.
                GL.Disable(EnableCap.Blend);
                GL.Disable(EnableCap.Texture2D);
                GL.PointSize(2.0f);
                GL.Disable(EnableCap.LineSmooth);
                // Black background; the dark unlit segments at (0.1, 0.05, 0.005) stand just above
                // it.
                GL.ClearColor(Color.Black);            
                GL.Clear(ClearBufferMask.ColorBufferBit|ClearBufferMask.DepthBufferBit);
                
                // Place the camera above the plane. 
                Matrix4 lookat = Matrix4.LookAt(m_windowWidth/2.0f,  
                                                m_windowHeight/2.0f,  
                                                m_Zdelta*2.7f,  
                                                m_windowWidth/2.0f,   
                                                m_windowHeight/2.0f,   
                                                0.0f,  
                                                0.0f, 1.0f, 0.0f);
                
                // The eye sits over the window center at z = m_Zdelta*2.7, looking along -z at the
                // center with +y up. LoadMatrix replaces the modelview, so no earlier transforms
                // carry over into this frame.
                GL.MatrixMode(MatrixMode.Modelview);
                GL.LoadMatrix(ref lookat);                       
                // GridList2 is the grid compiled in Init; before Init the id is 0, which names no
                // list, so the call has no effect.
                GL.CallList(GridList2);
                GL.Enable(EnableCap.Blend);
                
                // Draws Channels strips, each using vBuffer2[0].Size as its vertex count; that
                // matches the other buffers because VBO_setup gives every channel 14 vertices.
                for (uint i = 0; i < Channels; i++) // create a single scope set
                {   
                    // A quad strip turns each new vertex pair into a quad with the previous pair,
                    // so the 14 vertices make 6 quads per bar, with colors interpolated between
                    // pairs under smooth shading.
                    GL.Begin(PrimitiveType.QuadStrip);
                    for (int sv = 0; sv < vBuffer2[0].Size; ++sv)
                    {   
                        // Color3 is issued before Vertex3 because each vertex takes the current
                        // color; swapping the two calls would shift every color by one vertex.
                        GL.Color3(vBuffer2[i].ColData[sv].r, 
                                  vBuffer2[i].ColData[sv].g,
                                  vBuffer2[i].ColData[sv].b);
                        GL.Vertex3(vBuffer2[i].PosData[sv].x, 
                                   vBuffer2[i].PosData[sv].y, 
                                   vBuffer2[i].PosData[sv].z);
                    }
                    GL.End();
                }
                // Labels are drawn after the bars; RenderText opens and closes its own QuickFont
                // drawing block.
                RenderText();

                // Presents the finished frame on the control.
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
        /// Takes the caller's array as vBuffer2, the same array and not a copy, so later
        /// HT_DataPrep and HT_Render calls read and write it. This overload only clears, sets the
        /// camera at z = m_Zdelta*2.9 and swaps, drawing no grid, bars or text; blending is left in
        /// whatever state it had. It always returns true.
        /// </summary>
        public override bool HT_Render(ref VBO [] RenderData)
        {
            // Array reference assignment: vertices written by HT_DataPrep from now on go into
            // RenderData's VBOs.
            vBuffer2 = RenderData;
            
            GlControl.MakeCurrent();
            _HTisRendReady = true;
            GL.Disable(EnableCap.Texture2D);
            _HTRequestNewData = true;
            
            if (_HTisRendReady)
            {          
                GL.PointSize(2.0f);
                GL.ClearColor(Color.Black);            
                GL.Clear(ClearBufferMask.ColorBufferBit|ClearBufferMask.DepthBufferBit);
                
                // Place the camera above the plane. 
                Matrix4 lookat = Matrix4.LookAt(m_windowWidth/2.0f,  
                                                m_windowHeight/2.0f,  
                                                m_Zdelta*2.9f,  
                                                m_windowWidth/2.0f,   
                                                m_windowHeight/2.0f,   
                                                0.0f,  
                                                0.0f, 1.0f, 0.0f);
                
                GL.MatrixMode(MatrixMode.Modelview);
                // The camera matrix is loaded even though nothing is drawn after it in this
                // overload.
                GL.LoadMatrix(ref lookat);  
                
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
        /// Prints scale labels with QuickFont. m_Config is forced to GL_LAC_PER first, then masked
        /// with GL_LAC_RGB, and the result picks the label set: 256 prints the dB scale, 512 a 0 to
        /// 100 scale, 768 a 0 to 256 scale, and any other value prints nothing.
        /// </summary>
        protected override void RenderText()
        {
            string GSTR = "-----";
            // Nine dB labels, one ninth of the window height apart.
            float vSpace = 9.0f;
            
            // Overwrites, on every call, whatever configuration the constructors or callers set.
            m_Config = GL_LAC_PER;
            uint RGB_or_others = (m_Config & GL_LAC_RGB);
            switch (RGB_or_others) 
            {
            // The left column starts at x 0.25*m_windowHeight (height, not width) and y
            // 0.025*m_windowHeight. Each Translate adds to the previous one, so the labels step by
            // m_windowHeight/9, ending with -48 dB at 0.025 + 8/9, about 0.914 of the height.
            case 256:  // from +0 dB to -48 dB            
                   QuickFont.QFont.Begin();                   
                   GL.Translate( (m_windowHeight*(0.25)), (m_windowHeight*(0.025)), 0);
                   GSTR = " +0 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/vSpace), 0);
                   GSTR = " -6 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/vSpace), 0);
                   GSTR = "-12 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/vSpace), 0);
                   GSTR = "-18 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/vSpace), 0);
                   GSTR = "-24 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/vSpace), 0);
                   GSTR = "-30 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/vSpace), 0);
                   GSTR = "-36 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/vSpace), 0);
                   GSTR = "-42 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/vSpace), 0);
                   GSTR = "-48 dB";
                   qf.Print(GSTR);
                                      
                   // Moves right by 0.725*m_windowHeight, to x 0.975*m_windowHeight in total, then
                   // walks back through the same nine steps. The right column therefore prints -48
                   // dB first and +0 dB last, at the same heights as the left column.
                   GL.Translate(m_windowHeight*(0.725), 0, 0);
                   GSTR = "-48 dB";
                   qf.Print(GSTR);
                   GL.Translate(0, -(m_windowHeight*1.0f/vSpace), 0);
                   GSTR = "-42 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, -(m_windowHeight*1.0f/vSpace), 0);
                   GSTR = "-36 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, -(m_windowHeight*1.0f/vSpace), 0);
                   GSTR = "-30 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, -(m_windowHeight*1.0f/vSpace), 0);
                   GSTR = "-24 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, -(m_windowHeight*1.0f/vSpace), 0);
                   GSTR = "-18 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, -(m_windowHeight*1.0f/vSpace), 0);
                   GSTR = "-12 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, -(m_windowHeight*1.0f/vSpace), 0);
                   GSTR = "-6 dB";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, -(m_windowHeight*1.0f/vSpace), 0);
                   GSTR = "+0 dB";
                   qf.Print(GSTR);
                                      
                   // End closes the block opened by Begin; Texture2D is turned off afterwards so
                   // the untextured drawing in the next frame is not affected.
                   QuickFont.QFont.End();                   
                   GL.Disable(EnableCap.Texture2D); // For Quickfont
                   break;
            // Six labels, 100 down to 0 in steps of 20, at x 0, starting at y 0.1*m_windowHeight
            // and spaced m_windowHeight/6; the last lands at 0.1 + 5/6, about 0.933 of the height.
            case 512:
                   QuickFont.QFont.Begin();                   
                   GL.Translate( 0, (m_windowHeight*(0.1)), 0);
                   GSTR = "100";
                   qf.Print(GSTR);
                         
                   GL.Translate(0, m_windowHeight*(1.0f/6), 0);
                   GSTR = " 80";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/6), 0);
                   GSTR = " 60";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/6), 0);
                   GSTR = " 40";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/6), 0);
                   GSTR = " 20";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/6), 0);
                   GSTR = "  0";
                   qf.Print(GSTR);
                   
                   QuickFont.QFont.End();                   
                   GL.Disable(EnableCap.Texture2D); // For Quickfont
                   break;
            // Nine labels, 256 down to 0 in steps of 32, spaced m_windowHeight/8.9 from y
            // 0.025*m_windowHeight; the last sits at about 0.924 of the height.
            case 768:
                   QuickFont.QFont.Begin();                   
                   GL.Translate( 0, (m_windowHeight*(0.025)), 0);
                   
                   GSTR = "256";
                   qf.Print(GSTR);
                            
                   GL.Translate(0, m_windowHeight*(1.0f/8.9f), 0);
                   GSTR = "224";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/8.9f), 0);
                   GSTR = "192";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/8.9f), 0);
                   GSTR = "160";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/8.9f), 0);
                   GSTR = "128";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/8.9f), 0);
                   GSTR = " 96";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/8.9f), 0);
                   GSTR = " 64";
                   qf.Print(GSTR);

                   GL.Translate(0, m_windowHeight*(1.0f/8.9f), 0);
                   GSTR = " 32";
                   qf.Print(GSTR);
                   
                   GL.Translate(0, m_windowHeight*(1.0f/8.9f), 0);
                   GSTR = "  0";
                   qf.Print(GSTR);
                   
                   QuickFont.QFont.End();                   
                   // As in the other cases, Texture2D is disabled after the QuickFont block ends.
                   GL.Disable(EnableCap.Texture2D); // For Quickfont
                   break;
            }
        }
    }
}
