using System;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace ScopeGLTools
{
    // Members of ScopeBase that the 3D scopes (036) and the newer scopes here call: written from their callers.
    public abstract partial class ScopeBase
    {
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

        public ScopeMode ScopeFunctionName
        {
            set { Tool = value; }
        }

        public ScopeMode ScopeOperationName
        {
            get { return Tool; }
        }
    }
}
