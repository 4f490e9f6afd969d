// Stand-in for the host application's dialog base (Allabex.Core.WinViews.Forms): a plain Windows
// Forms dialog with a controls panel, a bottom panel of buttons and the toolbar at the top.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Allabex.Core.WinViews.Forms
{
    public class KSFormDialog : Form
    {
        protected Panel pnlControls;
        protected KSDialogButtonsPanel pnlBottom;
        protected internal UltraToolbarsManager toolbarsManager;

        public KSFormDialog()
        {
            pnlControls = new Panel();
            pnlControls.Dock = DockStyle.Fill;
            pnlBottom = new KSDialogButtonsPanel();
            pnlBottom.Dock = DockStyle.Bottom;
            Controls.Add(pnlControls);
            Controls.Add(pnlBottom);
            toolbarsManager = new UltraToolbarsManager(this);
        }

        /// <summary>Форма загружена.</summary>
        public bool Loaded { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Loaded = true;
        }

        public DialogResult Run()
        {
            return ShowDialog();
        }
    }

    /// <summary>Нижняя панель диалога с кнопками ОК, Отмена и Применить.</summary>
    public class KSDialogButtonsPanel : FlowLayoutPanel
    {
        private readonly Button m_OK = new Button();
        private readonly Button m_Cancel = new Button();
        private readonly Button m_Apply = new Button();

        public KSDialogButtonsPanel()
        {
            FlowDirection = FlowDirection.RightToLeft;
            m_OK.Text = "ОК";
            m_OK.DialogResult = DialogResult.OK;
            m_Cancel.Text = "Отмена";
            m_Cancel.DialogResult = DialogResult.Cancel;
            m_Apply.Text = "Применить";
            Controls.AddRange(new Control[] { m_Apply, m_Cancel, m_OK });
        }

        public bool OKButtonVisible { get { return m_OK.Visible; } set { m_OK.Visible = value; } }
        public bool CancelButtonVisible { get { return m_Cancel.Visible; } set { m_Cancel.Visible = value; } }
        public bool ApplyButtonVisible { get { return m_Apply.Visible; } set { m_Apply.Visible = value; } }
    }

    /// <summary>Курсор ожидания, пока объект жив.</summary>
    public class WaitCursor : IDisposable
    {
        private readonly Cursor m_Old = Cursor.Current;

        public WaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = m_Old;
        }
    }
}
