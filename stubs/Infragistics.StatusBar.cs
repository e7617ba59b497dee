// Stand-in for the Infragistics status bar (Infragistics.Win.UltraWinStatusBar): a Windows Forms
// StatusStrip that shows one label for each panel; a panel's Text is its label's text.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public string Key { get; set; }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        public PanelSizingMode SizingMode
        {
            get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Label.Spring = value == PanelSizingMode.Spring; }
        }

        public PanelStyle Style
        {
            // Date and Time write the current date or time into Text only once, when the style is
            // set, and the property has no getter; the Infragistics panel keeps showing the date
            // or time itself.
            set
            {
                if (value == PanelStyle.Date) Text = DateTime.Now.ToShortDateString();
                if (value == PanelStyle.Time) Text = DateTime.Now.ToShortTimeString();
            }
        }
    }

    public class UltraStatusPanelsCollection : Collection<UltraStatusPanel>
    {
        private readonly UltraStatusBar bar;

        internal UltraStatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

        public UltraStatusPanel this[string key] => this.FirstOrDefault(p => p.Key == key);

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels) Add(panel);
        }

        protected override void InsertItem(int index, UltraStatusPanel item)
        {
            base.InsertItem(index, item);
            bar.Items.Insert(index, item.Label);
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar() { Panels = new UltraStatusPanelsCollection(this); }

        public UltraStatusPanelsCollection Panels { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
