// Stand-in for the Infragistics WinForms controls: the tab control over a WinForms TabControl.
// Each UltraTab names the page control it shows; the shared-controls page is kept off the tabs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>Controls shown on every tab of the real control; not used by the callers.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    /// <summary>A tab: the page it shows and its caption, which the page takes when the tab is added.</summary>
    public class UltraTab
    {
        public UltraTabPageControl TabPage { get; set; }

        public string Text { get; set; }
    }

    public class UltraTabsCollection : List<UltraTab>
    {
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<UltraTab> tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                Add(tab);
            }
        }

        public new void Add(UltraTab tab)
        {
            base.Add(tab);
            if (tab.TabPage != null)
            {
                tab.TabPage.Text = tab.Text;
                if (!owner.TabPages.Contains(tab.TabPage))
                {
                    owner.TabPages.Add(tab.TabPage);
                }
            }
        }
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private readonly UltraTabsCollection tabs;

        public UltraTabControl()
        {
            tabs = new UltraTabsCollection(this);
        }

        public UltraTabsCollection Tabs
        {
            get { return tabs; }
        }

        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new PageCollection(this);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>Takes tab pages; the shared-controls page stays outside the tab strip.</summary>
        private class PageCollection : TabControl.ControlCollection
        {
            public PageCollection(TabControl owner)
                : base(owner)
            {
            }

            public override void Add(Control value)
            {
                if (value is UltraTabSharedControlsPage)
                {
                    return;
                }
                base.Add(value);
            }
        }
    }
}
