// Stand-in for the third-party control library: written from PanelOptions' designer calls alone.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ControlLibrary
{
    public enum Corner
    {
        None,
        Bottom_Right,
        All_Left
    }

    public enum ImagePosition
    {
        Center
    }

    /// <summary>
    /// Panel that paints its Colors as a gradient inside a rectangle whose Corners are rounded
    /// when Rounded, outlined in BorderColor when Border. The image and padding properties are
    /// kept but draw nothing.
    /// </summary>
    public class AlphaGradientPanel : Panel
    {
        private Collection<ColorWithAlpha> _colors = new Collection<ColorWithAlpha>();

        public AlphaGradientPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Collection<ColorWithAlpha> Colors
        {
            get { return _colors; }
        }

        public bool Border { get; set; }
        public Color BorderColor { get; set; }
        public int CornerRadius { get; set; }
        public Corner Corners { get; set; }
        public bool Rounded { get; set; }
        public bool Gradient { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Padding ContentPadding { get; set; }
        public float GradientOffset { get; set; }
        public Size GradientSize { get; set; }
        public WrapMode GradientWrapMode { get; set; }
        public bool Grayscale { get; set; }
        public Image Image { get; set; }
        public byte ImageAlpha { get; set; }
        public Padding ImagePadding { get; set; }
        public ImagePosition ImagePosition { get; set; }
        public Size ImageSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath outline = Outline(bounds))
            {
                if (_colors.Count > 0)
                {
                    using (Brush fill = Fill(bounds))
                    {
                        e.Graphics.FillPath(fill, outline);
                    }
                }
                if (Border)
                {
                    using (Pen pen = new Pen(BorderColor))
                    {
                        e.Graphics.DrawPath(pen, outline);
                    }
                }
            }
        }

        private Brush Fill(Rectangle bounds)
        {
            if (!Gradient || _colors.Count < 2)
            {
                return new SolidBrush(Color.FromArgb(_colors[0].Alpha, _colors[0].Color));
            }
            ColorBlend blend = new ColorBlend(_colors.Count);
            for (int i = 0; i < _colors.Count; i++)
            {
                blend.Colors[i] = Color.FromArgb(_colors[i].Alpha, _colors[i].Color);
                blend.Positions[i] = (float)i / (_colors.Count - 1);
            }
            LinearGradientBrush brush = new LinearGradientBrush(bounds, blend.Colors[0], blend.Colors[_colors.Count - 1], GradientMode);
            brush.InterpolationColors = blend;
            return brush;
        }

        /// <summary>
        /// The rectangle clockwise from the top left, each corner an arc or a point.
        /// </summary>
        private GraphicsPath Outline(Rectangle r)
        {
            int d = Math.Min(2 * CornerRadius, Math.Min(r.Width, r.Height));
            bool left = Rounded && d > 0 && Corners == Corner.All_Left;
            bool bottom_right = Rounded && d > 0 && Corners == Corner.Bottom_Right;
            GraphicsPath path = new GraphicsPath();
            AddCorner(path, left, new Rectangle(r.Left, r.Top, d, d), 180, new Point(r.Left, r.Top));
            path.AddLine(new Point(r.Right, r.Top), new Point(r.Right, r.Top));
            AddCorner(path, bottom_right, new Rectangle(r.Right - d, r.Bottom - d, d, d), 0, new Point(r.Right, r.Bottom));
            AddCorner(path, left, new Rectangle(r.Left, r.Bottom - d, d, d), 90, new Point(r.Left, r.Bottom));
            path.CloseFigure();
            return path;
        }

        private static void AddCorner(GraphicsPath path, bool round, Rectangle arc, float start, Point corner)
        {
            if (round)
            {
                path.AddArc(arc, start, 90);
            }
            else
            {
                path.AddLine(corner, corner);
            }
        }
    }
}
