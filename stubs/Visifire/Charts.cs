// Stand-in of the Visifire chart control: a chart keeps the titles, axes and series that the
// application puts in it; nothing is drawn.
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Visifire.Charts
{
    /// <summary>
    /// Only two chart kinds are given here; Visifire's RenderAs also has others, such as Line, Bar
    /// and Area.
    /// </summary>
    public enum RenderAs
    {
        Column,
        Pie
    }

    public class Chart : Control
    {
        public Chart()
        {
            Titles = new Collection<Title>();
            AxesX = new Collection<Axis>();
            AxesY = new Collection<Axis>();
            Series = new Collection<DataSeries>();
        }

        public Collection<Title> Titles { get; private set; }
        public Collection<Axis> AxesX { get; private set; }
        public Collection<Axis> AxesY { get; private set; }
        public Collection<DataSeries> Series { get; private set; }
    }

    public class Title
    {
        public string Text { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; }
        public string ValueFormatString { get; set; }
    }

    public class DataSeries
    {
        public DataSeries()
        {
            DataPoints = new Collection<DataPoint>();
        }

        public RenderAs RenderAs { get; set; }
        public string LegendText { get; set; }
        public Collection<DataPoint> DataPoints { get; private set; }
    }

    public class DataPoint
    {
        public object XValue { get; set; }
        public string AxisXLabel { get; set; }
        public double YValue { get; set; }
    }
}
