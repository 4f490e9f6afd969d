// Stand-in for the toolbar library (Infragistics.Win.UltraWinToolbars): the manager shows its one
// toolbar's tools as a Windows Forms ToolStrip at the top of the container that it is given.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly Collection<UltraToolbar> m_Toolbars = new Collection<UltraToolbar>();
        private readonly ToolbarsSettings m_MenuSettings = new ToolbarsSettings();
        private readonly ToolbarsSettings m_ToolbarSettings = new ToolbarsSettings();

        public UltraToolbarsManager(Control dockWithinContainer)
        {
            // Unlike Infragistics, whose manager starts with an empty Toolbars collection that the
            // caller fills, this stub creates one toolbar up front and adds it to the container as
            // a docked ToolStrip, so Toolbars[0] exists as soon as the manager does.
            UltraToolbar toolbar = new UltraToolbar();
            m_Toolbars.Add(toolbar);
            dockWithinContainer.Controls.Add(toolbar);
        }

        public Collection<UltraToolbar> Toolbars { get { return m_Toolbars; } }
        public ToolbarsSettings MenuSettings { get { return m_MenuSettings; } }
        public ToolbarsSettings ToolbarSettings { get { return m_ToolbarSettings; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ToolbarsSettings
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>Панель инструментов: её инструменты стоят на ToolStrip.</summary>
    public class UltraToolbar : ToolStrip
    {
        private readonly ToolsCollection m_Tools;

        public UltraToolbar()
        {
            Dock = DockStyle.Top;
            m_Tools = new ToolsCollection(this);
        }

        public ToolsCollection Tools { get { return m_Tools; } }
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        private readonly ToolStrip m_Strip;

        public ToolsCollection(ToolStrip strip)
        {
            m_Strip = strip;
        }

        protected override void InsertItem(int index, ToolBase item)
        {
            base.InsertItem(index, item);
            m_Strip.Items.Insert(index, item.Item);
        }
    }

    /// <summary>Инструмент: кнопка или разделитель; нажатие получает тот, кто создал его элемент.</summary>
    public class ToolBase
    {
        public ToolBase(string key, ToolStripItem item)
        {
            Key = item.Name = key;
            Item = item;
            SharedProps = new SharedProps(item);
        }

        public string Key { get; private set; }
        public ToolStripItem Item { get; private set; }
        public SharedProps SharedProps { get; private set; }
    }

    public class SharedProps
    {
        private readonly ToolStripItem m_Item;

        public SharedProps(ToolStripItem item)
        {
            m_Item = item;
        }

        public bool Visible
        {
            get { return m_Item.Available; }
            set { m_Item.Available = value; }
        }
    }
}
