// Stand-in for the Microsoft.Tools.Graphs library, which no package registry serves.
// It holds only the members that MoneyControlDesktop's GraphHelper (MoneyGraphs) calls, and draws
// real pie slices and bars from the values it is given with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Microsoft.Tools.Graphs
{
    public enum Alignment
    {
        Horizontal,
        Vertical
    }

    public abstract class Graph
    {
        protected Graph(Size size)
        {
            Size = size;
        }

        public Size Size { get; private set; }
        public Color Color { get; set; }
        public Color ColorGradient { get; set; }

        internal abstract void Draw(Graphics graphics);

        internal void DrawBackground(Graphics graphics)
        {
            var area = new Rectangle(Point.Empty, Size);
            using (var brush = new LinearGradientBrush(area, Color, ColorGradient, LinearGradientMode.Vertical))
                graphics.FillRectangle(brush, area);
        }
    }

    public static class GraphRenderer
    {
        public static Image DrawGraph(Graph graph)
        {
            var image = new Bitmap(Math.Max(1, graph.Size.Width), Math.Max(1, graph.Size.Height));
            using (var graphics = Graphics.FromImage(image))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graph.DrawBackground(graphics);
                graph.Draw(graphics);
            }
            return image;
        }
    }

    public class Slice
    {
        public Slice(double value, Color color, string text)
        {
            Value = value;
            Color = color;
            Text = text;
        }

        public double Value { get; private set; }
        public Color Color { get; private set; }
        public string Text { get; private set; }
    }
}

namespace Microsoft.Tools.Graphs.Legends
{
    public class LegendEntry
    {
        public LegendEntry(Color color, string text)
        {
            Color = color;
            Text = text;
        }

        public Color Color { get; private set; }
        public string Text { get; private set; }
    }

    public class LegendEntryCollection : List<LegendEntry>
    {
    }

    public class Legend
    {
        public Legend(int width, int height)
        {
            Size = new Size(width, height);
        }

        public Size Size { get; private set; }
        public LegendEntryCollection LegendEntryCollection { get; set; }
    }
}

namespace Microsoft.Tools.Graphs.Pies
{
    public class PieSlice : Slice
    {
        public PieSlice(double value, Color color, string text) : base(value, color, text)
        {
        }
    }

    public class PieGraph : Graph
    {
        public PieGraph(Size size) : base(size)
        {
            Slices = new List<PieSlice>();
        }

        public List<PieSlice> Slices { get; private set; }

        internal override void Draw(Graphics graphics)
        {
            double total = Slices.Sum(s => Math.Abs(s.Value));
            int diameter = Math.Max(1, Math.Min(Size.Width / 2, Size.Height) - 20);
            var pie = new Rectangle(10, (Size.Height - diameter) / 2, diameter, diameter);
            float start = -90f;
            int line = 0;
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                foreach (var slice in Slices)
                {
                    float sweep = total > 0 ? (float)(360d * Math.Abs(slice.Value) / total) : 0f;
                    using (var brush = new SolidBrush(slice.Color))
                    {
                        if (sweep > 0)
                            graphics.FillPie(brush, pie, start, sweep);
                        var y = 10 + line++ * 16;
                        graphics.FillRectangle(brush, pie.Right + 20, y, 10, 10);
                    }
                    graphics.DrawString(slice.Text, font, Brushes.Black, pie.Right + 35, 10 + (line - 1) * 16 - 2);
                    start += sweep;
                }
            }
            graphics.DrawEllipse(Pens.Gray, pie);
        }
    }
}

namespace Microsoft.Tools.Graphs.Bars
{
    public class BarSlice : Slice
    {
        public BarSlice(double value, Color color, string text) : base(value, color, text)
        {
        }
    }

    public class BarSliceCollection : List<BarSlice>
    {
    }

    public class BarGraph : Graph
    {
        public BarGraph(Size size) : base(size)
        {
            BarSliceCollection = new BarSliceCollection();
        }

        public int MarginForTextOnAxis { get; set; }
        public BarSliceCollection BarSliceCollection { get; set; }
        public Alignment Alignment { get; set; }

        internal override void Draw(Graphics graphics)
        {
            var slices = BarSliceCollection;
            if (slices.Count == 0)
                return;
            double max = Math.Max(slices.Max(s => Math.Abs(s.Value)), 1d);
            int margin = MarginForTextOnAxis;
            int length = (Alignment == Alignment.Vertical ? Size.Width : Size.Height) - margin - 10;
            int extent = (Alignment == Alignment.Vertical ? Size.Height : Size.Width) - margin - 10;
            int step = Math.Max(1, length / slices.Count);
            using (var font = new Font(FontFamily.GenericSansSerif, 7f))
            {
                for (int i = 0; i < slices.Count; i++)
                {
                    int bar = (int)(extent * Math.Abs(slices[i].Value) / max);
                    int offset = margin + i * step + step / 6;
                    Rectangle rectangle = Alignment == Alignment.Vertical
                        ? new Rectangle(offset, Size.Height - margin - bar, step * 2 / 3, bar)
                        : new Rectangle(margin, offset, bar, step * 2 / 3);
                    using (var brush = new SolidBrush(slices[i].Color))
                        graphics.FillRectangle(brush, rectangle);
                    graphics.DrawRectangle(Pens.Gray, rectangle);
                    var text = new PointF(Alignment == Alignment.Vertical ? offset : 2, Alignment == Alignment.Vertical ? Size.Height - margin + 2 : offset);
                    graphics.DrawString(slices[i].Text, font, Brushes.Black, text);
                }
            }
            if (Alignment == Alignment.Vertical)
                graphics.DrawLine(Pens.Black, margin, Size.Height - margin, Size.Width - 5, Size.Height - margin);
            else
                graphics.DrawLine(Pens.Black, margin, 5, margin, Size.Height - 5);
        }
    }
}
