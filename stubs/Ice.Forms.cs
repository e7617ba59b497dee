// Stand-in for the ERP client framework's forms and controls (Ice.Lib.Framework): the base form with its
// load sequence and tool routing, the base panel, and the Epi controls as plain Windows Forms controls.
// A control whose EpiBinding names "View.Column" shows that column of the view's current row and writes
// the user's changes back to it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    internal interface IEpiBound
    {
        string EpiBinding { get; }
        object EpiValue { get; set; }
        bool Enabled { get; set; }
        event EventHandler EpiValueChanged;
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction transaction;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans) { transaction = trans; }

        public string EpiGuid { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; set; }

        // The stand-in has no images; it routes the tool clicks of the form's toolbars.
        protected void SetupToolbarImages(UltraToolbarsManager toolbarsManager)
        {
            toolbarsManager.ToolClick += (sender, e) => OnToolClick(e.Tool.Key);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (transaction != null)
            {
                transaction.TransactionLoad();
                Bind(Controls);
            }
            base.OnLoad(e);
            if (transaction != null)
            {
                SetDisplay();
                OnFormLoaded();
            }
        }

        private void Bind(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                IEpiBound bound = control as IEpiBound;
                string[] binding = bound == null || bound.EpiBinding == null ? new string[0] : bound.EpiBinding.Split('.');
                EpiDataView view = binding.Length == 2 ? transaction.FindView(binding[0]) : null;
                if (view != null) view.Bind(bound, binding[1]);
                Bind(control.Controls);
            }
        }

        private void OnToolClick(string key)
        {
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions()); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(key); break;
            }
        }

        protected virtual void OnClickNew() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(SearchOptions options) { }

        // Edit > Cut, Copy and Paste (and their shortcuts) work on the text box that has the focus.
        protected virtual void OnClickMiscTool(string ToolKey)
        {
            Control active = ActiveControl;
            while (active is ContainerControl) active = ((ContainerControl)active).ActiveControl;
            TextBoxBase text = active as TextBoxBase;
            if (text == null) return;
            if (ToolKey == "CutTool") text.Cut();
            if (ToolKey == "CopyTool") text.Copy();
            if (ToolKey == "PasteTool") text.Paste();
        }

        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoaded() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && transaction != null) transaction.Dispose();
            base.Dispose(disposing);
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public EpiLabel() { TextAlign = ContentAlignment.MiddleLeft; }
        public Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        public Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        object IEpiBound.EpiValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        event EventHandler IEpiBound.EpiValueChanged
        {
            add { TextChanged += value; }
            remove { TextChanged -= value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        object IEpiBound.EpiValue
        {
            get { return Checked; }
            set { Checked = value is bool && (bool)value; }
        }

        event EventHandler IEpiBound.EpiValueChanged
        {
            add { CheckedChanged += value; }
            remove { CheckedChanged -= value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    // A drop-down list of the rows of its DataSource, showing DisplayMember, valued by ValueMember.
    public class EpiUltraCombo : ComboBox, ISupportInitialize, IEpiBound
    {
        private bool rebinding;
        private EventHandler valueChanged;

        public EpiUltraCombo() { DropDownStyle = ComboBoxStyle.DropDownList; }

        /// <summary>
        /// This setting is only stored and is never passed to the base ComboBox, so no
        /// auto-complete runs here, unlike an Infragistics combo set to Append, which completes the
        /// typed text with the first matching item.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public Size PreferredDropDownSize { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        // Changing the list is not a choice of the user's: it is not written back.
        public new object DataSource
        {
            get { return base.DataSource; }
            set { Rebind(() => base.DataSource = value); }
        }

        public new string DisplayMember
        {
            get { return base.DisplayMember; }
            set { Rebind(() => base.DisplayMember = value); }
        }

        public new string ValueMember
        {
            get { return base.ValueMember; }
            set { Rebind(() => base.ValueMember = value); }
        }

        // Shows only this column of the list.
        public void SetColumnFilter(string column) { DisplayMember = column; }

        object IEpiBound.EpiValue
        {
            get { return SelectedValue; }
            set
            {
                if (ValueMember.Length == 0) return;
                if (value == null || value == DBNull.Value) SelectedIndex = -1;
                else SelectedValue = value;
            }
        }

        event EventHandler IEpiBound.EpiValueChanged
        {
            add { valueChanged += value; }
            remove { valueChanged -= value; }
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            if (!rebinding && ValueMember.Length > 0) valueChanged?.Invoke(this, e);
        }

        private void Rebind(Action change)
        {
            rebinding = true;
            try { change(); }
            finally { rebinding = false; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
