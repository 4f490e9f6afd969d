// Stand-in for the host application's domain layer (Allabex.Revizor.*): the plan list controller,
// the auto-planning result and the planned events. The planning engine itself is not rebuilt:
// AutoPlanController.Get hands back the events that the host loaded into the plan list controller.
using System;
using System.Collections.Generic;
using System.Linq;
using Allabex.Core;
using Allabex.Core.Resources;
using Allabex.Revizor.DomainControllers.AP.Master;
using Allabex.Revizor.DomainObjects;
using Allabex.Revizor.DomainObjects.AutoCalc;
using DAG.Views.Gantt.Data;

namespace Allabex.Revizor.Misc
{
    /// <summary>Состояние проверки в плане.</summary>
    public enum PlanOrgStatus
    {
        [VisibleBackgroundColor("SkyBlue")]
        Loading = 1,
    }
}

namespace Allabex.Revizor.DomainObjects
{
    /// <summary>Проверяемая организация с плановым мероприятием, проверяющей организацией и участниками.</summary>
    public class APOrg
    {
        public APOrg()
        {
            Inspectors = new List<APInspector>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string OrgPCode { get; set; }
        public string OrgPName { get; set; }
        public string OrgPSName { get; set; }
        public List<APInspector> Inspectors { get; set; }
    }

    /// <summary>Проверяющий (участник мероприятия).</summary>
    public class APInspector
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string OrgCode { get; set; }
        public string OrgName { get; set; }
        public string OrgSName { get; set; }
    }
}

namespace Allabex.Revizor.DomainObjects.AutoCalc
{
    /// <summary>Спланированные мероприятия.</summary>
    public class APOrgs : List<APOrg>
    {
    }
}

namespace Allabex.Revizor.DomainControllers.AP.Master
{
    public enum AutoPlanResultState
    {
        Unknown,
        ShowingResults,
        ApplyResult,
    }

    public class AutoPlanResult
    {
        public APOrgs Orgs { get; set; }
        public Dictionary<int, object> PropValues { get; set; }
        public AutoPlanResultState State { get; set; }
    }
}

namespace Allabex.Revizor.DomainControllers.AutoCalc
{
    public static class AutoPlanController
    {
        public static AutoPlanResult Get(Parameters parameters, PlanListController plc)
        {
            AutoPlanResult result = new AutoPlanResult();
            result.Orgs = plc.Orgs;
            return result;
        }
    }
}

namespace Allabex.Revizor.DomainControllers
{
    public class ListController
    {
        /// <summary>Префикс имён параметров-свойств.</summary>
        public const string PropColumnName = "PROP";

        private readonly Dictionary<string, string> m_Commands = new Dictionary<string, string>();

        /// <summary>Команды панели инструментов: полный ключ и надпись.</summary>
        public Dictionary<string, string> Commands { get { return m_Commands; } }

        /// <summary>Последняя часть полного ключа команды.</summary>
        public string GetLeafCode(string key)
        {
            return key.Substring(key.LastIndexOf('.') + 1);
        }
    }

    public class PlanListController : ListController
    {
        private static readonly APInspector s_Nobody = new APInspector { ID = 0, Name = "Не назначены" };

        public PlanListController()
        {
            string[,] commands = {
                { "BUTTON_ADD", "Добавить" }, { "BUTTON_DELETE", "Удалить" }, { "BUTTON_PRINT", "Печать" },
                { "SEPARATOR1", "" }, { "BUTTON_GANTT", "Диаграмма" }, { "BUTTON_SCHEDULE", "Расписание" },
                { "SEPARATOR2", "" }, { "BUTTON_ZOOMIN", "Приблизить" }, { "BUTTON_ZOOMOUT", "Отдалить" },
                { "BUTTON_ZOOMTOFIT", "По размеру" }, { "SEPARATOR3", "" }, { "BUTTON_EXIT", "Выход" } };
            for (int i = 0; i < commands.GetLength(0); i++)
                Commands.Add("PLANLIST.TOOLBAR." + commands[i, 0], commands[i, 1]);
        }

        /// <summary>Дата списка планов.</summary>
        public DateTime DT1 { get; set; }
        /// <summary>Мероприятия, загруженные для автопланирования.</summary>
        public APOrgs Orgs { get; set; }
        /// <summary>Результат автопланирования, который показывает плагин.</summary>
        public AutoPlanResult APR { get; set; }

        /// <summary>Строит модель диаграмм: мероприятия, проверяющие и их назначения.</summary>
        public GanttModel GetModelFromAPOrgs(APOrgs orgs)
        {
            if (orgs == null || orgs.Count == 0) throw new ArgumentException("Нет спланированных мероприятий.");
            GanttModel model = new GanttModel();
            foreach (string column in new string[] { "SHORTNAME", "DURATIONDAY", "ORGPCODE", "ORGPSNAME", "ORGPNAME" })
                model.Activities.Columns.Add(column, column == "DURATIONDAY" ? typeof(int) : typeof(string));
            foreach (string column in new string[] { "ORGCODE", "ORGNAME", "ORGSNAME" })
                model.Resources.Columns.Add(column);
            foreach (APOrg org in orgs)
            {
                model.Activities.Rows.Add(org.ID, org.Name, org.StartTime, org.EndTime,
                    String.Join(", ", org.Inspectors.Select(i => i.Name).ToArray()),
                    org.ShortName, (org.EndTime - org.StartTime).Days + 1, org.OrgPCode, org.OrgPSName, org.OrgPName);
                // Мероприятие без участников назначается служебному проверяющему с ID 0.
                foreach (APInspector insp in org.Inspectors.Count > 0 ? org.Inspectors : new List<APInspector> { s_Nobody })
                {
                    if (model.Resources.Rows.Find(insp.ID) == null)
                        model.Resources.Rows.Add(insp.ID, insp.Name, insp.OrgCode, insp.OrgName, insp.OrgSName);
                    model.Reservations.Rows.Add(org.ID, insp.ID);
                }
            }
            return model;
        }
    }
}
