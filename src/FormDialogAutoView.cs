/*
 * Shows an autoplanning result in a dialog with two switchable views over one model that the
 * controller builds from the given APOrgs. One view is a Gantt chart of plan activities; the other
 * is a schedule chart of participants, with a load chart docked below it. The constructor
 * configures both charts alike, builds the shared model, sets the visible range from the year of
 * controller.DT1 and hides every toolbar tool except view switching, zoom and exit. ShowChart
 * toggles visibility and records the active chart in m_chart, which the IChartForm zoom methods
 * act on. On the schedule chart, the splitter and column-width handlers keep the FIO column at
 * least 200 pixels wide and keep the load chart aligned with the timeline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Allabex.Core.Resources;
using Allabex.Revizor.Win;
using Allabex.Revizor.Win.Forms;
using Allabex.Revizor.Win.UI;
using DAG.Views.Gantt.Data;
using DAG.Views.Gantt.Data.TimeSheets;
using DAG.Views.Gantt.Windows.Forms;
using Allabex.Revizor.Misc;
using Allabex.Revizor.DomainControllers;
using Allabex.Revizor.DomainObjects.AutoCalc;
using Allabex.Core.WinViews.Forms;
using Allabex.Core.Utils;
using Infragistics.Win.UltraWinToolbars;

namespace AutoCalc.Win
{
    /// <summary>
    /// Представляет диалог отображения результата автопланирования
    /// </summary>
    public class FormDialogAutoView : KSFormDialog, IChartForm
    {
        /// <summary>
        /// Start and end of the visible range, both derived from the year of controller.DT1;
        /// ZoomToFit resets the active chart's time bounds to them.
        /// </summary>
        private DateTime m_Dt1, m_Dt2;
        /// <summary>
        /// The chart the zoom commands act on; it stays null until GetChart or ShowChart assigns
        /// it.
        /// </summary>
        private HierarchyChart m_chart;

        /// <summary>
        /// Создает экземпляр диалога просмотра результата спланирования
        /// </summary>
        public FormDialogAutoView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Создает экземпляр диалога просмотра результата спланирования
        /// </summary>
        /// <param name="controller">Список планов</param>
        /// <param name="aporgs">Перечень параметров автопланирования для назначения в задания по видам проверки</param>
        public FormDialogAutoView(PlanListController controller, APOrgs aporgs) : this()
        {
            // Both tables get a column chooser; showing the schedule table's chooser re-runs the
            // splitter routine so the FIO width is recomputed.
            ganttChart.GanttTable.ColumnChooserEnabled = scheduleChart.GanttTable.ColumnChooserEnabled = true;
            scheduleChart.GanttTable.AfterColumnChooserDisplayed += ScheduleGanttTable_AfterColumnChooserDisplayed;
            // The Gantt table sorts by start, then end; the schedule table sorts by organization
            // name, then FIO.
            ganttChart.GanttTable.SortedColumns.Add(tableColumn3);
            ganttChart.GanttTable.SortedColumns.Add(tableColumn4);
            ganttChart.GanttTable.AllowSort = true;
            ganttChart.GanttTable.SortDepth = 0;
            scheduleChart.GanttTable.SortedColumns.Add(scheduleOrgNameCol);
            scheduleChart.GanttTable.SortedColumns.Add(scheduleFIOCol);
            scheduleChart.GanttTable.AllowSort = true;
            scheduleChart.GanttTable.SortDepth = -1;
            // One CodeComparer instance sorts both organization code columns: ORGPCODE in the
            // Gantt table and ORGCODE in the schedule table.
            tableColumn6.SortComparer = scheduleOrgCodeCol.SortComparer = new CodeComparer();
            ganttChart.Dock = scheduleChart.Dock = DockStyle.Fill;

            ganttChart.GanttTable.DenySelectByRightButton = scheduleChart.GanttTable.DenySelectByRightButton = true;
            ganttChart.GanttSheet.DenySelectByRightButton = scheduleChart.GanttSheet.DenySelectByRightButton = true;
            // Bar styles are cleared before Normal and IsSummary are added with the same
            // background color, so summary and single activities look alike on both charts.
            ganttChart.ActivityBarStyles.Clear();
            scheduleChart.ActivityBarStyles.Clear();
            //Устанавливаем формат подсказки для планового мероприятия
            scheduleChart.ActivityToolTip = ganttChart.ActivityToolTip =
                "'Плановое мероприятие: ' + ((Name != '') ? Name : SHORTNAME) + '\\n' +" +
                " $startTime + ' : ' + StartTime + '\\n' +" +
                " $endTime + ' : ' + DT2+ '     ' + $duration + ' : ' + DURATIONDAY";
            //Устанавливаем одинаковыу раскраску для группрвых заданий и для одиночных проверяемых заданий
            Color col = Attributes.GetVisibleBackgroundColorAttribute(typeof(PlanOrgStatus), ((int)PlanOrgStatus.Loading).ToString()).Color;
            WinAutoPlan.AddActivityBarStyle(ganttChart, "Normal", col, Color.Empty);
            WinAutoPlan.AddActivityBarStyle(ganttChart, "IsSummary", col, Color.Empty);
            WinAutoPlan.AddActivityBarStyle(scheduleChart, "Normal", col, Color.Empty);
            WinAutoPlan.AddActivityBarStyle(scheduleChart, "IsSummary", col, Color.Empty);
            ganttChart.GanttTable.HideChilds = true;
            try
            {
                //Создаем модель графика
                ganttChart.GanttModel = scheduleChart.GanttModel = controller.GetModelFromAPOrgs(aporgs);
                //Отображаем только назначенные участникам мероприятия на основном графике
                scheduleChart.GanttTable.RowFilter = "((0-ID)<0)";
                m_Dt1 = controller.DT1.Year.GetYearFirstDay();
                m_Dt2 = controller.DT1.Year.GetYearLastDay();
                ganttChart.FirstVisibleTime = scheduleChart.FirstVisibleTime = m_Dt1;
                ganttChart.LastVisibleTime = scheduleChart.LastVisibleTime = m_Dt2;
                // Indicator 0 marks the start of the year, indicator 1 (the current-date indicator
                // added second in InitializeComponent) marks today, and indicator 2 marks the end
                // of the year.
                ganttChart.DateIndicators[0].Time = scheduleChart.DateIndicators[0].Time = m_Dt1;
                ganttChart.DateIndicators[1].Time = scheduleChart.DateIndicators[1].Time = DateTime.Now.Date;
                ganttChart.DateIndicators[2].Time = scheduleChart.DateIndicators[2].Time = m_Dt2;
            }
            catch (Exception exp)
            {
                // On failure the error is shown and logged and construction continues, so the
                // toolbar below is still set up even without a model.
                ErrorHelper.ShowAndLogError("Ошибка при создании модели просмотра результата автопланирования", exp);
            }
            // KSFormUI builds the toolbar and context menu for this form from the controller; the
            // loop below then trims the first toolbar.
            KSFormUI ui = new KSFormUI(this, controller);
            ui.SetToolBar();
            ui.SetContextMenu();

            //Скрываем "лишние" кнопки
            foreach (ToolBase b in toolbarsManager.Toolbars[0].Tools)
            {
                // Tools are matched by the leaf code of their key, and any tool whose code is not
                // listed is hidden, so a new toolbar command needs a case here to stay visible.
                string code = controller.GetLeafCode(b.Key);
                switch (code)
                {
                    case "BUTTON_GANTT":
                    case "BUTTON_SCHEDULE":
                    case "SEPARATOR2":
                    case "BUTTON_ZOOMIN":
                    case "BUTTON_ZOOMOUT":
                    case "BUTTON_ZOOMTOFIT":
                    case "SEPARATOR3":
                    case "BUTTON_EXIT":
                        break;
                    default:
                        b.SharedProps.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// On the first call with nothing recorded, it caches the schedule chart if that chart is
        /// visible, otherwise the Gantt chart.
        /// </summary>
        private HierarchyChart GetChart()
        {
            return m_chart ?? (m_chart = this.scheduleChart.Visible ? scheduleChart : ganttChart);
        }

        #region Для выставления одинаковой ширины объединенных колонок
        /// <summary>
        /// Attaches or detaches the width and splitter handlers together. The two width routines
        /// detach them before changing widths, so their own assignments don't re-enter, and
        /// reattach them afterwards. Nothing else attaches them, so they become active only after
        /// one of those routines gets past its guard.
        /// </summary>
        private void WatchForScheduleGanttColumnsWidth(bool enable)
        {
            if (enable)
            {
                scheduleInfoCol.WidthChanged += SheduleChartGanttColumnWidthChanged;
                scheduleFIOCol.WidthChanged += SheduleChartGanttColumnWidthChanged;
                scheduleChart.SplitterPositionChanged += ScheduleChartSplitterPositionChanged;
            }
            else
            {
                scheduleInfoCol.WidthChanged -= SheduleChartGanttColumnWidthChanged;
                scheduleFIOCol.WidthChanged -= SheduleChartGanttColumnWidthChanged;
                scheduleChart.SplitterPositionChanged -= ScheduleChartSplitterPositionChanged;
            }
        }
        #endregion
        #region Реализация IChartForm
        /// <summary>Приближает отображение элементов управления DAGoGantt.</summary>
        public void ZoomIn()
        {
            this.GetChart().ZoomIn();
        }
        /// <summary>Отдаляет отображение элементов управления DAGoGantt.</summary>
        public void ZoomOut()
        {
            this.GetChart().ZoomOut();
        }
        /// <summary>Масштабирует отображение элементов управления DAGoGantt по временной оси видимых строк (Заданий).</summary>
        public void ZoomToFit()
        {
            HierarchyChart chart = this.GetChart();
            // The time bounds are reset to the year range before fitting, so the fit uses the
            // range set in the constructor.
            chart.TimeBounds.EndTime = this.m_Dt2;
            chart.TimeBounds.StartTime = this.m_Dt1;
            chart.ZoomToFit(false);
        }
        #endregion


        /// <summary>
        /// Осуществляет переключение между диаграммамаи (с графиком вида алгоритма или расписанием проверяющих)
        /// </summary>
        /// <param name="key">Наименование переключаемой диаграммы</param>
        public void ShowChart(string key)
        {
            // Any other key changes no visibility and leaves m_chart as it is, but the active
            // chart is still fitted to the year range.
            switch (key)
            {
                case "BUTTON_GANTT":
                    using (new WaitCursor())
                    {
                        // The load chart follows the schedule chart: it is hidden with it here and
                        // shown with it below.
                        loadChart.Visible = scheduleChart.Visible = false;
                        ganttChart.Visible = true;
                        this.m_chart = ganttChart;
                    }
                    break;
                case "BUTTON_SCHEDULE":
                    using (new WaitCursor())
                    {
                        ganttChart.Visible = false;
                        scheduleChart.Visible = loadChart.Visible = true;
                        this.m_chart = scheduleChart;
                    }
                    break;
            }
            this.ZoomToFit();
        }

        #region Работа с 2 компонентами LoadChart - с основным управляющим компонентом диаграммы исполнения и компонентом региональной загрузки
        private void scheduleChart_TimeScaleRowsChanged(object sender, EventArgs e)
        {
            // Copies the schedule chart's time grids into the load chart whenever the schedule
            // chart's time scale rows change, keeping both grids in step.
            loadChart.TimeGrids.Synchronize(scheduleChart.TimeGrids);
        }

        private void scheduleChart_SelectionChanged(object sender, DAG.Views.Windows.Forms.TableSelectionChangedEventArgs e)
        {
            // The load chart shows a single resource: exactly one selected resource is shown,
            // while no selection or several selected resources clear it to null.
            IResource[] resources=scheduleChart.GetSelectedResources();
            loadChart.Resource=resources.Length==1?resources[0]:null;
        }
        #endregion

        private void FormDialogAutoView_Shown(object sender, EventArgs e)
        {
            // The dialog opens in the Gantt view, so the load chart and the zoom commands follow it.
            ShowChart("BUTTON_GANTT");
            // Both charts are fitted, not only the visible one, so the hidden chart is fitted too
            // when it is switched to.
            ganttChart.ZoomToFit(false);
            scheduleChart.ZoomToFit(false);
            // A null sender makes the splitter snap to the column widths and aligns the load
            // chart; if the guard passes, it also starts the width handlers.
            ScheduleChartSplitterPositionChanged(null, null);
        }
        private void ScheduleGanttTable_AfterColumnChooserDisplayed(object sender, EventArgs e)
        {
            ScheduleChartSplitterPositionChanged(null, null);
        }
        private void SheduleChartGanttColumnWidthChanged(object sender, EventArgs e)
        {
            // Runs only once the form is loaded and while all three organization columns are
            // hidden; otherwise the splitter and column widths are left alone.
            if (!Loaded || scheduleOrgCodeCol.Visible || scheduleOrgNameCol.Visible || scheduleOrgSNameCol.Visible) return;

            // A change to any other column is handled as a splitter move, which recomputes FIO
            // from the current splitter position.
            if (sender != scheduleInfoCol && sender != scheduleFIOCol)
            {
                ScheduleChartSplitterPositionChanged(null, null);
                return;
            }
            WatchForScheduleGanttColumnsWidth(false);
            // The splitter width plus 2 pixels is subtracted from the splitter position to get the
            // room shared by the row header and the two columns.
            int tmpDelta = scheduleChart.SplitterWidth + 2;
            int newWidth = scheduleChart.SplitterPosition - tmpDelta;
            int iInfoColWidth = scheduleInfoCol.Width;
            int iFIOColWidth = scheduleFIOCol.Width;
            if (sender == scheduleInfoCol)
            {
                // Example: splitter at 400, splitter width 4 and row header 20 give newWidth 394.
                // Widening the info column to 200 makes FIO 174, which is raised to 200, so the
                // info column is cut back to 174.
                iFIOColWidth = newWidth - iInfoColWidth - scheduleChart.GanttTable.RowHeaderWidth;
                iFIOColWidth = iFIOColWidth < 200 ? 200 : iFIOColWidth;
                iInfoColWidth = newWidth - iFIOColWidth - scheduleChart.GanttTable.RowHeaderWidth;
            }
            else
            {
                // When FIO itself was resized, the info column takes the rest. It keeps its old
                // width if the result is negative or FIO is under 200, and FIO is then recomputed
                // so both columns still fill newWidth.
                iInfoColWidth = newWidth - iFIOColWidth - scheduleChart.GanttTable.RowHeaderWidth;
                iInfoColWidth = iFIOColWidth < 200 || iInfoColWidth < 0 ? scheduleInfoCol.Width : iInfoColWidth;
                iFIOColWidth = newWidth - iInfoColWidth - scheduleChart.GanttTable.RowHeaderWidth;
            }
            scheduleFIOCol.Width = iFIOColWidth;
            scheduleInfoCol.Width = iInfoColWidth;
            WatchForScheduleGanttColumnsWidth(true);
        }

        private void ScheduleChartSplitterPositionChanged(object sender, EventArgs e)
        {
            if (!Loaded || scheduleOrgCodeCol.Visible || scheduleOrgNameCol.Visible || scheduleOrgSNameCol.Visible) return;

            WatchForScheduleGanttColumnsWidth(false);
            int tmpDelta = scheduleChart.SplitterWidth + 2;
            int newWidth = scheduleChart.SplitterPosition - tmpDelta;
            int iFIOColWidth = newWidth - scheduleChart.GanttTable.RowHeaderWidth - scheduleInfoCol.Width;

            // Example: splitter at 260, width 4, row header 20 and info 24 give FIO 210. Dragging
            // the splitter to 200 yields 150, which is clamped to 200, and the splitter is moved
            // back to 20+24+200+6 = 250.
            bool notCanResize = iFIOColWidth < 200;
            iFIOColWidth = notCanResize ? 200 : iFIOColWidth;
            scheduleFIOCol.Width = iFIOColWidth;
            // A null sender means a direct call rather than a drag, so the splitter is also
            // snapped to the exact sum of the row header, the two columns and the delta.
            if (notCanResize || sender == null)
            {
                scheduleChart.SplitterPosition = scheduleChart.GanttTable.RowHeaderWidth + scheduleInfoCol.Width + scheduleFIOCol.Width + tmpDelta;
            }
            // The load chart's plot starts just past the schedule splitter, so its time axis lines
            // up with the schedule chart above.
            loadChart.ChartPosition = scheduleChart.SplitterPosition+scheduleChart.SplitterWidth;
            WatchForScheduleGanttColumnsWidth(true);
        }

        #region Код конструктора
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Splitter splitter1;
        private ScheduleChart scheduleChart;
        private GanttChart ganttChart;
        private DefaultTimeGrid defaultTimeGrid2;
        private WorkingTimesGrid workingTimesGrid2;
        private TimeScaleRow timeScaleRow4;
        private TimeScaleRow timeScaleRow5;
        private TimeScaleRow timeScaleRow6;
        private DefaultTimeGrid defaultTimeGrid;
        private WorkingTimesGrid workingTimesGrid;
        private TimeScaleRow timeScaleRow1;
        private TimeScaleRow timeScaleRow2;
        private TimeScaleRow timeScaleRow3;
        /// <summary>
        /// Docked under the schedule chart; its resource follows the schedule selection and its
        /// chart position follows the schedule splitter.
        /// </summary>
        private LoadChart loadChart;
        private DefaultTimeGrid defaultTimeGrid1;
        private WorkingTimesGrid workingTimesGrid1;
        private TimeScaleRow timeScaleRow10;
        private TimeScaleRow timeScaleRow11;
        private TimeScaleRow timeScaleRow12;
        private TimeScaleRow timeScaleRow7;
        private TimeScaleRow timeScaleRow8;
        private TimeScaleRow timeScaleRow9;
        private DefaultTimeGrid defaultTimeGrid3;
        private WorkingTimesGrid workingTimesGrid3;
        private InfoColumn infoColumn;
        private DAG.Views.Windows.Forms.TableColumn tableColumn0;
        private DAG.Views.Windows.Forms.TableColumn tableColumn1;
        private DAG.Views.Windows.Forms.TableColumn tableColumn2;
        private DAG.Views.Windows.Forms.TableColumn tableColumn3;
        private DAG.Views.Windows.Forms.TableColumn tableColumn4;
        private DAG.Views.Windows.Forms.TableColumn tableColumn5;
        private DAG.Views.Windows.Forms.TableColumn tableColumn6;
        private DAG.Views.Windows.Forms.TableColumn tableColumn7;
        private DAG.Views.Windows.Forms.TableColumn tableColumn8;
        private InfoColumn scheduleInfoCol;
        private DAG.Views.Windows.Forms.TableColumn scheduleFIOCol;
        private DAG.Views.Windows.Forms.TableColumn scheduleOrgCodeCol;
        private DAG.Views.Windows.Forms.TableColumn scheduleOrgNameCol;
        private DAG.Views.Windows.Forms.TableColumn scheduleOrgSNameCol;
        private TimeScaleRow timeScaleRow14;
        private TimeScaleRow timeScaleRow13;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components in the container are disposed only on an explicit Dispose call; the base
            // form then releases the rest.
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DAG.Views.Gantt.Windows.Forms.DateIndicator dateIndicator1 = new DAG.Views.Gantt.Windows.Forms.DateIndicator();
            DAG.Views.Gantt.Windows.Forms.CurrentDateIndicator currentDateIndicator1 = new DAG.Views.Gantt.Windows.Forms.CurrentDateIndicator();
            DAG.Views.Gantt.Windows.Forms.DateIndicator dateIndicator2 = new DAG.Views.Gantt.Windows.Forms.DateIndicator();
            DAG.Views.Gantt.Windows.Forms.DateIndicator dateIndicator3 = new DAG.Views.Gantt.Windows.Forms.DateIndicator();
            DAG.Views.Gantt.Windows.Forms.CurrentDateIndicator currentDateIndicator2 = new DAG.Views.Gantt.Windows.Forms.CurrentDateIndicator();
            DAG.Views.Gantt.Windows.Forms.DateIndicator dateIndicator4 = new DAG.Views.Gantt.Windows.Forms.DateIndicator();
            this.ganttChart = new DAG.Views.Gantt.Windows.Forms.GanttChart();
            this.infoColumn = new DAG.Views.Gantt.Windows.Forms.InfoColumn();
            this.tableColumn0 = new DAG.Views.Windows.Forms.TableColumn();
            this.tableColumn1 = new DAG.Views.Windows.Forms.TableColumn();
            this.tableColumn2 = new DAG.Views.Windows.Forms.TableColumn();
            this.tableColumn3 = new DAG.Views.Windows.Forms.TableColumn();
            this.tableColumn4 = new DAG.Views.Windows.Forms.TableColumn();
            this.tableColumn5 = new DAG.Views.Windows.Forms.TableColumn();
            this.tableColumn6 = new DAG.Views.Windows.Forms.TableColumn();
            this.tableColumn7 = new DAG.Views.Windows.Forms.TableColumn();
            this.tableColumn8 = new DAG.Views.Windows.Forms.TableColumn();
            this.timeScaleRow10 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow11 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow14 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow12 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.defaultTimeGrid2 = new DAG.Views.Gantt.Windows.Forms.DefaultTimeGrid();
            this.workingTimesGrid2 = new DAG.Views.Gantt.Windows.Forms.WorkingTimesGrid();
            this.timeScaleRow4 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow5 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow6 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.scheduleChart = new DAG.Views.Gantt.Windows.Forms.ScheduleChart();
            this.scheduleInfoCol = new DAG.Views.Gantt.Windows.Forms.InfoColumn();
            this.scheduleFIOCol = new DAG.Views.Windows.Forms.TableColumn();
            this.scheduleOrgCodeCol = new DAG.Views.Windows.Forms.TableColumn();
            this.scheduleOrgNameCol = new DAG.Views.Windows.Forms.TableColumn();
            this.scheduleOrgSNameCol = new DAG.Views.Windows.Forms.TableColumn();
            this.timeScaleRow7 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow8 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow13 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow9 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.defaultTimeGrid = new DAG.Views.Gantt.Windows.Forms.DefaultTimeGrid();
            this.workingTimesGrid = new DAG.Views.Gantt.Windows.Forms.WorkingTimesGrid();
            this.timeScaleRow1 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow2 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow3 = new DAG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.loadChart = new DAG.Views.Gantt.Windows.Forms.LoadChart();
            this.defaultTimeGrid3 = new DAG.Views.Gantt.Windows.Forms.DefaultTimeGrid();
            this.workingTimesGrid3 = new DAG.Views.Gantt.Windows.Forms.WorkingTimesGrid();
            this.defaultTimeGrid1 = new DAG.Views.Gantt.Windows.Forms.DefaultTimeGrid();
            this.workingTimesGrid1 = new DAG.Views.Gantt.Windows.Forms.WorkingTimesGrid();
            this.pnlControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ganttChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadChart)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlControls
            // 
            this.pnlControls.Controls.Add(this.ganttChart);
            this.pnlControls.Controls.Add(this.splitter1);
            this.pnlControls.Controls.Add(this.scheduleChart);
            this.pnlControls.Controls.Add(this.loadChart);
            this.pnlControls.Size = new System.Drawing.Size(1019, 615);
            // 
            // pnlBottom
            // 
            this.pnlBottom.ApplyButtonVisible = true;
            this.pnlBottom.CancelButtonVisible = true;
            this.pnlBottom.Location = new System.Drawing.Point(0, 615);
            this.pnlBottom.OKButtonVisible = true;
            this.pnlBottom.Size = new System.Drawing.Size(1019, 34);
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.MenuSettings.ForceSerialization = true;
            this.toolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // ganttChart
            // 
            this.ganttChart.AutoGrid = false;
            this.ganttChart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ganttChart.CanCreateConstraint = false;
            this.ganttChart.CanEditActivities = false;
            this.ganttChart.CanEditComplete = false;
            this.ganttChart.CanPanTimeScale = false;
            this.ganttChart.CanResizeRows = false;
            this.ganttChart.CanResizeTableColumnsByMove = true;
            this.ganttChart.ConstraintLinkStyle = DAG.Views.Gantt.Windows.Forms.ConstraintLinkStyle.OneLineRight;
            this.ganttChart.ConstraintsColor = System.Drawing.Color.Blue;
            this.ganttChart.ConstraintsWidth = 0F;
            dateIndicator1.Color = System.Drawing.Color.Red;
            dateIndicator1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            dateIndicator1.Time = new System.DateTime(((long)(0)));
            currentDateIndicator1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            dateIndicator2.Color = System.Drawing.Color.Red;
            dateIndicator2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            dateIndicator2.Time = new System.DateTime(((long)(0)));
            this.ganttChart.DateIndicators.Add(dateIndicator1);
            this.ganttChart.DateIndicators.Add(currentDateIndicator1);
            this.ganttChart.DateIndicators.Add(dateIndicator2);
            this.ganttChart.FirstVisibleTime = new System.DateTime(2008, 7, 29, 11, 42, 45, 194);
            this.ganttChart.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ganttChart.GridLineStyle = DAG.Views.Windows.Forms.GridLineStyle.Solid;
            this.ganttChart.Location = new System.Drawing.Point(450, 26);
            this.ganttChart.Name = "ganttChart";
            this.ganttChart.Size = new System.Drawing.Size(400, 200);
            this.ganttChart.SnapUnit = DAG.Views.Gantt.TimeUnit.Day;
            this.ganttChart.SplitterPosition = 260;
            this.ganttChart.TabIndex = 0;
            this.ganttChart.TableColumns.Clear();
            this.ganttChart.TableColumns.AddRange(new DAG.Views.Windows.Forms.TableColumn[] {
            this.infoColumn,
            this.tableColumn0,
            this.tableColumn1,
            this.tableColumn2,
            this.tableColumn3,
            this.tableColumn4,
            this.tableColumn5,
            this.tableColumn6,
            this.tableColumn7,
            this.tableColumn8});
            this.ganttChart.TimeScaleRowPolicy = DAG.Views.Gantt.Windows.Forms.TimeScaleRowPolicy.Min;
            this.ganttChart.TimeScaleRows.AddRange(new DAG.Views.Gantt.Windows.Forms.TimeScaleRow[] {
            this.timeScaleRow10,
            this.timeScaleRow11,
            this.timeScaleRow14,
            this.timeScaleRow12});
            this.ganttChart.VisibleDuration = System.TimeSpan.Parse("5.13:00:00");
            this.ganttChart.VScrollBar = DAG.Views.Windows.Forms.ScrollBarVisibility.Auto;
            // 
            // infoColumn
            // 
            this.infoColumn.ActivityNotAffectedToolTip = "Мероприятию не назначены участники";
            this.infoColumn.AllowSort = true;
            this.infoColumn.ExcludeFromColumnChooser = false;
            this.infoColumn.Group = null;
            this.infoColumn.IsSorted = false;
            this.infoColumn.MappingName = null;
            this.infoColumn.ResourceNotAffectedToolTip = "Участник не занят";
            this.infoColumn.ShowToolTip = true;
            this.infoColumn.SortComparer = null;
            this.infoColumn.SorteDescending = false;
            this.infoColumn.TextAlign = System.Drawing.StringAlignment.Near;
            this.infoColumn.Visible = true;
            this.infoColumn.Width = 24;
            // 
            // tableColumn0
            // 
            this.tableColumn0.AllowSort = true;
            this.tableColumn0.ExcludeFromColumnChooser = false;
            this.tableColumn0.Group = "Объект";
            this.tableColumn0.HeaderText = "Наименование";
            this.tableColumn0.IsSorted = false;
            this.tableColumn0.MappingName = "Name";
            this.tableColumn0.ReadOnly = true;
            this.tableColumn0.ShowToolTip = true;
            this.tableColumn0.SortComparer = null;
            this.tableColumn0.SorteDescending = false;
            this.tableColumn0.TextAlign = System.Drawing.StringAlignment.Near;
            this.tableColumn0.Visible = true;
            this.tableColumn0.Width = 150;
            this.tableColumn0.WordWrapping = true;
            // 
            // tableColumn1
            // 
            this.tableColumn1.AllowSort = true;
            this.tableColumn1.ExcludeFromColumnChooser = false;
            this.tableColumn1.Group = "Объект";
            this.tableColumn1.HeaderText = "Краткое";
            this.tableColumn1.IsSorted = false;
            this.tableColumn1.MappingName = "SHORTNAME";
            this.tableColumn1.ReadOnly = true;
            this.tableColumn1.ShowToolTip = true;
            this.tableColumn1.SortComparer = null;
            this.tableColumn1.SorteDescending = false;
            this.tableColumn1.TextAlign = System.Drawing.StringAlignment.Near;
            this.tableColumn1.Visible = true;
            this.tableColumn1.Width = 100;
            // 
            // tableColumn2
            // 
            this.tableColumn2.AllowSort = true;
            this.tableColumn2.ExcludeFromColumnChooser = false;
            this.tableColumn2.Group = null;
            this.tableColumn2.HeaderText = "Длительность";
            this.tableColumn2.IsSorted = false;
            this.tableColumn2.MappingName = "DURATIONDAY";
            this.tableColumn2.ReadOnly = true;
            this.tableColumn2.SortComparer = null;
            this.tableColumn2.SorteDescending = false;
            this.tableColumn2.TextAlign = System.Drawing.StringAlignment.Far;
            this.tableColumn2.Visible = true;
            this.tableColumn2.Width = 60;
            // 
            // tableColumn3
            // 
            this.tableColumn3.AllowSort = true;
            this.tableColumn3.ExcludeFromColumnChooser = false;
            this.tableColumn3.Group = "Планируемый период";
            this.tableColumn3.HeaderText = "Начало";
            this.tableColumn3.IsSorted = false;
            this.tableColumn3.MappingName = "StartTime";
            this.tableColumn3.ReadOnly = true;
            this.tableColumn3.SortComparer = null;
            this.tableColumn3.SorteDescending = false;
            this.tableColumn3.TextAlign = System.Drawing.StringAlignment.Far;
            this.tableColumn3.Visible = true;
            this.tableColumn3.Width = 75;
            // 
            // tableColumn4
            // 
            this.tableColumn4.AllowSort = true;
            this.tableColumn4.ExcludeFromColumnChooser = false;
            this.tableColumn4.Group = "Планируемый период";
            this.tableColumn4.HeaderText = "Конец";
            this.tableColumn4.IsSorted = false;
            this.tableColumn4.MappingName = "EndTime";
            this.tableColumn4.ReadOnly = true;
            this.tableColumn4.SortComparer = null;
            this.tableColumn4.SorteDescending = false;
            this.tableColumn4.TextAlign = System.Drawing.StringAlignment.Far;
            this.tableColumn4.Visible = true;
            this.tableColumn4.Width = 75;
            // 
            // tableColumn5
            // 
            this.tableColumn5.AllowSort = true;
            this.tableColumn5.ExcludeFromColumnChooser = false;
            this.tableColumn5.Group = null;
            this.tableColumn5.HeaderText = "Ресурсы";
            this.tableColumn5.IsSorted = false;
            this.tableColumn5.MappingName = "Reservations";
            this.tableColumn5.ShowToolTip = true;
            this.tableColumn5.SortComparer = null;
            this.tableColumn5.SorteDescending = false;
            this.tableColumn5.TextAlign = System.Drawing.StringAlignment.Near;
            this.tableColumn5.Visible = true;
            this.tableColumn5.Width = 100;
            // 
            // tableColumn6
            // 
            this.tableColumn6.AllowSort = true;
            this.tableColumn6.ExcludeFromColumnChooser = false;
            this.tableColumn6.Group = "Проверяющая";
            this.tableColumn6.HeaderText = "Код";
            this.tableColumn6.IsSorted = false;
            this.tableColumn6.MappingName = "ORGPCODE";
            this.tableColumn6.ShowToolTip = true;
            this.tableColumn6.SortComparer = null;
            this.tableColumn6.SorteDescending = false;
            this.tableColumn6.TextAlign = System.Drawing.StringAlignment.Near;
            this.tableColumn6.Visible = true;
            this.tableColumn6.Width = 60;
            // 
            // tableColumn7
            // 
            this.tableColumn7.AllowSort = true;
            this.tableColumn7.ExcludeFromColumnChooser = false;
            this.tableColumn7.Group = "Проверяющая";
            this.tableColumn7.HeaderText = "Краткое наименование";
            this.tableColumn7.IsSorted = false;
            this.tableColumn7.MappingName = "ORGPSNAME";
            this.tableColumn7.ShowToolTip = true;
            this.tableColumn7.SortComparer = null;
            this.tableColumn7.SorteDescending = false;
            this.tableColumn7.TextAlign = System.Drawing.StringAlignment.Near;
            this.tableColumn7.Visible = true;
            this.tableColumn7.Width = 100;
            // 
            // tableColumn8
            // 
            this.tableColumn8.AllowSort = true;
            this.tableColumn8.ExcludeFromColumnChooser = false;
            this.tableColumn8.Group = "Проверяющая";
            this.tableColumn8.HeaderText = "Наименование";
            this.tableColumn8.IsSorted = false;
            this.tableColumn8.MappingName = "ORGPNAME";
            this.tableColumn8.ShowToolTip = true;
            this.tableColumn8.SortComparer = null;
            this.tableColumn8.SorteDescending = false;
            this.tableColumn8.TextAlign = System.Drawing.StringAlignment.Near;
            this.tableColumn8.Visible = true;
            this.tableColumn8.Width = 150;
            // 
            // timeScaleRow10
            // 
            this.timeScaleRow10.DisplayFormat = "yyyy";
            this.timeScaleRow10.TextAlign = System.Drawing.StringAlignment.Center;
            this.timeScaleRow10.TimeUnit = DAG.Views.Gantt.TimeUnit.Year;
            this.timeScaleRow10.TruncateLabels = false;
            // 
            // timeScaleRow11
            // 
            this.timeScaleRow11.DisplayFormat = "QQQ";
            this.timeScaleRow11.TextAlign = System.Drawing.StringAlignment.Center;
            this.timeScaleRow11.TimeUnit = DAG.Views.Gantt.TimeUnit.Quarter;
            this.timeScaleRow11.TruncateLabels = false;
            // 
            // timeScaleRow14
            // 
            this.timeScaleRow14.DisplayFormat = "MMM";
            this.timeScaleRow14.TimeUnit = DAG.Views.Gantt.TimeUnit.Month;
            this.timeScaleRow14.TruncateLabels = false;
            // 
            // timeScaleRow12
            // 
            this.timeScaleRow12.DisplayFormat = "dd";
            this.timeScaleRow12.TextAlign = System.Drawing.StringAlignment.Center;
            this.timeScaleRow12.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // defaultTimeGrid2
            // 
            this.defaultTimeGrid2.DashStyle = DAG.Views.Windows.Forms.GridLineStyle.Dot;
            this.defaultTimeGrid2.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // workingTimesGrid2
            // 
            this.workingTimesGrid2.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent25;
            // 
            // timeScaleRow4
            // 
            this.timeScaleRow4.DisplayFormat = "dd";
            this.timeScaleRow4.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // timeScaleRow5
            // 
            this.timeScaleRow5.DisplayFormat = "dd";
            this.timeScaleRow5.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // timeScaleRow6
            // 
            this.timeScaleRow6.DisplayFormat = "dd";
            this.timeScaleRow6.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 512);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1019, 3);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // scheduleChart
            // 
            this.scheduleChart.ActivityLayoutStyle = DAG.Views.Gantt.Windows.Forms.ActivityLayoutStyle.Row;
            this.scheduleChart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scheduleChart.CanEditActivities = false;
            this.scheduleChart.CanEditComplete = false;
            this.scheduleChart.CanMoveReservation = false;
            this.scheduleChart.CanPanTimeScale = false;
            this.scheduleChart.CanResizeRows = false;
            this.scheduleChart.CanResizeTableColumnsByMove = true;
            dateIndicator3.Color = System.Drawing.Color.Red;
            dateIndicator3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            dateIndicator3.Time = new System.DateTime(((long)(0)));
            currentDateIndicator2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            dateIndicator4.Color = System.Drawing.Color.Red;
            dateIndicator4.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            dateIndicator4.Time = new System.DateTime(((long)(0)));
            this.scheduleChart.DateIndicators.Add(dateIndicator3);
            this.scheduleChart.DateIndicators.Add(currentDateIndicator2);
            this.scheduleChart.DateIndicators.Add(dateIndicator4);
            this.scheduleChart.FirstVisibleTime = new System.DateTime(2008, 7, 29, 11, 42, 45, 210);
            this.scheduleChart.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.scheduleChart.GridLineStyle = DAG.Views.Windows.Forms.GridLineStyle.Solid;
            this.scheduleChart.Location = new System.Drawing.Point(28, 24);
            this.scheduleChart.Name = "scheduleChart";
            this.scheduleChart.Size = new System.Drawing.Size(400, 200);
            this.scheduleChart.SnapUnit = DAG.Views.Gantt.TimeUnit.Day;
            this.scheduleChart.SplitterPosition = 260;
            this.scheduleChart.TabIndex = 8;
            this.scheduleChart.TableColumns.Clear();
            this.scheduleChart.TableColumns.AddRange(new DAG.Views.Windows.Forms.TableColumn[] {
            this.scheduleInfoCol,
            this.scheduleFIOCol,
            this.scheduleOrgCodeCol,
            this.scheduleOrgNameCol,
            this.scheduleOrgSNameCol});
            this.scheduleChart.TimeScaleRowPolicy = DAG.Views.Gantt.Windows.Forms.TimeScaleRowPolicy.Min;
            this.scheduleChart.TimeScaleRows.AddRange(new DAG.Views.Gantt.Windows.Forms.TimeScaleRow[] {
            this.timeScaleRow7,
            this.timeScaleRow8,
            this.timeScaleRow13,
            this.timeScaleRow9});
            this.scheduleChart.VisibleDuration = System.TimeSpan.Parse("5.13:00:00");
            this.scheduleChart.VScrollBar = DAG.Views.Windows.Forms.ScrollBarVisibility.Auto;
            this.scheduleChart.SelectionChanged += new DAG.Views.Windows.Forms.TableSelectionChangedEventHandler(this.scheduleChart_SelectionChanged);
            this.scheduleChart.TimeScaleRowsChanged += new System.EventHandler(this.scheduleChart_TimeScaleRowsChanged);
            // 
            // scheduleInfoCol
            // 
            this.scheduleInfoCol.ActivityNotAffectedToolTip = "Мероприятию не назначены участники";
            this.scheduleInfoCol.ExcludeFromColumnChooser = false;
            this.scheduleInfoCol.Group = null;
            this.scheduleInfoCol.MappingName = null;
            this.scheduleInfoCol.ResourceNotAffectedToolTip = "Участник не занят";
            this.scheduleInfoCol.ShowToolTip = true;
            this.scheduleInfoCol.SortComparer = null;
            this.scheduleInfoCol.SorteDescending = false;
            this.scheduleInfoCol.TextAlign = System.Drawing.StringAlignment.Near;
            this.scheduleInfoCol.Visible = true;
            this.scheduleInfoCol.Width = 24;
            // 
            // scheduleFIOCol
            // 
            this.scheduleFIOCol.ExcludeFromColumnChooser = false;
            this.scheduleFIOCol.Group = null;
            this.scheduleFIOCol.HeaderText = "ФИО";
            this.scheduleFIOCol.MappingName = "Name";
            this.scheduleFIOCol.ReadOnly = true;
            this.scheduleFIOCol.ShowToolTip = true;
            this.scheduleFIOCol.SortComparer = null;
            this.scheduleFIOCol.SorteDescending = false;
            this.scheduleFIOCol.TextAlign = System.Drawing.StringAlignment.Near;
            this.scheduleFIOCol.Visible = true;
            this.scheduleFIOCol.Width = 125;
            this.scheduleFIOCol.WordWrapping = true;
            // 
            // scheduleOrgCodeCol
            // 
            this.scheduleOrgCodeCol.ExcludeFromColumnChooser = false;
            this.scheduleOrgCodeCol.Group = "Проверяющая";
            this.scheduleOrgCodeCol.HeaderText = "Код";
            this.scheduleOrgCodeCol.MappingName = "ORGCODE";
            this.scheduleOrgCodeCol.ReadOnly = true;
            this.scheduleOrgCodeCol.ShowToolTip = true;
            this.scheduleOrgCodeCol.SortComparer = null;
            this.scheduleOrgCodeCol.SorteDescending = false;
            this.scheduleOrgCodeCol.TextAlign = System.Drawing.StringAlignment.Near;
            this.scheduleOrgCodeCol.Visible = true;
            this.scheduleOrgCodeCol.Width = 50;
            this.scheduleOrgCodeCol.WordWrapping = true;
            // 
            // scheduleOrgNameCol
            // 
            this.scheduleOrgNameCol.ExcludeFromColumnChooser = false;
            this.scheduleOrgNameCol.Group = "Проверяющая";
            this.scheduleOrgNameCol.HeaderText = "Наименование";
            this.scheduleOrgNameCol.MappingName = "ORGNAME";
            this.scheduleOrgNameCol.ReadOnly = true;
            this.scheduleOrgNameCol.ShowToolTip = true;
            this.scheduleOrgNameCol.SortComparer = null;
            this.scheduleOrgNameCol.SorteDescending = false;
            this.scheduleOrgNameCol.TextAlign = System.Drawing.StringAlignment.Near;
            this.scheduleOrgNameCol.Visible = true;
            this.scheduleOrgNameCol.Width = 140;
            this.scheduleOrgNameCol.WordWrapping = true;
            // 
            // scheduleOrgSNameCol
            // 
            this.scheduleOrgSNameCol.ExcludeFromColumnChooser = false;
            this.scheduleOrgSNameCol.Group = "Проверяющая";
            this.scheduleOrgSNameCol.HeaderText = "Краткое наименование";
            this.scheduleOrgSNameCol.MappingName = "ORGSNAME";
            this.scheduleOrgSNameCol.ReadOnly = true;
            this.scheduleOrgSNameCol.ShowToolTip = true;
            this.scheduleOrgSNameCol.SortComparer = null;
            this.scheduleOrgSNameCol.SorteDescending = false;
            this.scheduleOrgSNameCol.TextAlign = System.Drawing.StringAlignment.Near;
            this.scheduleOrgSNameCol.Visible = true;
            this.scheduleOrgSNameCol.Width = 100;
            this.scheduleOrgSNameCol.WordWrapping = true;
            // 
            // timeScaleRow7
            // 
            this.timeScaleRow7.DisplayFormat = "yyyy";
            this.timeScaleRow7.TextAlign = System.Drawing.StringAlignment.Center;
            this.timeScaleRow7.TimeUnit = DAG.Views.Gantt.TimeUnit.Year;
            this.timeScaleRow7.TruncateLabels = false;
            // 
            // timeScaleRow8
            // 
            this.timeScaleRow8.DisplayFormat = "QQQ";
            this.timeScaleRow8.TextAlign = System.Drawing.StringAlignment.Center;
            this.timeScaleRow8.TimeUnit = DAG.Views.Gantt.TimeUnit.Quarter;
            this.timeScaleRow8.TruncateLabels = false;
            // 
            // timeScaleRow13
            // 
            this.timeScaleRow13.DisplayFormat = "MMM";
            this.timeScaleRow13.TimeUnit = DAG.Views.Gantt.TimeUnit.Month;
            this.timeScaleRow13.TruncateLabels = false;
            // 
            // timeScaleRow9
            // 
            this.timeScaleRow9.DisplayFormat = "dd";
            this.timeScaleRow9.TextAlign = System.Drawing.StringAlignment.Center;
            this.timeScaleRow9.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // defaultTimeGrid
            // 
            this.defaultTimeGrid.DashStyle = DAG.Views.Windows.Forms.GridLineStyle.Dot;
            this.defaultTimeGrid.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // workingTimesGrid
            // 
            this.workingTimesGrid.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent25;
            // 
            // timeScaleRow1
            // 
            this.timeScaleRow1.DisplayFormat = "dd";
            this.timeScaleRow1.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // timeScaleRow2
            // 
            this.timeScaleRow2.DisplayFormat = "dd";
            this.timeScaleRow2.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // timeScaleRow3
            // 
            this.timeScaleRow3.DisplayFormat = "dd";
            this.timeScaleRow3.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // loadChart
            // 
            this.loadChart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.loadChart.ChartColor = System.Drawing.Color.PaleGreen;
            this.loadChart.ChartPosition = 260;
            this.loadChart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.loadChart.GanttModel = null;
            this.loadChart.GridLineStyle = DAG.Views.Windows.Forms.GridLineStyle.Solid;
            this.loadChart.Location = new System.Drawing.Point(0, 515);
            this.loadChart.Name = "loadChart";
            this.loadChart.Size = new System.Drawing.Size(1019, 100);
            this.loadChart.TabIndex = 9;
            this.loadChart.TimeGrids.Clear();
            this.loadChart.TimeGrids.AddRange(new DAG.Views.Gantt.Windows.Forms.TimeGrid[] {
            this.defaultTimeGrid3,
            this.workingTimesGrid3});
            this.loadChart.TimeLine = this.scheduleChart;
            // 
            // defaultTimeGrid3
            // 
            this.defaultTimeGrid3.DashStyle = DAG.Views.Windows.Forms.GridLineStyle.Dot;
            this.defaultTimeGrid3.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // workingTimesGrid3
            // 
            this.workingTimesGrid3.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent25;
            // 
            // defaultTimeGrid1
            // 
            this.defaultTimeGrid1.DashStyle = DAG.Views.Windows.Forms.GridLineStyle.Dot;
            this.defaultTimeGrid1.TimeUnit = DAG.Views.Gantt.TimeUnit.Day;
            // 
            // workingTimesGrid1
            // 
            this.workingTimesGrid1.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent25;
            // 
            // FormDialogAutoView
            // 
            this.ClientSize = new System.Drawing.Size(1019, 649);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FormDialogAutoView";
            this.Text = "Просмотр результата автопланирования";
            this.Shown += new System.EventHandler(this.FormDialogAutoView_Shown);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pnlControls, 0);
            this.pnlControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ganttChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadChart)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
