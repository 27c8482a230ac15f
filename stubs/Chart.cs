// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft Chart Controls), whose Mono
// build throws NotImplementedException. Only the members EditRates and ReportsView use: DataBind() reads
// the points from DataSource, the control draws them as a plain area chart.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None, EarthTones }

    public enum SeriesChartType { Area }

    public enum ChartValueType { Double, DateTime }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name]
        {
            get
            {
                foreach (Series s in this)
                    if (s.Name == name)
                        return s;
                throw new ArgumentException("Series '" + name + "' not found");
            }
        }
    }

    public class Series
    {
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Font Font { get; set; }
        public string Name { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public List<DataPoint> Points { get; private set; }

        public Series()
        {
            Points = new List<DataPoint>();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Collection<ChartArea> ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }
        public object DataSource { get; set; }
        public ChartColorPalette Palette { get; set; }

        public Chart()
        {
            ChartAreas = new Collection<ChartArea>();
            Series = new SeriesCollection();
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        /// <summary>
        /// Reads each series' points (X from XValueMember, Y from the first of YValueMembers) from
        /// DataSource: a BindingSource, DataView, DataTable or any list of rows.
        /// </summary>
        public void DataBind()
        {
            object source = DataSource is IListSource ? ((IListSource)DataSource).GetList() : DataSource;
            foreach (Series s in Series)
            {
                s.Points.Clear();
                IEnumerable rows = source as IEnumerable;
                if (rows == null || string.IsNullOrEmpty(s.XValueMember) || string.IsNullOrEmpty(s.YValueMembers))
                    continue;
                // Only the first of the comma-separated YValueMembers is read and each point gets
                // a single Y value, whereas the real Chart binds one Y value for each member
                // listed.
                string yMember = s.YValueMembers.Split(',')[0].Trim();
                foreach (object row in rows)
                {
                    object x = GetValue(row, s.XValueMember);
                    object y = GetValue(row, yMember);
                    if (x == null || x == DBNull.Value || y == null || y == DBNull.Value)
                        continue;
                    s.Points.Add(new DataPoint()
                    {
                        XValue = s.XValueType == ChartValueType.DateTime ? Convert.ToDateTime(x).ToOADate() : Convert.ToDouble(x),
                        YValues = new double[] { Convert.ToDouble(y) }
                    });
                }
                // Points are sorted by X here, whereas the real Chart keeps the order of the data
                // source rows and sorts only when asked.
                s.Points.Sort((a, b) => a.XValue.CompareTo(b.XValue));
            }
            Invalidate();
        }

        private static object GetValue(object row, string member)
        {
            if (row is DataRow)
                return ((DataRow)row)[member];
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }

        /// <summary>
        /// Every series is drawn as a filled area in one shared plot, whatever its ChartType or
        /// ChartArea, with no gridlines, legend or tick labels beyond the range ends; the real
        /// Chart draws each series in its named chart area with gridlines and labelled axes.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle plot = new Rectangle(60, 10, Width - 75, Height - 35);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;

            // Value range over all series; the Y axis starts from zero as in an area chart.
            double xMin = double.MaxValue, xMax = double.MinValue, yMin = 0, yMax = 0;
            foreach (Series s in Series)
                foreach (DataPoint p in s.Points)
                {
                    xMin = Math.Min(xMin, p.XValue);
                    xMax = Math.Max(xMax, p.XValue);
                    yMin = Math.Min(yMin, p.YValues[0]);
                    yMax = Math.Max(yMax, p.YValues[0]);
                }
            if (xMin > xMax)
                xMin = xMax = 0;
            if (xMax == xMin)
            {
                xMin -= 1;
                xMax += 1;
            }
            if (yMax == yMin)
                yMax = yMin + 1;

            Color[] colors = Palette == ChartColorPalette.EarthTones
                ? new Color[] { Color.FromArgb(255, 128, 0), Color.DarkGoldenrod, Color.FromArgb(192, 64, 0), Color.OliveDrab }
                : new Color[] { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod };
            float baseY = (float)(plot.Bottom - (0 - yMin) / (yMax - yMin) * plot.Height);
            Font font = Font;
            for (int i = 0; i < Series.Count; i++)
            {
                Series s = Series[i];
                // Axis labels here take the Font of the last series that sets one, whereas in the
                // real Chart Series.Font styles that series' data point labels.
                if (s.Font != null)
                    font = s.Font;
                if (s.Points.Count == 0)
                    continue;
                List<PointF> poly = new List<PointF>();
                foreach (DataPoint p in s.Points)
                    poly.Add(new PointF((float)(plot.Left + (p.XValue - xMin) / (xMax - xMin) * plot.Width),
                                        (float)(plot.Bottom - (p.YValues[0] - yMin) / (yMax - yMin) * plot.Height)));
                poly.Insert(0, new PointF(poly[0].X, baseY));
                poly.Add(new PointF(poly[poly.Count - 1].X, baseY));
                using (Brush b = new SolidBrush(colors[i % colors.Length]))
                    g.FillPolygon(b, poly.ToArray());
            }

            // Axes with the range at their ends.
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, baseY, plot.Right, baseY);
            bool dates = Series.Count > 0 && Series[0].XValueType == ChartValueType.DateTime && Series[0].Points.Count > 0;
            g.DrawString(yMax.ToString("N2"), font, Brushes.Black, new RectangleF(0, plot.Top - 6, plot.Left - 2, 20), new StringFormat() { Alignment = StringAlignment.Far });
            g.DrawString(yMin.ToString("N2"), font, Brushes.Black, new RectangleF(0, plot.Bottom - 6, plot.Left - 2, 20), new StringFormat() { Alignment = StringAlignment.Far });
            g.DrawString(dates ? DateTime.FromOADate(xMin).ToShortDateString() : xMin.ToString("N2"), font, Brushes.Black, plot.Left, plot.Bottom + 4);
            string right = dates ? DateTime.FromOADate(xMax).ToShortDateString() : xMax.ToString("N2");
            g.DrawString(right, font, Brushes.Black, plot.Right - g.MeasureString(right, font).Width, plot.Bottom + 4);
        }
    }
}
