// STAND-IN for the meter control (CSTSOFT.Win.MeterComponent), a renderer that cannot be had here.
// It holds only the members frmMain sets, reads or calls. Meter paints its items plainly: a plain
// fill stands for the gradients, and properties that only style are plain auto-properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CSTSOFT.Win.MeterComponent
{
    public enum Alignment
    {
        BottomLeft
    }

    public enum BorderShape
    {
        Circle
    }

    public class MeterItem : Component
    {
        public MeterItem(IContainer container)
        {
            container.Add(this);
        }

        public Color BorderColor { get; set; }
        public Color FillStartColor { get; set; }
        public Color FillEndColor { get; set; }
    }

    public class AnnularItem : MeterItem
    {
        public AnnularItem(IContainer container) : base(container) { }

        public double Radius { get; set; }
        public double StartAngle { get; set; }
        public double SpanAngle { get; set; }
    }

    public class CaptionItem : MeterItem
    {
        public CaptionItem(IContainer container) : base(container) { }

        public Alignment AlignMode { get; set; }
        public Color BackFillStartColor { get; set; }
        public Color BackFillEndColor { get; set; }
        public Color Color { get; set; }
        public Font Font { get; set; }
        public string Text { get; set; }
    }

    public class HandItem : MeterItem
    {
        public HandItem(IContainer container) : base(container) { }

        public double Value { get; set; }
        public double Max { get; set; }
        public double StartAngle { get; set; }
        public double SpanAngle { get; set; }
        public Color DigitalColor { get; set; }
        public Font DigitalFont { get; set; }
        public string DigitalFormat { get; set; }
        public bool DigitalVisible { get; set; }
        public double DigitalY { get; set; }
        public Color PictureTransColor { get; set; }
        public Color RotorFillStartColor { get; set; }
        public Color RotorFillEndColor { get; set; }
        public Color RotorPictureTransColor { get; set; }
    }

    public class PanelItem : MeterItem
    {
        public PanelItem(IContainer container) : base(container) { }

        public Color BackPictureTransColor { get; set; }
        public Color BorderFillStartColor { get; set; }
        public Color BorderFillEndColor { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class TicItem : MeterItem
    {
        public TicItem(IContainer container) : base(container) { }

        public double Max { get; set; }
        public int Num { get; set; }
        public Color NumberColor { get; set; }
        public Font NumberFont { get; set; }
        public double NumberRadius { get; set; }
        public double Radius { get; set; }
        public double StartAngle { get; set; }
        public double SpanAngle { get; set; }
    }

    public class Meter : Control
    {
        public Meter()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Annulars = new List<AnnularItem>();
            Captions = new List<CaptionItem>();
            Hands = new List<HandItem>();
            Panels = new List<PanelItem>();
            Tics = new List<TicItem>();
        }

        public List<AnnularItem> Annulars { get; private set; }
        public List<CaptionItem> Captions { get; private set; }
        public List<HandItem> Hands { get; private set; }
        public List<PanelItem> Panels { get; private set; }
        public List<TicItem> Tics { get; private set; }
        public Color BackFillStartColor { get; set; }
        public Color BackFillEndColor { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderLight { get; set; }
        public Color BorderShadow { get; set; }
        public BorderShape BorderShape { get; set; }
        public int OutLineWidth { get; set; }

        // Point at a fraction of the dial's radius, at an angle in degrees clockwise from 3 o'clock.
        PointF OnDial(double radius, double angle)
        {
            double r = radius * Math.Min(ClientSize.Width, ClientSize.Height) / 2;
            double a = angle * Math.PI / 180;
            return new PointF((float)(ClientSize.Width / 2 + r * Math.Cos(a)), (float)(ClientSize.Height / 2 + r * Math.Sin(a)));
        }

        static void DrawCentred(Graphics g, string text, Font font, Color color, PointF at)
        {
            SizeF size = g.MeasureString(text, font);
            using (Brush brush = new SolidBrush(color))
                g.DrawString(text, font, brush, at.X - size.Width / 2, at.Y - size.Height / 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.Clear(BackFillStartColor);
            int side = Math.Min(ClientSize.Width, ClientSize.Height);
            using (Pen border = new Pen(BorderColor, Math.Max(1, OutLineWidth)))
                g.DrawEllipse(border, OutLineWidth / 2, OutLineWidth / 2, side - OutLineWidth, side - OutLineWidth);
            foreach (PanelItem p in Panels)
                using (Brush fill = new SolidBrush(p.FillStartColor))
                    g.FillEllipse(fill, p.Left, p.Top, p.Width, p.Height);
            foreach (AnnularItem a in Annulars)
            {
                float r = (float)(a.Radius * side / 2);
                using (Pen pen = new Pen(a.FillEndColor, 2))
                    g.DrawArc(pen, ClientSize.Width / 2 - r, ClientSize.Height / 2 - r, 2 * r, 2 * r, (float)a.StartAngle, (float)a.SpanAngle);
            }
            foreach (TicItem t in Tics)
            {
                for (int i = 0; i <= t.Num && t.Num > 0; i++)
                {
                    double angle = t.StartAngle + t.SpanAngle * i / t.Num;
                    using (Pen pen = new Pen(t.BorderColor, 2))
                        g.DrawLine(pen, OnDial(t.Radius, angle), OnDial(t.Radius - 0.1, angle));
                    if (t.NumberFont != null)
                        DrawCentred(g, (t.Max * i / t.Num).ToString("0"), t.NumberFont, t.NumberColor, OnDial(t.NumberRadius + 0.12, angle));
                }
            }
            foreach (CaptionItem c in Captions)
                if (c.Font != null && c.Text != null)
                    using (Brush brush = new SolidBrush(c.Color))
                        g.DrawString(c.Text, c.Font, brush, 2, ClientSize.Height - g.MeasureString(c.Text, c.Font).Height - 2);
            foreach (HandItem h in Hands)
            {
                double share = (h.Max > 0) ? Math.Max(0, Math.Min(1, h.Value / h.Max)) : 0;
                using (Pen pen = new Pen(h.FillStartColor, 3))
                    g.DrawLine(pen, OnDial(0, 0), OnDial(0.8, h.StartAngle + h.SpanAngle * share));
                if (h.DigitalVisible && h.DigitalFont != null)
                    DrawCentred(g, h.Value.ToString(h.DigitalFormat), h.DigitalFont, h.DigitalColor, new PointF(ClientSize.Width / 2, (float)(h.DigitalY * ClientSize.Height)));
            }
        }
    }
}
