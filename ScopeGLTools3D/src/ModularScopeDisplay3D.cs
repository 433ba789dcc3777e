/*
 * Builds the scope renderer that draws into an OpenTK GLControl and keeps it in the inherited
 * sBase field, choosing the concrete scope class from a ScopeMode value. It adds six more modes to
 * the base ModularScopeDisplay, each with a configuration index stored here. The constructors and
 * ChangeScope only create the scope and tag it with Thread_id. ChangeScopeAdv also fills in
 * missing image, audio and window sizes from the current scope, calls Init, reapplies the stored
 * configuration for that mode, makes the GL context current and sets up the projection. Every
 * entry point has an overload that also passes a PreData_Publisher by ref to the scope's
 * constructor.
 */
using System;
using ScopeGLTools;

namespace ScopeGLTools3D
{
    /// <summary>
    /// Derives from ScopeGLTools.ModularScopeDisplay and overrides its ChangeScope and
    /// ChangeScopeAdv overloads, so the six extra mode types are included wherever the base class
    /// switches scopes.
    /// </summary>
    public class ModularScopeDisplay3D : ScopeGLTools.ModularScopeDisplay
    {
        /// <summary>
        /// Stored configuration indexes for RGB_PARADE_CIRCLES_MODE, YUV_PARADE_CIRCLES_MODE,
        /// HORIZONTAL_MODE, W_OVERLAY_MODE, RGB_MODE and YUV_MODE, in that order. Each is 0 until
        /// its property is set. ChangeScopeAdv passes each one to SelectConfig whenever it builds
        /// the matching scope.
        /// </summary>
        protected uint iConfig_RGBC, iConfig_YUVC, iConfig_HVTR, iConfig_HWFM, iConfig_HRGB, iConfig_HYUV;
        /// <summary>
        /// The base class's parameterless constructor runs before this body. The body then creates
        /// the scope for the requested mode, so with no mode given a Scope_Off is built. The HT_ID
        /// argument is not read here: every created scope gets its _HT_ID from the inherited
        /// Thread_id value.
        /// </summary>
        public ModularScopeDisplay3D(ref OpenTK.GLControl GL_Display, ScopeGLTools.ScopeBase.ScopeMode mode = ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE, uint HT_ID = 0)
        {
            // The chain compares mode against each ScopeMode value in turn and builds the first
            // match. Each branch does the same two steps, creating the scope on the given control
            // and copying Thread_id into its _HT_ID. Adding a mode means adding a branch here and
            // in all five sibling chains.
            if (mode == ScopeGLTools.ScopeBase.ScopeMode.WFM_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_WFM(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.VTR_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_VTR(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_MODE)
            { sBase = new ScopeGLTools.Scope_RGB(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_MODE)
            { sBase = new ScopeGLTools.Scope_YUV(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HISTOGRAM_MODE)
            { sBase = new ScopeGLTools.Scope_HST(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_CIRCLES_MODE)
            { sBase = new Scope_RGBC(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_CIRCLES_MODE)
            { sBase = new Scope_YUVC(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HORIZONTAL_MODE)
            { sBase = new Scope_HVTR(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.W_OVERLAY_MODE)
            { sBase = new Scope_HWFM(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_MODE)
            { sBase = new Scope_HRGB(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_MODE)
            { sBase = new Scope_HYUV(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_Off(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.OSC_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_OSC(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PARTICLE_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_PPM(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PHASE_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_PHA(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.TRIAL_MODE)
            { sBase = new ScopeGLTools.Scope_Trial(ref GL_Display); sBase._HT_ID = Thread_id; }
            else System.Windows.Forms.MessageBox.Show("Trying to configure to a non-Existant configuration", "Modular Scope Display Error \n modeID: " + mode.ToString());
            // The else branch above only shows a message box and assigns nothing, so sBase keeps
            // whatever value it already had. After a branch does assign sBase, any earlier scope
            // object becomes unreachable through this field, and a forced collection reclaims it
            // now instead of at the runtime's next scheduled collection.
            GC.Collect();
        }
        /// <summary>
        /// Same selection as the constructor above, but each scope class also receives the
        /// publisher. Because the publisher is passed by ref all the way down, the scope
        /// constructor receives the caller's variable itself and not a copy of the reference.
        /// </summary>
        public ModularScopeDisplay3D(ref OpenTK.GLControl GL_Display, ref PreData_Publisher HT_Data_Pub, ScopeGLTools.ScopeBase.ScopeMode mode = ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE, uint HT_ID = 0)
        {
            // Same mode-to-class mapping as the first constructor. Only the constructor arguments
            // differ.
            if (mode == ScopeGLTools.ScopeBase.ScopeMode.WFM_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_WFM(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.VTR_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_VTR(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_MODE)
            { sBase = new ScopeGLTools.Scope_RGB(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_MODE)
            { sBase = new ScopeGLTools.Scope_YUV(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HISTOGRAM_MODE)
            { sBase = new ScopeGLTools.Scope_HST(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_CIRCLES_MODE)
            { sBase = new Scope_RGBC(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_CIRCLES_MODE)
            { sBase = new Scope_YUVC(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HORIZONTAL_MODE)
            { sBase = new Scope_HVTR(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.W_OVERLAY_MODE)
            { sBase = new Scope_HWFM(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_MODE)
            { sBase = new Scope_HRGB(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_MODE)
            { sBase = new Scope_HYUV(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_Off(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.OSC_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_OSC(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PARTICLE_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_PPM(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PHASE_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_PHA(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.TRIAL_MODE)
            { sBase = new ScopeGLTools.Scope_Trial(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else System.Windows.Forms.MessageBox.Show("Trying to configure to a non-Existant configuration", "Modular Scope Display Error \n modeID: " + mode.ToString());
            // Also runs when the mode was not recognised and the message box was shown.
            GC.Collect();
        }
        /// <summary>
        /// Swaps the active scope for a new one of the requested mode on the given control. Unlike
        /// ChangeScopeAdv it calls no Init or SelectConfig and does no projection setup, so the new
        /// scope starts from its own constructor state. The configuration indexes stored in this
        /// class are not applied here.
        /// </summary>
        public override void ChangeScope(ref OpenTK.GLControl GL_Display, ScopeGLTools.ScopeBase.ScopeMode mode = ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE)
        {
            // Same ordered mode chain as the constructors. An unmatched mode leaves sBase
            // unchanged and only shows the message box.
            if (mode == ScopeGLTools.ScopeBase.ScopeMode.WFM_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_WFM(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.VTR_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_VTR(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_MODE)
            { sBase = new ScopeGLTools.Scope_RGB(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_MODE)
            { sBase = new ScopeGLTools.Scope_YUV(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HISTOGRAM_MODE)
            { sBase = new ScopeGLTools.Scope_HST(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_CIRCLES_MODE)
            { sBase = new Scope_RGBC(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_CIRCLES_MODE)
            { sBase = new Scope_YUVC(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HORIZONTAL_MODE)
            { sBase = new Scope_HVTR(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.W_OVERLAY_MODE)
            { sBase = new Scope_HWFM(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_MODE)
            { sBase = new Scope_HRGB(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_MODE)
            { sBase = new Scope_HYUV(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_Off(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.OSC_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_OSC(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PARTICLE_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_PPM(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PHASE_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_PHA(ref GL_Display); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.TRIAL_MODE)
            { sBase = new ScopeGLTools.Scope_Trial(ref GL_Display); sBase._HT_ID = Thread_id; }
            else System.Windows.Forms.MessageBox.Show("Trying to configure to a non-Existant configuration", "Modular Scope Display Error \n modeID: " + mode.ToString());
            // The replaced scope held in sBase becomes collectable once nothing else refers to it.
            // Collecting here releases it right away.
            GC.Collect();
        }
        /// <summary>
        /// Publisher overload of ChangeScope. It makes the same choice of class, with the publisher
        /// passed by ref to each scope constructor.
        /// </summary>
        public override void ChangeScope(ref OpenTK.GLControl GL_Display, ref PreData_Publisher HT_Data_Pub, ScopeGLTools.ScopeBase.ScopeMode mode = ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE)
        {
            // Mapping and per-branch steps match the other chains. Only the extra ref HT_Data_Pub
            // argument differs.
            if (mode == ScopeGLTools.ScopeBase.ScopeMode.WFM_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_WFM(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.VTR_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_VTR(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_MODE)
            { sBase = new ScopeGLTools.Scope_RGB(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_MODE)
            { sBase = new ScopeGLTools.Scope_YUV(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HISTOGRAM_MODE)
            { sBase = new ScopeGLTools.Scope_HST(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_CIRCLES_MODE)
            { sBase = new Scope_RGBC(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_CIRCLES_MODE)
            { sBase = new Scope_YUVC(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HORIZONTAL_MODE)
            { sBase = new Scope_HVTR(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.W_OVERLAY_MODE)
            { sBase = new Scope_HWFM(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_MODE)
            { sBase = new Scope_HRGB(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_MODE)
            { sBase = new Scope_HYUV(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_Off(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.OSC_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_OSC(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PARTICLE_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_PPM(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PHASE_OVERLAY_MODE)
            { sBase = new ScopeGLTools.Scope_PHA(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.TRIAL_MODE)
            { sBase = new ScopeGLTools.Scope_Trial(ref GL_Display, ref HT_Data_Pub); sBase._HT_ID = Thread_id; }
            else System.Windows.Forms.MessageBox.Show("Trying to configure to a non-Existant configuration", "Modular Scope Display Error \n modeID: " + mode.ToString());
            // Runs whether or not a branch matched.
            GC.Collect();
        }

        /// <summary>
        /// Configuration index for RGB_PARADE_CIRCLES_MODE. The getter returns the stored value
        /// even when a different mode is active.
        /// </summary>
        public uint Config_RGBC { get { return iConfig_RGBC; }
            // The value is always stored first, so it survives mode switches and is reapplied by
            // ChangeScopeAdv when a Scope_RGBC is built later.
            set { iConfig_RGBC = value;
                // The null check comes before the mode check, so setting the property before any
                // scope exists only stores the value. It is pushed to the live scope only when
                // that scope reports RGB_PARADE_CIRCLES_MODE. Example: setting 3 while a waveform
                // scope is active stores 3 and calls nothing. A later ChangeScopeAdv to
                // RGB_PARADE_CIRCLES_MODE then calls SelectConfig(3).
                if(scope != null)
                    if (scope.ScopeOperationName == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_CIRCLES_MODE)
                        scope.SelectConfig(iConfig_RGBC);
            }
        }
        /// <summary>
        /// Configuration index for YUV_PARADE_CIRCLES_MODE, the mode built as Scope_YUVC.
        /// </summary>
        public uint Config_YUVC
        {
            get { return iConfig_YUVC; }
            set
            {
                // Stored even when the value cannot be applied right away.
                iConfig_YUVC = value;
                // Applied immediately only when a scope exists and its ScopeOperationName is
                // YUV_PARADE_CIRCLES_MODE. Otherwise ChangeScopeAdv applies it when that mode is
                // next built.
                if (scope != null)
                if (scope.ScopeOperationName == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_CIRCLES_MODE)
                    scope.SelectConfig(iConfig_YUVC);
            }
        }
        /// <summary>
        /// Configuration index for HORIZONTAL_MODE, the mode that builds Scope_HVTR.
        /// </summary>
        public uint Config_HVTR
        {
            get { return iConfig_HVTR; }
            set
            {
                // Kept for later reuse by ChangeScopeAdv whatever mode is active now.
                iConfig_HVTR = value;
                // Pushed to the scope only while HORIZONTAL_MODE is the active operation.
                if (scope != null)
                if (scope.ScopeOperationName == ScopeGLTools.ScopeBase.ScopeMode.HORIZONTAL_MODE)
                    scope.SelectConfig(iConfig_HVTR);
            }
        }
        /// <summary>
        /// Configuration index for W_OVERLAY_MODE, the mode that builds Scope_HWFM.
        /// </summary>
        public uint Config_HWFM
        {
            get { return iConfig_HWFM; }
            set
            {
                // Always stored, so switching into W_OVERLAY_MODE through ChangeScopeAdv picks it
                // up.
                iConfig_HWFM = value;
                // Applied right away only if the current scope reports W_OVERLAY_MODE.
                if (scope != null)
                if (scope.ScopeOperationName == ScopeGLTools.ScopeBase.ScopeMode.W_OVERLAY_MODE)
                    scope.SelectConfig(iConfig_HWFM);
            }
        }
        /// <summary>
        /// Configuration index for RGB_MODE, the mode that builds Scope_HRGB.
        /// </summary>
        public uint Config_HRGB
        {
            get { return iConfig_HRGB; }
            set
            {
                // Stored for ChangeScopeAdv, which passes it to SelectConfig when it builds a
                // Scope_HRGB.
                iConfig_HRGB = value;
                // Only an active RGB_MODE scope receives the new index immediately.
                if (scope != null)
                if (scope.ScopeOperationName == ScopeGLTools.ScopeBase.ScopeMode.RGB_MODE)
                    scope.SelectConfig(iConfig_HRGB);
            }
        }
        /// <summary>
        /// Configuration index for YUV_MODE, the mode that builds Scope_HYUV.
        /// </summary>
        public uint Config_HYUV
        {
            get { return iConfig_HYUV; }
            set
            {
                // Stored so the choice survives a switch to another mode and back through
                // ChangeScopeAdv.
                iConfig_HYUV = value;
                // Forwarded to SelectConfig only while the active scope reports YUV_MODE.
                if (scope != null)
                if (scope.ScopeOperationName == ScopeGLTools.ScopeBase.ScopeMode.YUV_MODE)
                    scope.SelectConfig(iConfig_HYUV);
            }
        }

        /// <summary>
        /// Replaces the active scope and fully prepares the new one. It first fills unset sizes,
        /// then builds the scope, initialises it with image or audio parameters, selects the mode's
        /// stored configuration, and finally makes the control's GL context current to set the
        /// projection. Missing values are read from the existing scope, which is dereferenced
        /// without a null check, so a scope must already be in place.
        /// </summary>
        public override void ChangeScopeAdv(ref OpenTK.GLControl GL_Display, ScopeGLTools.ScopeBase.ScopeMode mode = ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE)
        {
            // A zero field counts as unset and is filled once, after which it is never refreshed
            // here. Example: on the first call with a 640×480 control, winWidth becomes 640 and
            // winHeight 480. A later call after the control grows to 800×600 still uses 640×480,
            // because neither field is zero any more.
            if (winWidth == 0) winWidth = GL_Display.Size.Width;
            if (winHeight == 0) winHeight = GL_Display.Size.Height;
            // Image dimensions are copied from the scope being replaced. A zero there leaves the
            // field at zero and disables image Init below.
            if (ImgWidth == 0) ImgWidth = scope.Img_Width;
            if (ImgHeight == 0) ImgHeight = scope.Img_Hieght;
            // The four audio parameters are filled the same way. They are used only by the
            // audio-driven OSC, PPM and PHA branches.
            if (audSampleRate == 0) audSampleRate = scope.Aud_Sample;
            if (audBuffer == 0) audBuffer = scope.Aud_BufferLength;
            if (AudChannels == 0) AudChannels = scope.Aud_Channels;
            if (AudBitDepth == 0) AudBitDepth = scope.Aud_BitDepth;

            // Each video branch follows the same order: create the scope, tag it with Thread_id,
            // Init with the image size when it is known, then select the mode's stored
            // configuration. SelectConfig runs even when Init was skipped.
            if (mode == ScopeGLTools.ScopeBase.ScopeMode.WFM_OVERLAY_MODE)
            {
                // The new scope replaces sBase before Init and SelectConfig, so those calls act on
                // the new object, not the old one.
                sBase = new ScopeGLTools.Scope_WFM(ref GL_Display);
                sBase._HT_ID = Thread_id;
                // Init is called only when both dimensions are known. Example: ImgWidth 1920 with
                // ImgHeight 0 skips Init entirely, and the scope keeps its constructor state.
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // iConfig_WFM is inherited, not declared in this class. The base class's stored
                // index is reused for its own modes.
                sBase.SelectConfig(iConfig_WFM);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.VTR_OVERLAY_MODE)
            {
                sBase = new ScopeGLTools.Scope_VTR(ref GL_Display);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // Inherited stored configuration for VTR_OVERLAY_MODE.
                sBase.SelectConfig(iConfig_VTR);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_MODE)
            {
                sBase = new ScopeGLTools.Scope_RGB(ref GL_Display);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // Inherited stored configuration for RGB_PARADE_MODE.
                sBase.SelectConfig(iConfig_RGB);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_MODE)
            {
                sBase = new ScopeGLTools.Scope_YUV(ref GL_Display);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // Inherited stored configuration for YUV_PARADE_MODE.
                sBase.SelectConfig(iConfig_YUV);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HISTOGRAM_MODE)
            {
                sBase = new ScopeGLTools.Scope_HST(ref GL_Display);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // Inherited stored configuration for HISTOGRAM_MODE.
                sBase.SelectConfig(iConfig_HST);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_CIRCLES_MODE)
            {
                sBase = new Scope_RGBC(ref GL_Display);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // From here to YUV_MODE, the configuration comes from the fields declared in this
                // class and set through the Config_* properties.
                sBase.SelectConfig(iConfig_RGBC);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_CIRCLES_MODE)
            {
                sBase = new Scope_YUVC(ref GL_Display);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(iConfig_YUVC);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HORIZONTAL_MODE)
            {
                sBase = new Scope_HVTR(ref GL_Display);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // HORIZONTAL_MODE uses the Config_HVTR value.
                sBase.SelectConfig(iConfig_HVTR);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.W_OVERLAY_MODE)
            {
                sBase = new Scope_HWFM(ref GL_Display);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // W_OVERLAY_MODE uses the Config_HWFM value.
                sBase.SelectConfig(iConfig_HWFM);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_MODE)
            {
                sBase = new Scope_HRGB(ref GL_Display);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // RGB_MODE uses the Config_HRGB value.
                sBase.SelectConfig(iConfig_HRGB);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_MODE)
            {
                sBase = new Scope_HYUV(ref GL_Display);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // YUV_MODE uses the Config_HYUV value.
                sBase.SelectConfig(iConfig_HYUV);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE)
            {
                // In this overload Scope_Off gets no Init call at all. The publisher overload
                // below does initialise it with the image size.
                sBase = new ScopeGLTools.Scope_Off(ref GL_Display);
                sBase._HT_ID = Thread_id;
                // Modes without a stored index always select configuration 0.
                sBase.SelectConfig(0);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.OSC_OVERLAY_MODE)
            {
                // The audio-driven branches initialise from the four audio fields instead of the
                // image size.
                sBase = new ScopeGLTools.Scope_OSC(ref GL_Display);
                sBase._HT_ID = Thread_id;
                // All four audio values must be non-zero. Example: 48000 Hz, 2 channels and 16
                // bits with a buffer of 0 skips Init, because one zero is enough to fail the test.
                if (audSampleRate != 0 && AudChannels != 0 && AudBitDepth != 0 && audBuffer != 0)
                    sBase.Init(audSampleRate, AudChannels, AudBitDepth, audBuffer);
                // Fixed configuration 0 regardless of any stored index.
                sBase.SelectConfig(0);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PARTICLE_OVERLAY_MODE)
            {
                sBase = new ScopeGLTools.Scope_PPM(ref GL_Display);
                sBase._HT_ID = Thread_id;
                // Same all-or-nothing audio test as the oscilloscope branch.
                if (audSampleRate != 0 && AudChannels != 0 && AudBitDepth != 0 && audBuffer != 0)
                    sBase.Init(audSampleRate, AudChannels, AudBitDepth, audBuffer);
                sBase.SelectConfig(0);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PHASE_OVERLAY_MODE)
            {
                sBase = new ScopeGLTools.Scope_PHA(ref GL_Display);
                sBase._HT_ID = Thread_id;
                // Same audio Init guard. A single unset parameter skips initialisation.
                if (audSampleRate != 0 && AudChannels != 0 && AudBitDepth != 0 && audBuffer != 0)
                    sBase.Init(audSampleRate, AudChannels, AudBitDepth, audBuffer);
                sBase.SelectConfig(0);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.TRIAL_MODE)
            {
                sBase = new ScopeGLTools.Scope_Trial(ref GL_Display);
                sBase._HT_ID = Thread_id;
                // The trial scope is initialised from the image size, like the video modes.
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(0);
            }
            else
            {
                // Unknown mode: a message box is shown, and sBase has not been replaced at this
                // point.
                System.Windows.Forms.MessageBox.Show("Trying to configure to a non-Existant configuration", "Modular Scope Display Error \n modeID: " + mode.ToString());
                // Returning here skips MakeCurrent, SetupProjection and GC.Collect. This matters
                // because nothing new needs projection setup, and the old scope is still in place.
                return;
            }
            // The projection setup that follows issues GL calls, so the new scope's control
            // context is made current on this thread first.
            sBase.GlControl.MakeCurrent();
            // Uses the window size captured at the start, not the control's current size, once
            // those fields are non-zero.
            sBase.SetupProjection(winWidth, winHeight);
            // Reached only after a scope was built, so the replaced scope can be collected now.
            GC.Collect();
        }
        /// <summary>
        /// Publisher overload of ChangeScopeAdv. The order of steps is the same, and each scope
        /// constructor also receives HT_Data_Pub by ref. The one branch that differs from the other
        /// overload is NO_OVERLAY_MODE, which is initialised with the image size here.
        /// </summary>
        public override void ChangeScopeAdv(ref OpenTK.GLControl GL_Display, ref PreData_Publisher HT_Data_Pub, ScopeGLTools.ScopeBase.ScopeMode mode = ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE)
        {
            // Same zero-means-unset filling as the other overload. The image and audio values are
            // read from the current scope, which must therefore already exist.
            if (winWidth == 0) winWidth = GL_Display.Size.Width;
            if (winHeight == 0) winHeight = GL_Display.Size.Height;
            if (ImgWidth == 0) ImgWidth = scope.Img_Width;
            if (ImgHeight == 0) ImgHeight = scope.Img_Hieght;
            if (audSampleRate == 0) audSampleRate = scope.Aud_Sample;
            if (audBuffer == 0) audBuffer = scope.Aud_BufferLength;
            if (AudChannels == 0) AudChannels = scope.Aud_Channels;
            if (AudBitDepth == 0) AudBitDepth = scope.Aud_BitDepth;

            // Video branches follow the create, tag, conditional Init, SelectConfig order, with
            // the publisher passed to each constructor.
            if (mode == ScopeGLTools.ScopeBase.ScopeMode.WFM_OVERLAY_MODE)
            {
                sBase = new ScopeGLTools.Scope_WFM(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                // Skipped unless both image dimensions are non-zero.
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // Inherited waveform configuration index, as in the other overload.
                sBase.SelectConfig(iConfig_WFM);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.VTR_OVERLAY_MODE)
            {
                sBase = new ScopeGLTools.Scope_VTR(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(iConfig_VTR);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_MODE)
            {
                sBase = new ScopeGLTools.Scope_RGB(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(iConfig_RGB);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_MODE)
            {
                sBase = new ScopeGLTools.Scope_YUV(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(iConfig_YUV);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HISTOGRAM_MODE)
            {
                sBase = new ScopeGLTools.Scope_HST(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(iConfig_HST);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_PARADE_CIRCLES_MODE)
            {
                sBase = new Scope_RGBC(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // The class's own Config_* fields supply the index from here to YUV_MODE.
                sBase.SelectConfig(iConfig_RGBC);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_PARADE_CIRCLES_MODE)
            {
                sBase = new Scope_YUVC(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(iConfig_YUVC);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.HORIZONTAL_MODE)
            {
                sBase = new Scope_HVTR(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(iConfig_HVTR);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.W_OVERLAY_MODE)
            {
                sBase = new Scope_HWFM(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(iConfig_HWFM);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.RGB_MODE)
            {
                sBase = new Scope_HRGB(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(iConfig_HRGB);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.YUV_MODE)
            {
                sBase = new Scope_HYUV(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(iConfig_HYUV);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.NO_OVERLAY_MODE)
            {
                // In this overload Scope_Off is created with the publisher.
                sBase = new ScopeGLTools.Scope_Off(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                // Unlike the overload without a publisher, this branch calls Init when the image
                // size is known.
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                // Configuration stays fixed at 0 for this mode.
                sBase.SelectConfig(0);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.OSC_OVERLAY_MODE)
            {
                sBase = new ScopeGLTools.Scope_OSC(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                // Audio Init needs sample rate, channels, bit depth and buffer length all
                // non-zero.
                if (audSampleRate != 0 && AudChannels != 0 && AudBitDepth != 0 && audBuffer != 0)
                    sBase.Init(audSampleRate, AudChannels, AudBitDepth, audBuffer);
                sBase.SelectConfig(0);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PARTICLE_OVERLAY_MODE)
            {
                sBase = new ScopeGLTools.Scope_PPM(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                // Same audio guard as the oscilloscope branch.
                if (audSampleRate != 0 && AudChannels != 0 && AudBitDepth != 0 && audBuffer != 0)
                    sBase.Init(audSampleRate, AudChannels, AudBitDepth, audBuffer);
                sBase.SelectConfig(0);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.PHASE_OVERLAY_MODE)
            {
                sBase = new ScopeGLTools.Scope_PHA(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                // Same audio guard. Any zero leaves the phase scope uninitialised.
                if (audSampleRate != 0 && AudChannels != 0 && AudBitDepth != 0 && audBuffer != 0)
                    sBase.Init(audSampleRate, AudChannels, AudBitDepth, audBuffer);
                sBase.SelectConfig(0);
            }
            else if (mode == ScopeGLTools.ScopeBase.ScopeMode.TRIAL_MODE)
            {
                sBase = new ScopeGLTools.Scope_Trial(ref GL_Display, ref HT_Data_Pub);
                sBase._HT_ID = Thread_id;
                // Trial mode is initialised from the image size.
                if ((ImgWidth != 0) && (ImgHeight != 0))
                    sBase.Init(ImgWidth, ImgHeight);
                sBase.SelectConfig(0);
            }
            else
            {
                // Unrecognised mode: only a message box is shown, and the previous scope remains
                // in sBase.
                System.Windows.Forms.MessageBox.Show("Trying to configure to a non-Existant configuration", "Modular Scope Display Error \n modeID: " + mode.ToString());
                // The early return prevents projection setup and collection from running.
                return;
            }
            // Makes the new scope's GL context current before its projection is configured.
            sBase.GlControl.MakeCurrent();
            // Sets the projection from the window size captured on the first call that found
            // winWidth and winHeight at zero.
            sBase.SetupProjection(winWidth, winHeight);
            // Forces a collection so that the scope this call replaced can be reclaimed now.
            GC.Collect();
        }
    }
}
