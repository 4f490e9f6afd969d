// Stand-in for the Gantt chart library's controls (DAG.Views.Gantt.Windows.Forms), not a rebuilt
// Gantt control: a table part (a DataGridView over the model's rows) beside a sheet part that paints
// a bar for each event over the visible time range, and a load chart under the schedule.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DAG.Views.Gantt;
using DAG.Views.Gantt.Data;
using DAG.Views.Windows.Forms;

namespace DAG.Views.Gantt.Windows.Forms
{
    public abstract class HierarchyChart : UserControl, ISupportInitialize
    {
        private readonly SplitContainer m_Split = new SplitContainer();
        private readonly GanttTable m_Table;
        private readonly GanttSheet m_Sheet;
        private readonly List<TableColumn> m_TableColumns = new List<TableColumn>();
        private readonly List<TimeScaleRow> m_TimeScaleRows = new List<TimeScaleRow>();
        private readonly List<DateIndicator> m_DateIndicators = new List<DateIndicator>();
        private readonly List<ActivityBarStyle> m_ActivityBarStyles = new List<ActivityBarStyle>();
        private readonly TimeBounds m_TimeBounds = new TimeBounds();
        private readonly TimeGridCollection m_TimeGrids;
        private GanttModel m_Model;
        private DateTime m_First, m_Last;

        protected HierarchyChart()
        {
            m_Table = new GanttTable(this);
            m_Sheet = new GanttSheet(this);
            m_TimeGrids = new TimeGridCollection(m_Sheet);
            m_Split.Dock = m_Table.Dock = m_Sheet.Dock = DockStyle.Fill;
            m_Split.FixedPanel = FixedPanel.Panel1;
            m_Split.Panel1.Controls.Add(m_Table);
            m_Split.Panel2.Controls.Add(m_Sheet);
            m_Split.SplitterMoved += delegate
            {
                if (SplitterPositionChanged != null) SplitterPositionChanged(this, EventArgs.Empty);
            };
            Controls.Add(m_Split);
        }

        public GanttTable GanttTable { get { return m_Table; } }
        public GanttSheet GanttSheet { get { return m_Sheet; } }
        public List<TableColumn> TableColumns { get { return m_TableColumns; } }
        public List<TimeScaleRow> TimeScaleRows { get { return m_TimeScaleRows; } }
        public List<DateIndicator> DateIndicators { get { return m_DateIndicators; } }
        public List<ActivityBarStyle> ActivityBarStyles { get { return m_ActivityBarStyles; } }
        public TimeGridCollection TimeGrids { get { return m_TimeGrids; } }
        public TimeBounds TimeBounds { get { return m_TimeBounds; } }

        public GanttModel GanttModel
        {
            get { return m_Model; }
            set
            {
                m_Model = value;
                m_Table.Fill();
            }
        }

        public int SplitterPosition
        {
            get { return m_Split.SplitterDistance; }
            set { m_Split.SplitterDistance = value; }
        }

        public int SplitterWidth { get { return m_Split.SplitterWidth; } }

        public event EventHandler SplitterPositionChanged;
        public event EventHandler TimeScaleRowsChanged;

        public DateTime FirstVisibleTime
        {
            get { return m_First; }
            set { SetVisibleRange(value, m_Last); }
        }

        public DateTime LastVisibleTime
        {
            get { return m_Last; }
            set { SetVisibleRange(m_First, value); }
        }

        public TimeSpan VisibleDuration
        {
            get { return m_Last - m_First; }
            set { SetVisibleRange(m_First, m_First + value); }
        }

        /// <summary>Вдвое сужает видимый диапазон вокруг его середины.</summary>
        public void ZoomIn()
        {
            Zoom(0.5);
        }

        /// <summary>Вдвое расширяет видимый диапазон вокруг его середины.</summary>
        public void ZoomOut()
        {
            Zoom(2);
        }

        /// <summary>Показывает TimeBounds, если они заданы.</summary>
        public void ZoomToFit(bool option)
        {
            if (m_TimeBounds.EndTime > m_TimeBounds.StartTime) SetVisibleRange(m_TimeBounds.StartTime, m_TimeBounds.EndTime);
        }

        private void Zoom(double factor)
        {
            DateTime middle = m_First + TimeSpan.FromTicks(VisibleDuration.Ticks / 2);
            TimeSpan half = TimeSpan.FromTicks((long)(VisibleDuration.Ticks * factor / 2));
            SetVisibleRange(middle - half, middle + half);
        }

        private void SetVisibleRange(DateTime first, DateTime last)
        {
            m_First = first;
            m_Last = last;
            m_Sheet.Invalidate();
            if (TimeScaleRowsChanged != null) TimeScaleRowsChanged(this, EventArgs.Empty);
        }

        /// <summary>Абсцисса времени на полосе шириной width, начинающейся с left.</summary>
        internal float TimeToX(DateTime time, int left, int width)
        {
            return left + (float)((time - m_First).Ticks * (double)width / VisibleDuration.Ticks);
        }

        internal Color BarColor
        {
            get
            {
                foreach (ActivityBarStyle style in m_ActivityBarStyles)
                    if (style.StyleFor == "Normal") return style.Bar.Color;
                return ForeColor;
            }
        }

        /// <summary>Таблица модели, строки которой показывает диаграмма.</summary>
        internal abstract DataTable GetRows(GanttModel model);

        /// <summary>Работы, полосы которых стоят в строке row.</summary>
        internal abstract IEnumerable<DataRow> GetBars(DataRow row);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            m_Table.SetColumns(m_TableColumns);
        }

        public string ActivityToolTip { get; set; }
        public bool CanEditActivities { get; set; }
        public bool CanEditComplete { get; set; }
        public bool CanPanTimeScale { get; set; }
        public bool CanResizeRows { get; set; }
        public bool CanResizeTableColumnsByMove { get; set; }
        public FlatStyle FlatStyle { get; set; }
        public GridLineStyle GridLineStyle { get; set; }
        public TimeUnit SnapUnit { get; set; }
        public TimeScaleRowPolicy TimeScaleRowPolicy { get; set; }
        public ScrollBarVisibility VScrollBar { get; set; }
    }

    /// <summary>Диаграмма Ганта: строка - работа.</summary>
    public class GanttChart : HierarchyChart
    {
        internal override DataTable GetRows(GanttModel model)
        {
            return model.Activities;
        }

        internal override IEnumerable<DataRow> GetBars(DataRow row)
        {
            return new DataRow[] { row };
        }

        public bool AutoGrid { get; set; }
        public bool CanCreateConstraint { get; set; }
        public ConstraintLinkStyle ConstraintLinkStyle { get; set; }
        public Color ConstraintsColor { get; set; }
        public float ConstraintsWidth { get; set; }
    }

    /// <summary>Расписание: строка - ресурс с полосами его работ.</summary>
    public class ScheduleChart : HierarchyChart
    {
        public ScheduleChart()
        {
            GanttTable.SelectionChanged += delegate
            {
                if (SelectionChanged != null) SelectionChanged(this, new TableSelectionChangedEventArgs());
            };
        }

        public event TableSelectionChangedEventHandler SelectionChanged;

        public IResource[] GetSelectedResources()
        {
            List<IResource> resources = new List<IResource>();
            foreach (DataGridViewRow row in GanttTable.SelectedRows)
                resources.Add(new RowResource((DataRow)row.Tag));
            return resources.ToArray();
        }

        internal override DataTable GetRows(GanttModel model)
        {
            return model.Resources;
        }

        internal override IEnumerable<DataRow> GetBars(DataRow row)
        {
            return GanttModel.GetActivities(row["ID"]);
        }

        public ActivityLayoutStyle ActivityLayoutStyle { get; set; }
        public bool CanMoveReservation { get; set; }

        private class RowResource : IResource
        {
            private readonly DataRow m_Row;

            public RowResource(DataRow row)
            {
                m_Row = row;
            }

            public object ID { get { return m_Row["ID"]; } }
        }
    }

    /// <summary>Табличная часть диаграммы: строки модели по RowFilter в порядке SortedColumns.</summary>
    public class GanttTable : DataGridView
    {
        private readonly HierarchyChart m_Chart;
        private readonly List<TableColumn> m_SortedColumns = new List<TableColumn>();
        private string m_RowFilter;

        internal GanttTable(HierarchyChart chart)
        {
            m_Chart = chart;
            ReadOnly = true;
            AllowUserToAddRows = AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Scroll += delegate { m_Chart.GanttSheet.Invalidate(); };
        }

        public bool ColumnChooserEnabled { get; set; }
        public event EventHandler AfterColumnChooserDisplayed;
        public List<TableColumn> SortedColumns { get { return m_SortedColumns; } }
        public bool AllowSort { get; set; }
        public int SortDepth { get; set; }
        public bool DenySelectByRightButton { get; set; }
        public bool HideChilds { get; set; }

        public string RowFilter
        {
            get { return m_RowFilter; }
            set
            {
                m_RowFilter = value;
                Fill();
            }
        }

        public int RowHeaderWidth
        {
            get { return RowHeadersWidth; }
            set { RowHeadersWidth = value; }
        }

        /// <summary>Меню выбора колонок: отмечены видимые; переключение показывает или скрывает колонку.</summary>
        public ContextMenuStrip CreateColumnChooser()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (DataGridViewColumn gridColumn in Columns)
            {
                TableColumn column = (TableColumn)gridColumn.Tag;
                if (column.ExcludeFromColumnChooser) continue;
                ToolStripMenuItem item = new ToolStripMenuItem(column.HeaderText);
                item.Checked = column.Visible;
                item.CheckOnClick = true;
                item.CheckedChanged += delegate
                {
                    column.Visible = item.Checked;
                    if (AfterColumnChooserDisplayed != null) AfterColumnChooserDisplayed(this, EventArgs.Empty);
                };
                menu.Items.Add(item);
            }
            return menu;
        }

        internal void SetColumns(List<TableColumn> columns)
        {
            Columns.Clear();
            foreach (TableColumn column in columns)
                Columns.Add(column.Column);
        }

        internal void Fill()
        {
            Rows.Clear();
            if (m_Chart.GanttModel != null)
            {
                List<DataRow> rows = new List<DataRow>();
                foreach (DataRowView view in new DataView(m_Chart.GetRows(m_Chart.GanttModel), m_RowFilter, null, DataViewRowState.CurrentRows))
                    rows.Add(view.Row);
                rows.Sort(Compare);
                foreach (DataRow row in rows)
                {
                    object[] values = new object[Columns.Count];
                    foreach (DataGridViewColumn column in Columns)
                    {
                        string name = ((TableColumn)column.Tag).MappingName;
                        values[column.Index] = name == null ? null : row[name];
                    }
                    DataGridViewRow gridRow = new DataGridViewRow();
                    gridRow.CreateCells(this, values);
                    gridRow.Tag = row;
                    Rows.Add(gridRow);
                }
            }
            m_Chart.GanttSheet.Invalidate();
        }

        private int Compare(DataRow x, DataRow y)
        {
            foreach (TableColumn column in m_SortedColumns)
            {
                int res = (column.SortComparer ?? Comparer.Default).Compare(Value(x, column), Value(y, column));
                if (res != 0) return res;
            }
            return 0;
        }

        private static object Value(DataRow row, TableColumn column)
        {
            object value = row[column.MappingName];
            return value is DBNull ? null : value;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The header's own menu is the column chooser; elsewhere the menu of the form is shown.
            ContextMenuStrip = e.Button == MouseButtons.Right && ColumnChooserEnabled
                && HitTest(e.X, e.Y).Type == DataGridViewHitTestType.ColumnHeader ? CreateColumnChooser() : null;
            base.OnMouseDown(e);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            TableColumn column = (TableColumn)Columns[e.ColumnIndex].Tag;
            if (e.Button == MouseButtons.Left && AllowSort && column.MappingName != null)
            {
                m_SortedColumns.Clear();
                m_SortedColumns.Add(column);
                Fill();
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            ((TableColumn)e.Column.Tag).OnWidthChanged();
        }
    }

    /// <summary>Графическая часть диаграммы: полосы работ строк таблицы и линии индикаторов дат.</summary>
    public class GanttSheet : Control
    {
        private readonly HierarchyChart m_Chart;

        internal GanttSheet(HierarchyChart chart)
        {
            m_Chart = chart;
            BackColor = Color.White;
            DoubleBuffered = ResizeRedraw = true;
        }

        public bool DenySelectByRightButton { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = ClientSize.Width;
            using (Brush brush = new SolidBrush(m_Chart.BarColor))
                foreach (DataGridViewRow row in m_Chart.GanttTable.Rows)
                {
                    Rectangle bounds = m_Chart.GanttTable.GetRowDisplayRectangle(row.Index, false);
                    if (bounds.Height == 0) continue;
                    foreach (DataRow activity in m_Chart.GetBars((DataRow)row.Tag))
                    {
                        float x1 = m_Chart.TimeToX((DateTime)activity["StartTime"], 0, width);
                        float x2 = m_Chart.TimeToX(((DateTime)activity["EndTime"]).AddDays(1), 0, width);
                        e.Graphics.FillRectangle(brush, x1, bounds.Top + 3, Math.Max(x2 - x1, 1), bounds.Height - 6);
                    }
                }
            foreach (DateIndicator indicator in m_Chart.DateIndicators)
                using (Pen pen = new Pen(indicator.Color))
                {
                    pen.DashStyle = indicator.DashStyle;
                    float x = m_Chart.TimeToX(indicator.Time, 0, width);
                    e.Graphics.DrawLine(pen, x, 0, x, ClientSize.Height);
                }
        }
    }

    /// <summary>Загрузка ресурса: его работы на шкале времени TimeLine, начиная с ChartPosition.</summary>
    public class LoadChart : UserControl, ISupportInitialize
    {
        private readonly TimeGridCollection m_TimeGrids;
        private IResource m_Resource;
        private int m_ChartPosition;

        public LoadChart()
        {
            m_TimeGrids = new TimeGridCollection(this);
            BackColor = Color.White;
            DoubleBuffered = ResizeRedraw = true;
        }

        public IResource Resource
        {
            get { return m_Resource; }
            set
            {
                m_Resource = value;
                Invalidate();
            }
        }

        public HierarchyChart TimeLine { get; set; }
        public int ChartPosition
        {
            get { return m_ChartPosition; }
            set
            {
                m_ChartPosition = value;
                Invalidate();
            }
        }

        public Color ChartColor { get; set; }
        public TimeGridCollection TimeGrids { get { return m_TimeGrids; } }
        public GanttModel GanttModel { get; set; }
        public GridLineStyle GridLineStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Resource == null) return;
            int width = ClientSize.Width - ChartPosition;
            e.Graphics.SetClip(new Rectangle(m_ChartPosition, 0, width, ClientSize.Height));
            using (Brush brush = new SolidBrush(ChartColor))
                foreach (DataRow activity in TimeLine.GanttModel.GetActivities(m_Resource.ID))
                {
                    float x1 = TimeLine.TimeToX((DateTime)activity["StartTime"], ChartPosition, width);
                    float x2 = TimeLine.TimeToX(((DateTime)activity["EndTime"]).AddDays(1), ChartPosition, width);
                    e.Graphics.FillRectangle(brush, x1, 0, Math.Max(x2 - x1, 1), ClientSize.Height);
                }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
