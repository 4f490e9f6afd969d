/*
 * Checks the schedule view of the result dialog after its schedule tool is clicked, using the
 * three inspectors of the 2027 plan list in the order Иванов (11), Петрова (12), Сидоров (21). Row
 * selection drives which inspector the load chart shows. Hiding organisation columns must keep the
 * ФИО column, the splitter and the load chart's position in step. A click on the organisation code
 * header must sort codes part by part, numbers as numbers, and keep the selection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allabex.Revizor.DomainControllers;
using DAG.Views.Gantt.Windows.Forms;
using DAG.Views.Windows.Forms;
using Xunit;

namespace AutoCalc.Win.Tests
{
    public class ScheduleTests
    {
        static void OpenSchedule(Action<FormDialogAutoView, ScheduleChart> whileOpen)
        {
            PlanListController plc = Dialogs.PlanList();
            Dialogs.OpenResultView(Dialogs.WithResult(plc, plc.Orgs), dialog =>
            {
                Dialogs.Tool(dialog, "BUTTON_SCHEDULE").PerformClick();
                whileOpen(dialog, Dialogs.Find<ScheduleChart>(dialog, "scheduleChart"));
            });
        }

        /// <summary>
        /// Single throws unless exactly one column has this mapping name, so a renamed or repeated
        /// column fails the test here.
        /// </summary>
        static TableColumn Column(HierarchyChart chart, string mappingName)
        {
            return chart.TableColumns.Single(c => c.MappingName == mappingName);
        }

        [Fact]
        public void SelectingOneInspector_ShowsItsLoad()
        {
            OpenSchedule((dialog, schedule) =>
            {
                LoadChart load = Dialogs.Find<LoadChart>(dialog, "loadChart");
                // With nothing selected the load chart must have no resource.
                schedule.GanttTable.ClearSelection();
                Assert.Null(load.Resource);
                schedule.GanttTable.Rows[1].Selected = true;
                // Row 1 is Петрова, so the load chart must show the inspector with ID 12.
                Assert.Equal(12, load.Resource.ID);
                // Row 2 is selected without clearing row 1 first, and the load chart is then
                // expected to show no resource.
                schedule.GanttTable.Rows[2].Selected = true;
                Assert.Null(load.Resource);
            });
        }

        [Fact]
        public void HiddenOrganisationColumns_KeepFioAndSplitterInStep()
        {
            OpenSchedule((dialog, schedule) =>
            {
                LoadChart load = Dialogs.Find<LoadChart>(dialog, "loadChart");
                // The first table column is the info column, which the example in the comment
                // below puts at 24 wide.
                TableColumn info = schedule.TableColumns[0], fio = Column(schedule, "Name");
                schedule.GanttTable.RowHeaderWidth = 20;
                schedule.SplitterPosition = 260;
                ContextMenuStrip chooser = schedule.GanttTable.CreateColumnChooser();
                // Each header text must appear exactly once among the chooser's items, and
                // clicking it hides that organisation column.
                foreach (string header in new[] { "Код", "Наименование", "Краткое наименование" })
                    chooser.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == header).PerformClick();
                Assert.False(Column(schedule, "ORGCODE").Visible);
                // The comment's example: 260 - (4 + 2) - 20 - 24 leaves 210 for ФИО.
                Assert.Equal(210, fio.Width);
                Assert.Equal(260, schedule.SplitterPosition);
                // The load chart's chart area is expected to start 4 past the splitter: 260 + 4 =
                // 264.
                Assert.Equal(264, load.ChartPosition);

                // Dragging the splitter below ФИО's 200 moves it back to fit 200.
                schedule.SplitterPosition = 240;
                Assert.Equal(200, fio.Width);
                // By the same sum, 200 for ФИО + 24 + 20 + (4 + 2) = 250, so the splitter is
                // pushed back to 250 and the load chart follows to 254.
                Assert.Equal(250, schedule.SplitterPosition);
                Assert.Equal(254, load.ChartPosition);

                // Widening the info column takes the room from ФИО down to 200, and no more.
                info.Width = 40;
                Assert.Equal(200, fio.Width);
                // ФИО is already at its floor of 200 after the drag, so there is no room to take,
                // and the info column stays at 24 instead of 40.
                Assert.Equal(24, info.Width);
            });
        }

        [Fact]
        public void HeaderClick_SortsOrganisationCodesAsCodes()
        {
            OpenSchedule((dialog, schedule) =>
            {
                // Петрова is selected before sorting, so the test can check later that the
                // selection stayed with her row and did not stay on row 1.
                schedule.GanttTable.Rows[1].Selected = true;
                int index = schedule.TableColumns.IndexOf(Column(schedule, "ORGCODE"));
                // OnColumnHeaderMouseClick is protected, so it is called through reflection with a
                // left click on the ORGCODE header; a row index of -1 marks the header.
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(schedule.GanttTable, new object[] { new DataGridViewCellMouseEventArgs(index, -1, 5, 5,
                        new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                // This is the order that CodeComparer gives: "1.2" splits into "", "1", ".", "2",
                // "" and "1.10" into "", "1", ".", "10", "". Their fourth parts compare as 2 < 10,
                // so "1.2" comes first, while plain text order would put "1.10" ahead. "1.2" also
                // comes before "2" because 1 < 2.
                Assert.Equal(new[] { "1.2", "1.10", "2" },
                    schedule.GanttTable.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[index].Value));
                // After the sort, the load chart must still show Петрова, ID 12.
                Assert.Equal(12, Dialogs.Find<LoadChart>(dialog, "loadChart").Resource.ID);
            });
        }
    }
}
