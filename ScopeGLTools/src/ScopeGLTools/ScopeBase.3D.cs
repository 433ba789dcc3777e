using System;
using OpenTK.Graphics.OpenGL;

namespace ScopeGLTools
{
    // Members of ScopeBase that the 3D scopes (036) and the newer scopes here call: written from their callers.
    public abstract partial class ScopeBase
    {
        // Data read modes (bits 13-16): byte orders of raw frames; YUV8801 is the constructors' default config.
        public const uint GL_DRM_RGB888 = GL_DRM_RGB_PNT;
        public const uint GL_DRM_RGB24 = GL_DRM_RGB_PNT;
        public const uint GL_DRM_BGR888 = GL_DRM_BGR_PNT;
        public const uint GL_DRM_BGR24 = GL_DRM_BGR_PNT;
        public const uint GL_DRM_RGBA8888 = GL_DRM_RGBA_PNT;
        public const uint GL_DRM_RGBA32 = GL_DRM_RGBA_PNT;
        public const uint GL_DRM_BGRA8888 = GL_DRM_BGRA_PNT;
        public const uint GL_DRM_BGRA32 = GL_DRM_BGRA_PNT;
        public const uint GL_DRM_ARGB32 = (0x7000);
        public const uint GL_DRM_YUV8801 = (8801);
        // RGB parade layout (bits 11-12): three columns, one overlay, four columns with luma (4 vertices a pixel)
        public const uint GL_RGB_SPC = (0x0C00);
        public const uint GL_RGB_SEPERATE = GL_LAC_RGB_TRI;
        public const uint GL_RGB_SINGLE = GL_LAC_RGB_BLEND;
        public const uint GL_RGB_SEPERATE_LUM = GL_LAC_RGB_QUAD;
        public const uint GL_OME_ALPHA = GL_LAC_RGB_QUAD;
        public const uint GL_CBF_AA = (0x10000);   // blending, above the 16 config bits
        // the same fields under the names the 3D scopes use
        public const uint HT_SOURCE_MASK = GL_DRM_FLAG;
        public const uint HT_IN_BITMAP = GL_DRM_BMP;
        public const uint HT_GRATICULE_MASK = GL_LAC_RGB;
        public const uint HT_GRATICULE_PER = GL_LAC_PER;
        public const uint HT_GRATICULE_IRE = GL_LAC_IRE;
        public const uint HT_GRATICULE_RGB = GL_LAC_RGB;
        public const uint HT_Poly_Dot3D = (0x0400);   // each bin also gets a line down to its base
        public const uint HT_Poly_Line3D = (0x0800);

        // Config of the audio scopes
        [Flags]
        public enum Config : uint
        {
            Default = 0,
            ShowDots = GL_LAC_OSC_LIN,
            EnableAlpha = GL_CBF_AA
        }

        protected bool b_Is3DScope;
        protected float f_3DRotX;
        protected float f_3DRotY;
        protected float f_3DRotZ;

        public virtual float ScopeRotationX(float X_Rot)
        {
            f_3DRotX = X_Rot;
            return f_3DRotX;
        }

        public virtual float ScopeRotationY(float Y_Rot)
        {
            f_3DRotY = Y_Rot;
            return f_3DRotY;
        }

        public virtual float ScopeRotationZ(float Z_Rot)
        {
            f_3DRotZ = Z_Rot;
            return f_3DRotZ;
        }

        public void gluDisk(double radius, uint slices, double z)
        {
            GL.PushMatrix();
            GL.Translate(0.0, 0.0, z);
            gluDisk(radius, slices);
            GL.PopMatrix();
        }

        protected void gluPartialDisk(float radius, uint slices, double start_ang, double sweep_angle, float z)
        {
            GL.PushMatrix();
            GL.Translate(0.0f, 0.0f, z);
            gluPartialDisk(radius, slices, start_ang, sweep_angle);
            GL.PopMatrix();
        }

        public ScopeMode ScopeFunctionName
        {
            set { Tool = value; }
        }

        public float Win_Height
        {
            get { return m_windowHeight; }
        }

        public uint Aud_BufferLength
        {
            get { return BufferLength; }
        }

        public ScopeMode ScopeOperationName
        {
            get { return Tool; }
        }
    }
}
