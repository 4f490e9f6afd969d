using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allabex.Revizor.DomainControllers;
using Allabex.Revizor.DomainControllers.AP.Master;
using Allabex.Revizor.DomainObjects;
using Allabex.Revizor.DomainObjects.AutoCalc;
using AutoCalc.Win.Plugins;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoCalc.Win.Tests
{
    /// <summary>Drives the modal dialogs as a person would, from a timer in their own message loop.</summary>
    static class Dialogs
    {
        /// <summary>Calls show, which opens a modal dialog; once a form of type T is shown, calls whileOpen
        /// with it and closes it if whileOpen left it open.</summary>
        public static void WhenShown<T>(Action<T> whileOpen, Action show) where T : Form
        {
            Exception error = null;
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    timer.Stop();
                    try { whileOpen(form); }
                    catch (Exception exc) { error = exc; }
                    if (form.Visible && form.DialogResult == DialogResult.None) form.Close();
                };
                timer.Start();
                show();
            }
            if (error != null) throw new Exception("While the dialog was open", error);
        }

        /// <summary>Runs the result view plug-in the host's way and calls whileOpen with its dialog.</summary>
        public static void OpenResultView(PlanListController plc, Action<FormDialogAutoView> whileOpen)
        {
            WhenShown(whileOpen, () => new AutoPlanResultView().Exec(new ArrayList { plc }));
        }

        public static PlanListController WithResult(PlanListController plc, APOrgs orgs)
        {
            plc.APR = new AutoPlanResult { Orgs = orgs };
            return plc;
        }

        /// <summary>What action writes to standard error, where the host's log goes.</summary>
        public static string StandardError(Action action)
        {
            TextWriter stderr = Console.Error;
            StringWriter log = new StringWriter();
            Console.SetError(log);
            try { action(); }
            finally { Console.SetError(stderr); }
            return log.ToString();
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Tool(Form form, string code)
        {
            return form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Name.EndsWith("." + code));
        }

        /// <summary>A plan list of 2027 whose events are planned by two inspecting organisations.</summary>
        public static PlanListController PlanList()
        {
            APInspector ivanov = Inspector(11, "Иванов И.И.", "1.10"), petrova = Inspector(12, "Петрова А.С.", "1.2");
            APOrgs orgs = new APOrgs {
                Org(1, "Порт", new DateTime(2027, 2, 1), ivanov, petrova),
                Org(2, "Энергосеть", new DateTime(2027, 4, 5), petrova),
                Org(3, "Водоканал", new DateTime(2027, 6, 7), Inspector(21, "Сидоров П.А.", "2")),
                Org(4, "Дорожный фонд", new DateTime(2027, 9, 13)),
            };
            return new PlanListController { DT1 = new DateTime(2027, 5, 10), Orgs = orgs };
        }

        static APOrg Org(int id, string name, DateTime start, params APInspector[] inspectors)
        {
            APOrg org = new APOrg { ID = id, Name = name, ShortName = name, StartTime = start, EndTime = start.AddDays(11), OrgPCode = "1" };
            org.Inspectors.AddRange(inspectors);
            return org;
        }

        static APInspector Inspector(int id, string name, string orgCode)
        {
            return new APInspector { ID = id, Name = name, OrgCode = orgCode, OrgName = "Управление " + orgCode };
        }
    }
}
