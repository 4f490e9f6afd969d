// Stand-in for the Gantt chart library's chart elements (DAG.Views.Gantt.Windows.Forms): bar
// styles, date indicators, time scale rows and time grids, holding what the designer code sets.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DAG.Views.Gantt;
using DAG.Views.Windows.Forms;

namespace DAG.Views.Gantt.Windows.Forms
{
    public enum ActivityBarFillStyle
    {
        Gradient,
    }

    public enum ConstraintLinkStyle
    {
        OneLineRight,
    }

    public enum ActivityLayoutStyle
    {
        Row,
    }

    public enum TimeScaleRowPolicy
    {
        Min,
    }

    /// <summary>Стиль полос работ, выбираемый выражением StyleFor.</summary>
    public class ActivityBarStyle
    {
        private readonly ActivityBarText m_RightText = new ActivityBarText();
        private readonly ActivityBarText m_InsideText = new ActivityBarText();

        public string ToolTip { get; set; }
        public string StyleFor { get; set; }
        public ActivityBar Bar { get; set; }
        public ActivityBarText RightText { get { return m_RightText; } }
        public ActivityBarText InsideText { get { return m_InsideText; } }
    }

    public class ActivityBarText
    {
        public ActivityBarText()
        {
            TextColor = Color.Black;
        }

        public string Value { get; set; }
        public Color TextColor { get; set; }
    }

    public class ActivityBar
    {
        public Color BorderColor { get; set; }
        public Color Color { get; set; }
        public HatchStyle HatchStyle { get; set; }
        public ActivityBarFillStyle FillStyle { get; set; }
    }

    public class DateIndicator
    {
        public DateIndicator()
        {
            Color = Color.Blue;
        }

        public Color Color { get; set; }
        public DashStyle DashStyle { get; set; }
        public DateTime Time { get; set; }
    }

    public class CurrentDateIndicator : DateIndicator
    {
    }

    public class InfoColumn : TableColumn
    {
        public string ActivityNotAffectedToolTip { get; set; }
        public string ResourceNotAffectedToolTip { get; set; }
    }

    public class TimeScaleRow
    {
        public string DisplayFormat { get; set; }
        public StringAlignment TextAlign { get; set; }
        public TimeUnit TimeUnit { get; set; }
        public bool TruncateLabels { get; set; }
    }

    public class TimeGrid
    {
    }

    public class DefaultTimeGrid : TimeGrid
    {
        public GridLineStyle DashStyle { get; set; }
        public TimeUnit TimeUnit { get; set; }
    }

    public class WorkingTimesGrid : TimeGrid
    {
        public HatchStyle HatchStyle { get; set; }
    }

    public class TimeGridCollection : List<TimeGrid>
    {
        private readonly Control m_Owner;

        public TimeGridCollection(Control owner)
        {
            m_Owner = owner;
        }

        /// <summary>Владелец перерисовывается по шкале времени другой диаграммы.</summary>
        public void Synchronize(TimeGridCollection other)
        {
            m_Owner.Invalidate();
        }
    }

    public class TimeBounds
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
