// Stand-in for the third-party control library: written from PanelOptions' designer calls alone.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// One colour of an AlphaGradientPanel; a change of Color or Alpha repaints Parent.
    /// </summary>
    public class ColorWithAlpha
    {
        private Color _color;
        private int _alpha = 255;

        public Control Parent { get; set; }

        public Color Color
        {
            get { return _color; }
            set { _color = value; Repaint(); }
        }

        public int Alpha
        {
            get { return _alpha; }
            set { _alpha = value; Repaint(); }
        }

        private void Repaint()
        {
            if (Parent != null)
            {
                Parent.Invalidate();
            }
        }
    }
}
