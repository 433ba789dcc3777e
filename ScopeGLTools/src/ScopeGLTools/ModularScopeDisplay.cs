/*
 * Keeps one current scope for a GLControl and replaces it when the mode changes. ChangeScope
 * builds the scope class that matches a ScopeMode, either with its own data publisher or sharing
 * the one passed in, and stamps it with this display's thread id. ChangeScopeAdv first copies
 * window, image and audio settings from the outgoing scope into fields that keep them across
 * switches, then swaps the scope and reapplies those settings, a stored per-mode config and the
 * projection to the new one. The scope property exposes whichever scope is current.
 */
using System;
using OpenTK;

namespace ScopeGLTools
{
    // Holds one scope of any mode on a GLControl and swaps it for another: written from its callers
    // (ModularScopeDisplay3D in ScopeGLTools3D adds the 3D modes).
    public class ModularScopeDisplay
    {
        /// <summary>
        /// The current scope; replaced by every ChangeScope whose mode has a case, and left as it
        /// was otherwise.
        /// </summary>
        protected ScopeBase sBase;
        /// <summary>
        /// Copied into each new scope's _HT_ID at the end of ChangeScope.
        /// </summary>
        protected uint Thread_id;
        /// <summary>
        /// Cached sizes and audio settings: 0 means not yet known, and ChangeScopeAdv fills each
        /// one only while it is 0, so the first value seen is kept for all later switches.
        /// </summary>
        protected int winWidth, winHeight;
        protected uint ImgWidth, ImgHeight;
        protected uint audSampleRate, audBuffer;
        protected byte AudChannels, AudBitDepth;
        /// <summary>
        /// Per-mode config values handed to SelectConfig in ChangeScopeAdv; only these five modes
        /// have one.
        /// </summary>
        protected uint iConfig_WFM, iConfig_VTR, iConfig_RGB, iConfig_YUV, iConfig_HST;

        public ScopeBase scope
        {
            get { return sBase; }
        }

        /// <summary>
        /// Delegates with a null publisher, so the new scope creates and subscribes to its own.
        /// </summary>
        public virtual void ChangeScope(ref GLControl GL_Display, ScopeBase.ScopeMode mode = ScopeBase.ScopeMode.NO_OVERLAY_MODE)
        {
            PreData_Publisher none = null;
            ChangeScope(ref GL_Display, ref none, mode);
        }

        /// <summary>
        /// A null publisher picks each scope's one-argument constructor; otherwise the new scope
        /// shares the given publisher.
        /// </summary>
        public virtual void ChangeScope(ref GLControl GL_Display, ref PreData_Publisher HT_Data_Pub, ScopeBase.ScopeMode mode = ScopeBase.ScopeMode.NO_OVERLAY_MODE)
        {
            switch (mode)
            {
                case ScopeBase.ScopeMode.WFM: sBase = HT_Data_Pub == null ? new Scope_WFM(ref GL_Display) : new Scope_WFM(ref GL_Display, ref HT_Data_Pub); break;
                case ScopeBase.ScopeMode.VTR: sBase = HT_Data_Pub == null ? new Scope_VTR(ref GL_Display) : new Scope_VTR(ref GL_Display, ref HT_Data_Pub); break;
                case ScopeBase.ScopeMode.RGB: sBase = HT_Data_Pub == null ? new Scope_RGB(ref GL_Display) : new Scope_RGB(ref GL_Display, ref HT_Data_Pub); break;
                case ScopeBase.ScopeMode.YUV: sBase = HT_Data_Pub == null ? new Scope_YUV(ref GL_Display) : new Scope_YUV(ref GL_Display, ref HT_Data_Pub); break;
                case ScopeBase.ScopeMode.HST: sBase = HT_Data_Pub == null ? new Scope_HST(ref GL_Display) : new Scope_HST(ref GL_Display, ref HT_Data_Pub); break;
                case ScopeBase.ScopeMode.OSC: sBase = HT_Data_Pub == null ? new Scope_OSC(ref GL_Display) : new Scope_OSC(ref GL_Display, ref HT_Data_Pub); break;
                case ScopeBase.ScopeMode.PPM: sBase = HT_Data_Pub == null ? new Scope_PPM(ref GL_Display) : new Scope_PPM(ref GL_Display, ref HT_Data_Pub); break;
                case ScopeBase.ScopeMode.PHA: sBase = HT_Data_Pub == null ? new Scope_PHA(ref GL_Display) : new Scope_PHA(ref GL_Display, ref HT_Data_Pub); break;
                case ScopeBase.ScopeMode.Trial: sBase = HT_Data_Pub == null ? new Scope_Trial(ref GL_Display) : new Scope_Trial(ref GL_Display, ref HT_Data_Pub); break;
                case ScopeBase.ScopeMode.OFF: sBase = HT_Data_Pub == null ? new Scope_Off(ref GL_Display) : new Scope_Off(ref GL_Display, ref HT_Data_Pub); break;
                // A mode without a case only shows a message box; sBase keeps the previous scope
                // and no thread id is written.
                default:
                    System.Windows.Forms.MessageBox.Show("Trying to configure to a non-Existant configuration", "Modular Scope Display Error \n modeID: " + mode.ToString());
                    return;
            }
            sBase._HT_ID = Thread_id;
            // Requests a collection right after the previous scope has been dropped.
            GC.Collect();
        }

        /// <summary>
        /// Same as the overload below with a null publisher.
        /// </summary>
        public virtual void ChangeScopeAdv(ref GLControl GL_Display, ScopeBase.ScopeMode mode = ScopeBase.ScopeMode.NO_OVERLAY_MODE)
        {
            PreData_Publisher none = null;
            ChangeScopeAdv(ref GL_Display, ref none, mode);
        }

        public virtual void ChangeScopeAdv(ref GLControl GL_Display, ref PreData_Publisher HT_Data_Pub, ScopeBase.ScopeMode mode = ScopeBase.ScopeMode.NO_OVERLAY_MODE)
        {
            // These reads take values from the outgoing scope, so they must run before ChangeScope
            // replaces sBase. Once width 800 is cached, later switches keep using 800 even if the
            // control has been resized since.
            if (winWidth == 0) winWidth = GL_Display.Size.Width;
            if (winHeight == 0) winHeight = GL_Display.Size.Height;
            if (ImgWidth == 0) ImgWidth = scope.Img_Width;
            if (ImgHeight == 0) ImgHeight = scope.Img_Hieght;
            if (audSampleRate == 0) audSampleRate = scope.Aud_Sample;
            if (audBuffer == 0) audBuffer = scope.Aud_BufferLength;
            if (AudChannels == 0) AudChannels = scope.Aud_Channels;
            if (AudBitDepth == 0) AudBitDepth = scope.Aud_BitDepth;

            ChangeScope(ref GL_Display, ref HT_Data_Pub, mode);
            // Audio scopes are initialised only when all four audio values are non-zero; video
            // scopes need both image sizes, and OFF is never initialised.
            if (sBase.Scope_Type == ScopeBase.ScopeType.Audio)
            {
                if (audSampleRate != 0 && AudChannels != 0 && AudBitDepth != 0 && audBuffer != 0)
                    sBase.Init(audSampleRate, AudChannels, AudBitDepth, audBuffer);
            }
            else if (ImgWidth != 0 && ImgHeight != 0 && mode != ScopeBase.ScopeMode.OFF)
                sBase.Init(ImgWidth, ImgHeight);

            // Only these five modes restore a stored config; every other mode, the audio ones
            // included, gets config 0.
            switch (mode)
            {
                case ScopeBase.ScopeMode.WFM: sBase.SelectConfig(iConfig_WFM); break;
                case ScopeBase.ScopeMode.VTR: sBase.SelectConfig(iConfig_VTR); break;
                case ScopeBase.ScopeMode.RGB: sBase.SelectConfig(iConfig_RGB); break;
                case ScopeBase.ScopeMode.YUV: sBase.SelectConfig(iConfig_YUV); break;
                case ScopeBase.ScopeMode.HST: sBase.SelectConfig(iConfig_HST); break;
                default: sBase.SelectConfig(0); break;
            }
            // The new scope's own control is made current before its projection is set from the
            // cached window size.
            sBase.GlControl.MakeCurrent();
            sBase.SetupProjection(winWidth, winHeight);
            GC.Collect();
        }
    }
}
