// Stand-in for the host application's Windows layer (Allabex.Revizor.Win.*): error display, the
// organisation code order, the chart form's interface and the toolbar set-up of a dialog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Allabex.Core.Logging;
using Allabex.Core.WinViews.Forms;
using Allabex.Revizor.DomainControllers;
using Allabex.Revizor.Win.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Allabex.Revizor.Win
{
    public static class ErrorHelper
    {
        public static void ShowAndLogError(string message, Exception exc)
        {
            Loggers.Main.Error(message, exc);
            MessageBox.Show(message + "\n" + exc.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>Сравнивает коды организаций по частям, числа - как числа ("2" раньше "10").</summary>
    public class CodeComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            string[] a = Regex.Split(Convert.ToString(x), "(\\d+)");
            string[] b = Regex.Split(Convert.ToString(y), "(\\d+)");
            for (int i = 0; i < a.Length && i < b.Length; i++)
            {
                long na, nb;
                int res = Int64.TryParse(a[i], out na) && Int64.TryParse(b[i], out nb)
                    ? na.CompareTo(nb) : String.Compare(a[i], b[i], StringComparison.CurrentCulture);
                if (res != 0) return res;
            }
            return a.Length.CompareTo(b.Length);
        }
    }
}

namespace Allabex.Revizor.Win.Forms
{
    /// <summary>Форма с диаграммами: переключение и масштаб.</summary>
    public interface IChartForm
    {
        void ShowChart(string key);
        void ZoomIn();
        void ZoomOut();
        void ZoomToFit();
    }
}

namespace Allabex.Revizor.Win.UI
{
    /// <summary>Ставит команды контроллера на панель инструментов и в контекстное меню формы.</summary>
    public class KSFormUI
    {
        private readonly KSFormDialog m_Form;
        private readonly ListController m_Controller;

        public KSFormUI(KSFormDialog form, ListController controller)
        {
            m_Form = form;
            m_Controller = controller;
        }

        public void SetToolBar()
        {
            foreach (KeyValuePair<string, string> command in m_Controller.Commands)
                m_Form.toolbarsManager.Toolbars[0].Tools.Add(new ToolBase(command.Key, CreateItem(command.Key, command.Value, false)));
        }

        public void SetContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolsCollection tools = m_Form.toolbarsManager.Toolbars[0].Tools;
            foreach (ToolBase tool in tools)
                menu.Items.Add(CreateItem(tool.Key, tool.Item.Text, true));
            // Инструменты, скрытые на панели, скрыты и в меню.
            menu.Opening += delegate
            {
                for (int i = 0; i < tools.Count; i++) menu.Items[i].Available = tools[i].SharedProps.Visible;
            };
            m_Form.ContextMenuStrip = menu;
        }

        private ToolStripItem CreateItem(string key, string text, bool inMenu)
        {
            string code = m_Controller.GetLeafCode(key);
            if (code.StartsWith("SEPARATOR")) return new ToolStripSeparator();
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem(text) : new ToolStripButton(text);
            item.Click += delegate { Execute(code); };
            return item;
        }

        private void Execute(string code)
        {
            IChartForm chartForm = m_Form as IChartForm;
            switch (code)
            {
                case "BUTTON_GANTT":
                case "BUTTON_SCHEDULE":
                    chartForm.ShowChart(code);
                    break;
                case "BUTTON_ZOOMIN":
                    chartForm.ZoomIn();
                    break;
                case "BUTTON_ZOOMOUT":
                    chartForm.ZoomOut();
                    break;
                case "BUTTON_ZOOMTOFIT":
                    chartForm.ZoomToFit();
                    break;
                case "BUTTON_EXIT":
                    m_Form.Close();
                    break;
            }
        }
    }
}
