// Stands in for the commercial WinForms control library's chart part: the interfaces, attributes,
// enums, appearances and events that the library's UltraChart partial (001) and the program's
// chart users name, written from those callers. Settings are stored plainly; UltraChart.cs draws.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.UltraChart.Shared;
using Infragistics.UltraChart.Shared.Styles;

// Namespaces the library pieces name in their usings, holding nothing those pieces use.
namespace Infragistics.Shared { }
namespace Infragistics.UltraChart.Version { }
namespace Infragistics.UltraChart.Core.Layers { }
namespace Infragistics.UltraChart.Core.Graphics { }
namespace Infragistics.Win.UltraWinChart.WinChartHelper { }
namespace Infragistics.Win.UltraWinChart.WinChartHelper.Shared { }

namespace Infragistics.UltraChart.Shared
{
    /// <summary>A chart the appearances belong to; Invalidate redraws it.</summary>
    public interface IChartComponent
    {
        void Invalidate(CacheLevel level);
    }

    /// <summary>Marks a licensed control of the library.</summary>
    public interface IUltraLicensedComponent { }

    /// <summary>Property description given by its resource key.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// The key itself becomes the description text here, while the library's attribute looks
        /// the text up in its resources by this key.
        /// </summary>
        public LocalizedDescriptionAttribute(string key) : base(key) { }
    }

    public enum PersistenceMode { Attribute, InnerProperty }

    /// <summary>How a property is written out by a designer.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class PersistenceModeAttribute : Attribute
    {
        public PersistenceModeAttribute(PersistenceMode mode) { }
    }
}

namespace Infragistics.UltraChart.Shared.Serializers
{
    /// <summary>Marks a control whose settings can be saved as a preset.</summary>
    public interface ISupportPresetSerialization { }
}

namespace Infragistics.UltraChart.Core.Primitives
{
    /// <summary>A drawn element of a chart.</summary>
    public class Primitive { }
}

namespace Infragistics.UltraChart.Shared.Styles
{
    /// <summary>
    /// Holds only the five types the callers name; the library's ChartType lists many more.
    /// </summary>
    public enum ChartType { LineChart, SplineArea, SplineChart, SplineAreaChart3D, SplineChart3D }
    public enum CacheLevel { LayerLevelCache }
    public enum AxisIntervalType { Minutes, Days }
    public enum AxisTickStyle { Smart, Percentage }
    public enum AxisLabelLayoutBehaviors { None, Auto }
    public enum TextOrientation { Horizontal, VerticalLeftFacing }
    public enum LineDrawStyle { Solid, Dot }
    public enum PaintElementType { None }
    public enum ColorModels { LinearRange, LinearGradient }
}

namespace Infragistics.UltraChart.Shared.Events
{
    public class ChartDataEventArgs : EventArgs { }
    public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    /// <summary>Settings of one chart type, kept in the chart's slot for that type.</summary>
    public class ChartTypeAppearance
    {
        protected IChartComponent ChartComponent;
        public ChartTypeAppearance(IChartComponent component) { ChartComponent = component; }
        public void SetComponent(IChartComponent component) { ChartComponent = component; }
        public virtual bool ShouldSerialize() { return false; }
        public virtual void Reset() { }
    }

    public class SplineAreaChart3DAppearance : ChartTypeAppearance
    {
        public SplineAreaChart3DAppearance(IChartComponent component) : base(component) { }
    }

    public class SplineChart3DAppearance : ChartTypeAppearance
    {
        public SplineChart3DAppearance(IChartComponent component) : base(component) { }
    }

    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public class GradientEffect { }

    public class EffectsAppearance
    {
        public List<GradientEffect> Effects { get; } = new List<GradientEffect>();
    }

    public class TitleAppearance
    {
        public string Text { get; set; } = "";
    }

    public class ChartTooltipAppearance
    {
        public string FormatString { get; set; } = "<DATA_VALUE:00.##>";
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }

    public class ColorAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color ColorBegin { get; set; } = Color.SteelBlue;
        public Color ColorEnd { get; set; } = Color.DarkRed;
        public ColorModels ModelStyle { get; set; }
    }

    public class LabelLayoutAppearance
    {
        public AxisLabelLayoutBehaviors Behavior { get; set; }
    }

    public class SeriesLabelsAppearance
    {
        public Font Font { get; set; } = new Font("Verdana", 7F);
        public Color FontColor { get; set; } = Color.DimGray;
        public string FormatString { get; set; } = "";
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public LabelLayoutAppearance Layout { get; } = new LabelLayoutAppearance();
    }

    public class AxisLabelAppearance : SeriesLabelsAppearance
    {
        public string ItemFormatString { get; set; } = "";
        public bool Visible { get; set; } = true;
        public SeriesLabelsAppearance SeriesLabels { get; } = new SeriesLabelsAppearance();
    }

    public class GridlinesAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color Color { get; set; } = Color.Gainsboro;
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisItem
    {
        public int Extent { get; set; } = 40;
        public int LineThickness { get; set; } = 1;
        public double TickmarkInterval { get; set; }
        public AxisIntervalType TickmarkIntervalType { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; } = true;
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        public GridlinesAppearance MajorGridLines { get; } = new GridlinesAppearance { Visible = true };
        public GridlinesAppearance MinorGridLines { get; } = new GridlinesAppearance { Color = Color.LightGray };
    }

    public class AxisAppearance
    {
        public Color BackColor { get; set; } = Color.White;
        public PaintElement PE { get; set; } = new PaintElement();
        public AxisItem X { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem { Visible = false };
        public AxisItem Y2 { get; } = new AxisItem { Visible = false };
        public AxisItem Z { get; } = new AxisItem { Visible = false };
        public AxisItem Z2 { get; } = new AxisItem { Visible = false };
    }
}
