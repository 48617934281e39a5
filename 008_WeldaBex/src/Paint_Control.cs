using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaBex
{
    /// <summary>
    /// The drawing strip of PictureEditorForm. Dragging with the left button lays square marks
    /// (paint records) of side font in BrushColor; X1..X2 is the horizontal extent of what was
    /// drawn. A guide line at two thirds of the strip height shows where to write; it is left
    /// out of the drawing while flag is set.
    /// </summary>
    public class Paint_Control : UserControl
    {
        public int X1 = 0;
        public int X2 = 0;
        public bool flag = false;
        public int cc = 0;
        public int font = 6;
        public Color BrushColor = Color.Black;

        private List<paint> strokes = new List<paint>();
        private Size guide = Size.Empty;

        public Paint_Control()
        {
            DoubleBuffered = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            AddStroke(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            AddStroke(e);
        }

        private void AddStroke(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            paint p = new paint(e.X - font / 2, e.Y - font / 2, font, BrushColor, cc++);
            strokes.Add(p);
            if (p.rec.Left < X1)
                X1 = p.rec.Left;
            if (p.rec.Right > X2)
                X2 = p.rec.Right;
            Invalidate(p.rec);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!flag && guide != Size.Empty)
                e.Graphics.DrawLine(Pens.LightGray, 0, guide.Height * 2 / 3, guide.Width, guide.Height * 2 / 3);
            foreach (paint p in strokes)
                using (SolidBrush brush = new SolidBrush(p.colorST))
                    e.Graphics.FillRectangle(brush, p.rec);
        }

        public void Paint_Control_Clean()
        {
            strokes.Clear();
            cc = 0;
            Invalidate();
        }

        /// <summary>
        /// Shows the guide line of a strip width x height.
        /// </summary>
        public void drawline(int width, int height)
        {
            flag = false;
            guide = new Size(width, height);
            Invalidate();
        }

        /// <summary>
        /// Removes the guide line of a strip width x height, if it is the one shown.
        /// </summary>
        public void drawlineclear(int width, int height)
        {
            if (guide.Height == height)
                guide = Size.Empty;
            Invalidate();
        }
    }
}
