/*
 * Runs the automatic plan calculation for a plan list and records the user's choice about its
 * results. The result is fetched under a wait cursor, and numbered property parameters are copied
 * into its PropValues. FormAPInfo is then shown, and its dialog result becomes the result's State.
 * Errors are logged and whatever result exists is returned. Separately, two overloads register
 * gradient activity bar styles on hierarchy charts.
 */
namespace AutoCalc.Win {
    using System;
    using Allabex.Core.WinViews.Forms;
    using Allabex.Revizor.DomainControllers;
    using Allabex.Core;
    using Allabex.Core.Logging;
    using Allabex.Revizor.Misc;
    using System.Windows.Forms;
    using System.Linq;
    using DAG.Views.Gantt.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using DAG.Views.Gantt;
    using System.Collections.Generic;
    using Allabex.Core.Utils;
    using Allabex.Revizor.DomainObjects;
    using Allabex.Revizor.DomainControllers.AP.Master;
    using Allabex.Revizor.DomainControllers.AutoCalc;

    public static class WinAutoPlan {

        public static AutoPlanResult Run(Parameters parameters, PlanListController plc) {

            AutoPlanResult apr = null;
            try {
                using (new WaitCursor()) {
                    // If Get throws, apr stays null, the rest is skipped, and Run returns null.
                    apr = AutoPlanController.Get(parameters, plc);
                }
                apr.PropValues = new Dictionary<int, object>();
                foreach (Parameter param in parameters)
                    if (((KSParameter)param).Name.Contains(ListController.PropColumnName)) {
                        int paramNumInt;
                        // The number is the text after the column-name marker. For example, a name
                        // of A, then PropColumnName, then 7 splits into "A" and "7", giving key 7.
                        // Names whose suffix is not an integer are skipped.
                        if (Int32.TryParse(((KSParameter)param).Name.Split(new string[] { ListController.PropColumnName }, StringSplitOptions.None)[1], out paramNumInt)) {
                            var paramValue = param.Value;
                            // A false flag becomes DBNull, and a list keeps only its first element
                            // or becomes DBNull when empty. Both DBNull cases are then dropped by
                            // the check below.
                            if (param.Value is bool && !(bool)param.Value) paramValue = DBNull.Value;
                            else if (param.Value is List<int>) {
                                var lval = param.Value as List<int>;
                                paramValue = lval.Count == 0 ? DBNull.Value : (object)lval[0];
                            }
                            // Add throws on a repeated parameter number. The catch logs it, the
                            // form is never shown, and State is left unassigned.
                            if (!paramValue.IsNullOrDBNullOrEmpty())
                                apr.PropValues.Add(paramNumInt, paramValue);
                        }
                    }

                using (FormAPInfo form = new FormAPInfo(apr.Orgs, plc)) {
                    var res = form.ShowDialog();
                    // Yes maps to ShowingResults, OK maps to ApplyResult, and any other button,
                    // such as Cancel, gives Unknown.
                    apr.State = (res == DialogResult.Yes)
                        ? AutoPlanResultState.ShowingResults
                        : (res == DialogResult.OK) ? AutoPlanResultState.ApplyResult : AutoPlanResultState.Unknown;
                }
            }
            catch (Exception exc) {
                Loggers.Main.Error("Ошибка", exc);
            }

            return apr;
        }

        public static void AddActivityBarStyle(HierarchyChart chart, string style, Color color, Color textColor) {
            AddActivityBarStyle(chart, style, color, textColor, Color.Empty);
        }

        public static void AddActivityBarStyle(HierarchyChart chart, string style, Color color, Color textColor, Color borderColor) {
            // Color.Empty means no border colour was given, which the shorter overload always
            // passes, so black is used.
            borderColor = borderColor == Color.Empty ? Color.Black : borderColor;
            ActivityBarStyle res = new ActivityBarStyle {
                ToolTip = chart.ActivityToolTip,
                StyleFor = style,
                Bar = CreateActBar(color, borderColor),
            };
            // Gantt charts get right-hand text and schedule charts get text inside the bar. Any
            // other chart type gets no text configuration.
            ActivityBarText text = chart is GanttChart ? res.RightText : chart is ScheduleChart  ? res.InsideText : null;
            if (text != null) {
                text.Value = chart is ScheduleChart ? "(Name != '') ? Name : SHORTNAME" : "Reservations";
                // An empty text colour leaves the bar text's existing colour unchanged.
                if (textColor != Color.Empty) text.TextColor = textColor;
            }
            chart.ActivityBarStyles.Add(res);
        }

        private static ActivityBar CreateActBar(Color color, Color borderColor) {
            return new ActivityBar {
                BorderColor = borderColor,
                Color = color,
                HatchStyle = HatchStyle.Percent50,
                FillStyle = ActivityBarFillStyle.Gradient,
            };
        }
    }

}
