using System;
using OpenTK.Graphics.OpenGL;

namespace ScopeGLTools
{
    /// <summary>
    /// Draws numbers as line segments (seven-segment digits) in scope space, with no textures, no
    /// vertex buffers and no change of the modelview matrix: written from its callers (the 3D scopes' labels).
    /// </summary>
    public class VectorText
    {
        public enum renderAlignment
        {
            Left,           // the text ends at x
            right,          // the text starts at x
            MIDDLE_LEFT     // the text ends at x, centred on y
        }

        // segments a-g of each digit: bit 0 = a (top) ... bit 6 = g (middle)
        private static readonly int[] Segments = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F };

        private float charHeight;
        private float charWidth;
        private float z;
        private float red = 1f, green = 1f, blue = 1f;

        public VectorText(float windowWidth, float windowHeight, float z)
        {
            charHeight = windowHeight / 40f;
            charWidth = charHeight * 0.6f;
            this.z = z;
        }

        public void SetColor(float r, float g, float b)
        {
            red = r;
            green = g;
            blue = b;
        }

        public void RenderIntValue(int value, float x, float y, renderAlignment alignment)
        {
            string text = value.ToString();
            float advance = charWidth * 1.5f;
            float width = text.Length * advance;
            if (alignment != renderAlignment.right)
                x -= width;
            if (alignment == renderAlignment.MIDDLE_LEFT)
                y -= charHeight / 2f;

            GL.Color3(red, green, blue);
            GL.Begin(PrimitiveType.Lines);
            foreach (char c in text)
            {
                if (c == '-')
                    Segment(x, y, 6);
                else
                    for (int s = 0; s < 7; s++)
                        if ((Segments[c - '0'] & (1 << s)) != 0)
                            Segment(x, y, s);
                x += advance;
            }
            GL.End();
        }

        private void Segment(float x, float y, int s)
        {
            float w = charWidth, h = charHeight, m = charHeight / 2f;
            switch (s)
            {
                case 0: Line(x, y + h, x + w, y + h); break;
                case 1: Line(x + w, y + h, x + w, y + m); break;
                case 2: Line(x + w, y + m, x + w, y); break;
                case 3: Line(x, y, x + w, y); break;
                case 4: Line(x, y, x, y + m); break;
                case 5: Line(x, y + m, x, y + h); break;
                default: Line(x, y + m, x + w, y + m); break;
            }
        }

        private void Line(float x1, float y1, float x2, float y2)
        {
            GL.Vertex3(x1, y1, z);
            GL.Vertex3(x2, y2, z);
        }
    }
}
