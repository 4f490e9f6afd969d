/*
 * Tests for WinAutoPlan: how it styles activity bars on Gantt and schedule charts, and how Run
 * shows a FormAPInfo dialog and builds an AutoPlanResult. Dialog tests give Dialogs.WhenShown a
 * handler that acts on the open form and an action that calls Run. The handler reads controls or
 * clicks a button to close the form, and the test then checks the returned result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Allabex.Core;
using Allabex.Revizor.DomainControllers;
using Allabex.Revizor.DomainControllers.AP.Master;
using DAG.Views.Gantt.Windows.Forms;
using Xunit;

namespace AutoCalc.Win.Tests
{
    public class WinAutoPlanTests
    {
        [Fact]
        public void AddActivityBarStyle_LabelsGanttOnTheRightAndScheduleInside()
        {
            GanttChart gantt = new GanttChart { ActivityToolTip = "tip" };
            ScheduleChart schedule = new ScheduleChart();

            WinAutoPlan.AddActivityBarStyle(gantt, "Normal", Color.Green, Color.Red);
            // The schedule overload also takes a border color, and passing Color.Empty as the text
            // color is expected to keep ActivityBarText's default color.
            WinAutoPlan.AddActivityBarStyle(schedule, "IsSummary", Color.Green, Color.Empty, Color.Blue);

            ActivityBarStyle ganttStyle = gantt.ActivityBarStyles[0];
            Assert.Equal("tip", ganttStyle.ToolTip);
            Assert.Equal("Normal", ganttStyle.StyleFor);
            Assert.Equal(Color.Green, ganttStyle.Bar.Color);
            // With no border color argument, the Gantt style is expected to get a black border.
            Assert.Equal(Color.Black, ganttStyle.Bar.BorderColor);
            // Gantt bars carry their label on the right side and leave the inside text empty,
            // while schedule bars do the reverse.
            Assert.Equal("Reservations", ganttStyle.RightText.Value);
            Assert.Equal(Color.Red, ganttStyle.RightText.TextColor);
            Assert.Null(ganttStyle.InsideText.Value);

            ActivityBarStyle scheduleStyle = schedule.ActivityBarStyles[0];
            Assert.Equal(Color.Blue, scheduleStyle.Bar.BorderColor);
            Assert.Equal("(Name != '') ? Name : SHORTNAME", scheduleStyle.InsideText.Value);
            Assert.Equal(new ActivityBarText().TextColor, scheduleStyle.InsideText.TextColor);
            Assert.Null(scheduleStyle.RightText.Value);
        }

        /// <summary>
        /// The expected PropValues show which of these entries survive: false, an empty list, an
        /// empty string, the non-numeric suffix X and YEAR are dropped, and the list {5, 7} keeps
        /// only its first element, 5.
        /// </summary>
        static Parameters AllRules()
        {
            string prop = ListController.PropColumnName;
            return new Parameters {
                new KSParameter { Name = prop + "1", Value = true },
                new KSParameter { Name = prop + "2", Value = false },
                new KSParameter { Name = prop + "3", Value = new List<int> { 5, 7 } },
                new KSParameter { Name = prop + "4", Value = new List<int>() },
                new KSParameter { Name = prop + "5", Value = "Плановая" },
                new KSParameter { Name = prop + "6", Value = "" },
                new KSParameter { Name = prop + "X", Value = 9 },
                new KSParameter { Name = "YEAR", Value = 2027 },
            };
        }

        /// <summary>
        /// Clicks the named button once the dialog appears, so the button alone sets the result's
        /// state.
        /// </summary>
        static AutoPlanResult RunClosedBy(string button, PlanListController plc)
        {
            AutoPlanResult result = null;
            Dialogs.WhenShown<FormAPInfo>(form => Dialogs.Find<Button>(form, button).PerformClick(),
                () => result = WinAutoPlan.Run(AllRules(), plc));
            return result;
        }

        [Fact]
        public void Run_ShowResults_ListsTheEventsAndKeepsThePropertiesByTheRules()
        {
            PlanListController plc = Dialogs.PlanList();
            int listed = 0;
            AutoPlanResult result = null;
            Dialogs.WhenShown<FormAPInfo>(form =>
            {
                // Read while the form is still open, before the click closes it.
                listed = Dialogs.Find<ListView>(form, "lvOrgs").Items.Count;
                Dialogs.Find<Button>(form, "btnShow").PerformClick();
            }, () => result = WinAutoPlan.Run(AllRules(), plc));

            Assert.Equal(4, listed);
            // Same checks reference identity, so the result must carry the controller's own Orgs
            // instance.
            Assert.Same(plc.Orgs, result.Orgs);
            Assert.Equal(AutoPlanResultState.ShowingResults, result.State);
            Assert.Equal(new Dictionary<int, object> { { 1, true }, { 3, 5 }, { 5, "Плановая" } }, result.PropValues);
        }

        [Fact]
        public void Run_ApplyOrCancel_SetsTheState()
        {
            Assert.Equal(AutoPlanResultState.ApplyResult, RunClosedBy("btnApply", Dialogs.PlanList()).State);
            Assert.Equal(AutoPlanResultState.Unknown, RunClosedBy("btnCancel", Dialogs.PlanList()).State);
        }

        [Fact]
        public void Run_PlannerFails_LogsTheErrorAndReturnsNull()
        {
            bool shown = false;
            // Starts non-null so the later Assert.Null proves Run itself returned null.
            AutoPlanResult result = new AutoPlanResult();
            string log = Dialogs.StandardError(() =>
                Dialogs.WhenShown<FormAPInfo>(form => shown = true, () => result = WinAutoPlan.Run(AllRules(), null)));

            Assert.Null(result);
            Assert.False(shown);
            Assert.Contains("NullReferenceException", log);
        }
    }
}
