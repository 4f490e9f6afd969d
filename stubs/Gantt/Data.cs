// Stand-in for the Gantt chart library's data part (DAG.Views.Gantt.*, DAG.Views.Windows.Forms):
// the chart model as DataTables, the table columns and the enums that the designer code sets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DAG.Views.Gantt
{
    public enum TimeUnit
    {
        Day,
        Month,
        Quarter,
        Year,
    }
}

namespace DAG.Views.Gantt.Data
{
    /// <summary>Ресурс диаграммы (строка таблицы ресурсов).</summary>
    public interface IResource
    {
        object ID { get; }
    }

    /// <summary>Модель диаграмм: работы (ID, Name, StartTime, EndTime, Reservations), ресурсы (ID, Name)
    /// и назначения ресурсов на работы; владелец модели добавляет свои колонки.</summary>
    public class GanttModel
    {
        private readonly DataTable m_Activities = new DataTable("Activities");
        private readonly DataTable m_Resources = new DataTable("Resources");
        private readonly DataTable m_Reservations = new DataTable("Reservations");

        public GanttModel()
        {
            m_Activities.PrimaryKey = new DataColumn[] { m_Activities.Columns.Add("ID", typeof(int)) };
            m_Activities.Columns.Add("Name");
            m_Activities.Columns.Add("StartTime", typeof(DateTime));
            m_Activities.Columns.Add("EndTime", typeof(DateTime));
            m_Activities.Columns.Add("Reservations");
            m_Resources.PrimaryKey = new DataColumn[] { m_Resources.Columns.Add("ID", typeof(int)) };
            m_Resources.Columns.Add("Name");
            m_Reservations.Columns.Add("ActivityID", typeof(int));
            m_Reservations.Columns.Add("ResourceID", typeof(int));
        }

        public DataTable Activities { get { return m_Activities; } }
        public DataTable Resources { get { return m_Resources; } }
        public DataTable Reservations { get { return m_Reservations; } }

        /// <summary>Работы, на которые назначен ресурс.</summary>
        public IEnumerable<DataRow> GetActivities(object resourceId)
        {
            foreach (DataRow reservation in m_Reservations.Rows)
                if (reservation["ResourceID"].Equals(resourceId))
                    yield return m_Activities.Rows.Find(reservation["ActivityID"]);
        }
    }
}

namespace DAG.Views.Gantt.Data.TimeSheets
{
    /// <summary>FormDialogAutoView names this namespace; the stand-in keeps no time sheets.</summary>
    public class TimeSheet
    {
    }
}

namespace DAG.Views.Windows.Forms
{
    public enum GridLineStyle
    {
        Solid,
        Dot,
    }

    public enum ScrollBarVisibility
    {
        Auto,
    }

    public class TableSelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void TableSelectionChangedEventHandler(object sender, TableSelectionChangedEventArgs e);

    /// <summary>Колонка таблицы диаграммы; заголовок, ширина и видимость - у её колонки DataGridView.</summary>
    public class TableColumn
    {
        private readonly DataGridViewTextBoxColumn m_Column = new DataGridViewTextBoxColumn();

        public TableColumn()
        {
            m_Column.Tag = this;
            m_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            m_Column.DefaultCellStyle.Format = "d";
        }

        internal DataGridViewColumn Column { get { return m_Column; } }

        public string HeaderText { get { return m_Column.HeaderText; } set { m_Column.HeaderText = value; } }
        public int Width { get { return m_Column.Width; } set { m_Column.Width = value; } }
        public bool Visible { get { return m_Column.Visible; } set { m_Column.Visible = value; } }
        public string MappingName { get; set; }
        public IComparer SortComparer { get; set; }
        public bool ExcludeFromColumnChooser { get; set; }

        public event EventHandler WidthChanged;

        internal void OnWidthChanged()
        {
            if (WidthChanged != null) WidthChanged(this, EventArgs.Empty);
        }

        public bool AllowSort { get; set; }
        public string Group { get; set; }
        public bool IsSorted { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowToolTip { get; set; }
        public bool SorteDescending { get; set; }
        public StringAlignment TextAlign { get; set; }
        public bool WordWrapping { get; set; }
    }
}
