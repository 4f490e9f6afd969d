/*
 * Runs the result view plug-in on the 2027 plan list from Dialogs and checks the dialog it opens.
 * The tests cover the charts' span, date markers and bar colour, the rows and visible tools, and
 * toolbar clicks that switch view, zoom and close. They also cover the empty result, which must
 * show and log an error and still open. Each test drives the modal dialog through
 * Dialogs.OpenResultView, whose timer runs the checks inside the dialog's message loop and
 * rethrows any failure once the dialog has closed; the assembly turns off parallel runs because
 * Application.OpenForms is shared.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Allabex.Core.Resources;
using Allabex.Revizor.DomainControllers;
using Allabex.Revizor.DomainObjects.AutoCalc;
using Allabex.Revizor.Misc;
using AutoCalc.Win.Plugins;
using DAG.Views.Gantt.Windows.Forms;
using Xunit;

namespace AutoCalc.Win.Tests
{
    public class ResultViewTests
    {
        /// <summary>
        /// Tool names are full command keys such as PLANLIST.TOOLBAR.BUTTON_GANTT, so taking the
        /// text after the last dot gives BUTTON_GANTT; only items whose Available is true count,
        /// which leaves out tools hidden through SharedProps.Visible.
        /// </summary>
        static string[] VisibleTools(Form form)
        {
            return form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>()
                .Where(i => i.Available).Select(i => i.Name.Substring(i.Name.LastIndexOf('.') + 1)).ToArray();
        }

        [Fact]
        public void Exec_WrongArgument_Throws()
        {
            // One argument is passed, so an argument count of one is met; a string in place of the
            // plan list controller must then fail with InvalidCastException and open no dialog.
            Assert.Throws<InvalidCastException>(() => new AutoPlanResultView().Exec(new ArrayList { "CONTROLLER" }));
        }

        [Fact]
        public void Exec_OpensTheResultOverThePlanYear()
        {
            PlanListController plc = Dialogs.PlanList();
            // WithResult stores the plan list's own four events as the result, so the view shows
            // exactly the events that PlanList built.
            Dialogs.OpenResultView(Dialogs.WithResult(plc, plc.Orgs), dialog =>
            {
                GanttChart gantt = Dialogs.Find<GanttChart>(dialog, "ganttChart");
                ScheduleChart schedule = Dialogs.Find<ScheduleChart>(dialog, "scheduleChart");
                foreach (HierarchyChart chart in new HierarchyChart[] { gantt, schedule })
                {
                    // DT1 is 2027-05-10, so both charts are expected to span the whole of its
                    // year, from 1 January to 31 December.
                    Assert.Equal(new DateTime(2027, 1, 1), chart.FirstVisibleTime);
                    Assert.Equal(new DateTime(2027, 12, 31), chart.LastVisibleTime);
                    Assert.Equal(new DateTime(2027, 1, 1), chart.DateIndicators[0].Time);
                    // The middle marker is expected at today's date, not at a date taken from the
                    // plan.
                    Assert.Equal(DateTime.Now.Date, chart.DateIndicators[1].Time);
                    Assert.Equal(new DateTime(2027, 12, 31), chart.DateIndicators[2].Time);
                    // The value string "1" is parsed back to PlanOrgStatus.Loading, whose
                    // VisibleBackgroundColor attribute gives the colour that the Normal bar style
                    // must use.
                    Assert.Equal(Attributes.GetVisibleBackgroundColorAttribute(typeof(PlanOrgStatus), ((int)PlanOrgStatus.Loading).ToString()).Color,
                        chart.ActivityBarStyles.Single(s => s.StyleFor == "Normal").Bar.Color);
                }
                Assert.True(gantt.Visible);
                Assert.False(schedule.Visible);
                // Events keep the order of plc.Orgs, with the event name in the second cell of
                // each row.
                Assert.Equal(new[] { "Порт", "Энергосеть", "Водоканал", "Дорожный фонд" },
                    gantt.GanttTable.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                // The first event has two inspectors, and their names are expected joined by ", "
                // in the order they were added.
                Assert.Equal("Иванов И.И., Петрова А.С.", gantt.GanttTable.Rows[0].Cells[6].Value);
                // The event without inspectors stays under the inspector with ID 0, which the filter hides.
                Assert.Equal(new[] { "Иванов И.И.", "Петрова А.С.", "Сидоров П.А." },
                    schedule.GanttTable.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                // Of the controller's twelve commands, BUTTON_ADD, BUTTON_DELETE, BUTTON_PRINT and
                // SEPARATOR1 are expected hidden, leaving these eight.
                Assert.Equal(new[] { "BUTTON_GANTT", "BUTTON_SCHEDULE", "SEPARATOR2", "BUTTON_ZOOMIN", "BUTTON_ZOOMOUT",
                    "BUTTON_ZOOMTOFIT", "SEPARATOR3", "BUTTON_EXIT" }, VisibleTools(dialog));
            });
        }

        [Fact]
        public void Toolbar_SwitchesTheViewZoomsAndCloses()
        {
            PlanListController plc = Dialogs.PlanList();
            bool closed = false;
            Dialogs.OpenResultView(Dialogs.WithResult(plc, plc.Orgs), dialog =>
            {
                ScheduleChart schedule = Dialogs.Find<ScheduleChart>(dialog, "scheduleChart");
                // Clicking the schedule tool must show both the schedule and the load chart and
                // hide the Gantt chart.
                Dialogs.Tool(dialog, "BUTTON_SCHEDULE").PerformClick();
                Assert.True(schedule.Visible && Dialogs.Find<LoadChart>(dialog, "loadChart").Visible);
                Assert.False(Dialogs.Find<GanttChart>(dialog, "ganttChart").Visible);

                Dialogs.Tool(dialog, "BUTTON_ZOOMIN").PerformClick();
                // From 1 January to 31 December is 364 days, not a full year of 365.
                TimeSpan year = new DateTime(2027, 12, 31) - new DateTime(2027, 1, 1);
                // Zooming in halves the span about its centre: 182 days that start 91 days in, on
                // 2 April, so the middle stays on 2 July.
                Assert.Equal(new DateTime(2027, 1, 1) + TimeSpan.FromTicks(year.Ticks / 4), schedule.FirstVisibleTime);
                Assert.Equal(TimeSpan.FromTicks(year.Ticks / 2), schedule.VisibleDuration);
                Dialogs.Tool(dialog, "BUTTON_ZOOMOUT").PerformClick();
                Dialogs.Tool(dialog, "BUTTON_ZOOMOUT").PerformClick();
                // Each zoom out doubles the span, so after two clicks 182 days become 364 and then
                // 728, twice the start.
                Assert.Equal(TimeSpan.FromTicks(year.Ticks * 2), schedule.VisibleDuration);
                // Zoom to fit must return exactly to the plan year, whatever zoom came before.
                Dialogs.Tool(dialog, "BUTTON_ZOOMTOFIT").PerformClick();
                Assert.Equal(new DateTime(2027, 1, 1), schedule.FirstVisibleTime);
                Assert.Equal(new DateTime(2027, 12, 31), schedule.LastVisibleTime);

                Dialogs.Tool(dialog, "BUTTON_GANTT").PerformClick();
                Assert.False(schedule.Visible);
                dialog.FormClosed += delegate { closed = true; };
                Dialogs.Tool(dialog, "BUTTON_EXIT").PerformClick();
            });
            Assert.True(closed);
        }

        [Fact]
        public void Exec_ModelFails_ShowsAndLogsTheErrorAndOpensEmpty()
        {
            string message = null;
            string[] tools = null;
            int rows = -1;
            // The outer WhenShown waits for the error box, expected with the caption "Ошибка", and
            // closes it. StandardError captures the log text, because the logger writes to
            // standard error.
            string log = Dialogs.StandardError(() => Dialogs.WhenShown<Form>(box =>
            {
                message = box.Text;
                box.Close();
            }, () => Dialogs.OpenResultView(Dialogs.WithResult(Dialogs.PlanList(), new APOrgs()), dialog =>
            {
                tools = VisibleTools(dialog);
                rows = Dialogs.Find<GanttChart>(dialog, "ganttChart").GanttTable.Rows.Count
                    + Dialogs.Find<ScheduleChart>(dialog, "scheduleChart").GanttTable.Rows.Count;
            })));

            Assert.Equal("Ошибка", message);
            Assert.Contains("Ошибка при создании модели просмотра результата автопланирования", log);
            // Even after the error, the dialog must set up the same eight visible tools as a
            // dialog that opened without one.
            Assert.Equal(8, tools.Length);
            // With no model loaded, both the Gantt and the schedule tables must stay empty.
            Assert.Equal(0, rows);
        }
    }
}
