// Stand-in for RadChart, a renderer: it draws the items of its first series as a simple pie with their
// labels, and Save writes that picture. Appearance settings only keep their value.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.Charting;
using Telerik.Charting.Styles;

namespace Telerik.Charting.Styles
{
    public enum FillType { Solid, Gradient, Hatch, Image }

    public enum AutoTextWrap { Auto, True, False }

    public enum UnitType { Pixel, Percentage }

    public struct Unit
    {
        public Unit(double value, UnitType type)
        {
            Value = value;
            Type = type;
        }

        public double Value { get; private set; }

        public UnitType Type { get; private set; }
    }

    public class FillStyle
    {
        public FillType FillType { get; set; }

        public Color MainColor { get; set; }

        public Color SecondColor { get; set; }

        public bool GammaCorrection { get; set; }
    }

    public class BorderStyle
    {
        public bool Visible { get; set; }
    }

    public class Dimensions
    {
        public Unit Width { get; set; }
    }

    public class LabelConnectorStyle
    {
        public bool Visible { get; set; }

        public Color Color { get; set; }

        public DashStyle PenStyle { get; set; }

        public LineCap StartCap { get; set; }

        public LineCap EndCap { get; set; }
    }

    public class StyleSeriesItemLabel
    {
        public enum ItemLabelLocation { Auto, Inside, Outside }

        public LabelConnectorStyle LabelConnectorStyle { get; } = new LabelConnectorStyle();

        public ItemLabelLocation LabelLocation { get; set; }
    }

    public class StyleTextBlock
    {
        public AutoTextWrap AutoTextWrap { get; set; }

        public BorderStyle Border { get; } = new BorderStyle();

        public Dimensions Dimensions { get; } = new Dimensions();

        public FillStyle FillStyle { get; } = new FillStyle();
    }

    public class TextProperties
    {
        public Color Color { get; set; }
    }

    public class TextAppearance
    {
        public TextProperties TextProperties { get; } = new TextProperties();
    }

    public class StyleSeries
    {
        public TextAppearance TextAppearance { get; } = new TextAppearance();

        public bool ShowLabelConnectors { get; set; }

        public StyleSeriesItemLabel LabelAppearance { get; } = new StyleSeriesItemLabel();
    }

    public class StyleSeriesItem
    {
        public FillStyle FillStyle { get; } = new FillStyle();

        public bool Exploded { get; set; }
    }

    public class StylePlotArea
    {
        public FillStyle FillStyle { get; } = new FillStyle();

        public BorderStyle Border { get; } = new BorderStyle();
    }
}

namespace Telerik.Charting
{
    public enum ChartSeriesType { Bar, Line, Pie, Area, Point }

    public class TextBlock
    {
        public string Text { get; set; }

        public StyleTextBlock Appearance { get; } = new StyleTextBlock();
    }

    public class ChartSeriesItemLabel
    {
        public bool Visible { get; set; }

        public StyleSeriesItemLabel Appearance { get; } = new StyleSeriesItemLabel();

        public TextBlock TextBlock { get; } = new TextBlock();
    }

    public class ChartSeriesItem
    {
        public ChartSeriesItem(double value, string label)
        {
            YValue = value;
            Label.TextBlock.Text = label;
        }

        public double YValue { get; set; }

        public ChartSeriesItemLabel Label { get; } = new ChartSeriesItemLabel();

        public StyleSeriesItem Appearance { get; } = new StyleSeriesItem();
    }

    public class ChartSeries
    {
        public string Name { get; set; }

        public ChartSeriesType Type { get; set; }

        public List<ChartSeriesItem> Items { get; } = new List<ChartSeriesItem>();

        public StyleSeries Appearance { get; } = new StyleSeries();

        public void SetExplodes(bool[] explodes)
        {
            for (int i = 0; i < explodes.Length && i < Items.Count; i++)
                Items[i].Appearance.Exploded = explodes[i];
        }

        public void AddItem(List<ChartSeriesItem> items)
        {
            Items.AddRange(items);
        }
    }

    public class ChartTitle
    {
        public TextBlock TextBlock { get; } = new TextBlock();
    }

    public class ChartPlotArea
    {
        public StylePlotArea Appearance { get; } = new StylePlotArea();
    }
}

namespace Telerik.WinControls.UI
{
    public class RadChart : Control
    {
        private static readonly Color[] Colors = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod, Color.CadetBlue, Color.Sienna };

        public RadChart()
        {
            Size = new Size(500, 350);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public ChartTitle ChartTitle { get; } = new ChartTitle();

        public ChartPlotArea PlotArea { get; } = new ChartPlotArea();

        public List<ChartSeries> Series { get; } = new List<ChartSeries>();

        public ChartSeriesType DefaultType { get; set; }

        /// <summary>
        /// Only kept; RadChart uses it to move labels apart so they do not overlap, while here each
        /// label sits in its fixed legend row.
        /// </summary>
        public bool IntelligentLabelsEnabled { get; set; }

        public void UpdateGraphics()
        {
            Invalidate();
        }

        /// <summary>Writes the chart as a picture; the file's extension chooses the format.</summary>
        public void Save(string fileName)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    Draw(g);
                string extension = Path.GetExtension(fileName).ToLowerInvariant();
                bitmap.Save(fileName, extension == ".png" ? ImageFormat.Png : extension == ".jpg" ? ImageFormat.Jpeg : ImageFormat.Bmp);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Font title = new Font(Font.FontFamily, 11f, FontStyle.Bold))
                g.DrawString(ChartTitle.TextBlock.Text ?? string.Empty, title, Brushes.Black, 8, 6);
            // Items of every series go into one pie, whatever DefaultType or a series' Type says,
            // unlike RadChart, which draws bar, line, area and point series in their own form;
            // only values above zero count.
            List<ChartSeriesItem> items = Series.SelectMany(s => s.Items).Where(i => i.YValue > 0).ToList();
            double total = items.Sum(i => i.YValue);
            if (total <= 0)
                return;
            int diameter = Math.Min(Width / 2, Height - 50);
            Rectangle pie = new Rectangle(16, 36, diameter, diameter);
            float start = -90;
            for (int i = 0; i < items.Count; i++)
            {
                float sweep = (float)(360 * items[i].YValue / total);
                // Colours come from the fixed palette by position. An item's FillStyle and
                // Exploded flag go unused, whereas RadChart fills items with their FillStyle and
                // pulls exploded pie slices out.
                using (Brush brush = new SolidBrush(Colors[i % Colors.Length]))
                {
                    g.FillPie(brush, pie, start, sweep);
                    g.FillRectangle(brush, pie.Right + 16, 40 + i * 20, 12, 12);
                }
                g.DrawString(items[i].Label.TextBlock.Text ?? string.Empty, Font, Brushes.Black, pie.Right + 32, 38 + i * 20);
                start += sweep;
            }
        }
    }
}
