/*
 * Builds the dialog shown after auto-planning: a heading with the plan year and the number of
 * planned events, one list row per event (name, date range, inspecting organisation,
 * participants), and three buttons closing it with Yes, OK or Cancel, Enter pressing Show and Esc
 * pressing Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allabex.Revizor.DomainControllers;
using Allabex.Revizor.DomainObjects;
using Allabex.Revizor.DomainObjects.AutoCalc;

namespace AutoCalc.Win
{
    /// <summary>
    /// Представляет диалог с итогами автопланирования: показать результаты (Yes), применить их (OK) или отменить
    /// </summary>
    public class FormAPInfo : Form
    {
        /// <summary>
        /// Создает экземпляр диалога итогов автопланирования
        /// </summary>
        /// <param name="orgs">Спланированные мероприятия</param>
        /// <param name="plc">Список планов</param>
        public FormAPInfo(APOrgs orgs, PlanListController plc)
        {
            // Must run before the lines below, which write into the controls it creates.
            InitializeComponent();
            // The year comes from the plan list's DT1, not from the events.
            lblInfo.Text = String.Format("Автопланирование на {0} год. Спланировано мероприятий: {1}", plc.DT1.Year, orgs.Count);
            foreach (APOrg org in orgs)
            {
                // Cell order follows the column order set in InitializeComponent; an event without
                // inspectors gets an empty last cell.
                lvOrgs.Items.Add(new ListViewItem(new string[] {
                    org.Name,
                    org.StartTime.ToShortDateString() + " - " + org.EndTime.ToShortDateString(),
                    org.OrgPName,
                    String.Join(", ", org.Inspectors.Select(i => i.Name).ToArray()) }));
            }
        }

        #region Код конструктора
        private Label lblInfo;
        private ListView lvOrgs;
        private ColumnHeader colName;
        private ColumnHeader colPeriod;
        private ColumnHeader colOrgP;
        private ColumnHeader colInspectors;
        /// <summary>
        /// Buttons flow right to left, so Cancel sits at the right edge and Show at the left.
        /// </summary>
        private FlowLayoutPanel pnlButtons;
        private Button btnCancel;
        private Button btnApply;
        private Button btnShow;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.lvOrgs = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colPeriod = new System.Windows.Forms.ColumnHeader();
            this.colOrgP = new System.Windows.Forms.ColumnHeader();
            this.colInspectors = new System.Windows.Forms.ColumnHeader();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Padding = new System.Windows.Forms.Padding(6);
            this.lblInfo.Size = new System.Drawing.Size(700, 30);
            this.lblInfo.TabIndex = 0;
            // 
            // lvOrgs
            // 
            this.lvOrgs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colPeriod,
            this.colOrgP,
            this.colInspectors});
            this.lvOrgs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvOrgs.FullRowSelect = true;
            this.lvOrgs.Name = "lvOrgs";
            this.lvOrgs.TabIndex = 1;
            this.lvOrgs.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Мероприятие";
            this.colName.Width = 200;
            // 
            // colPeriod
            // 
            this.colPeriod.Text = "Планируемый период";
            this.colPeriod.Width = 150;
            // 
            // colOrgP
            // 
            this.colOrgP.Text = "Проверяющая организация";
            this.colOrgP.Width = 170;
            // 
            // colInspectors
            // 
            this.colInspectors.Text = "Участники";
            this.colInspectors.Width = 170;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnApply);
            this.pnlButtons.Controls.Add(this.btnShow);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(700, 34);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            // 
            // btnApply
            // 
            this.btnApply.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(90, 25);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "Применить";
            // 
            // btnShow
            // 
            this.btnShow.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(150, 25);
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = "Показать результаты";
            // 
            // FormAPInfo
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(700, 320);
            this.Controls.Add(this.lvOrgs);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblInfo);
            this.Name = "FormAPInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Результат автопланирования";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
