using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using View = Autodesk.Revit.DB.View;
using Revit.SDK.Samples.ImportExport.CS.Export;

namespace Revit.SDK.Samples.ImportExport.CS
{
    /// <summary>
    /// A small dialog of the sample: its controls stacked top-down, with OK and Cancel; OK applies
    /// the choices (Apply) and closes.
    /// </summary>
    public abstract class OptionsFormBase : System.Windows.Forms.Form
    {
        private readonly FlowLayoutPanel m_panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };

        protected OptionsFormBase(string title)
        {
            Text = title;
            ClientSize = new System.Drawing.Size(360, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttonOK.Click += (sender, e) => Apply();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOK);
            Controls.Add(m_panel);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        protected T Add<T>(T control) where T : System.Windows.Forms.Control
        {
            m_panel.Controls.Add(control);
            return control;
        }

        protected abstract void Apply();
    }

    /// <summary>Chooses the views and sheets to export among the document's printable views.</summary>
    public class SelectViewsForm : OptionsFormBase
    {
        private readonly SelectViewsData m_data;
        private readonly CheckedListBox m_views;
        private readonly IList<View> m_printableViews;

        public SelectViewsForm(SelectViewsData data) : base("Select Views")
        {
            m_data = data;
            m_printableViews = data.PrintableViews;
            m_views = Add(new CheckedListBox { Width = 330, Height = 220, CheckOnClick = true });
            foreach (View view in m_printableViews)
            {
                m_views.Items.Add(view.Name, data.SelectedViews.Contains(view));
            }
        }

        protected override void Apply()
        {
            m_data.SelectedViews.Clear();
            m_data.SelectedViews.AddRange(m_views.CheckedIndices.Cast<int>().Select(i => m_printableViews[i]));
        }
    }

    /// <summary>The DWG, DXF and DGN options: all views into one file or one file a view.</summary>
    public class ExportBaseOptionsForm : OptionsFormBase
    {
        private readonly ExportOptionsData m_data;
        private readonly CheckBox m_merged;

        public ExportBaseOptionsForm(ExportOptionsData data, bool contain3DView, string formatName) : base("Export " + formatName + " Options")
        {
            m_data = data;
            m_merged = Add(new CheckBox { Text = "Export the views into one file", Checked = data.MergedViews, AutoSize = true });
            if (contain3DView)
            {
                Add(new Label { Text = "3D views are exported as models.", AutoSize = true });
            }
        }

        protected override void Apply()
        {
            m_data.MergedViews = m_merged.Checked;
        }
    }

    public class ExportDGNOptionsForm : ExportBaseOptionsForm
    {
        public ExportDGNOptionsForm(ExportDGNData data) : base(data.ExportOptionsData, data.Is3DView, "DGN") { }
    }

    /// <summary>The DWF options: with or without the elements' data.</summary>
    public class ExportDWFOptionForm : OptionsFormBase
    {
        private readonly ExportDWFData m_data;
        private readonly CheckBox m_objectData;

        public ExportDWFOptionForm(ExportDWFData data) : base("Export DWF Options")
        {
            m_data = data;
            m_objectData = Add(new CheckBox { Text = "Export element properties", Checked = data.ExportObjectData, AutoSize = true });
        }

        protected override void Apply()
        {
            m_data.ExportObjectData = m_objectData.Checked;
        }
    }

    /// <summary>The IFC options: the IFC version.</summary>
    public class ExportIFCOptionForm : OptionsFormBase
    {
        private readonly ExportIFCData m_data;
        private readonly ComboBox m_version;

        public ExportIFCOptionForm(ExportIFCData data) : base("Export IFC Options")
        {
            m_data = data;
            m_version = Add(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 });
            foreach (IFCVersion version in new[] { IFCVersion.IFC2x2, IFCVersion.IFC2x3, IFCVersion.IFC4 })
            {
                m_version.Items.Add(version);
            }
            m_version.SelectedItem = data.ExportFileVersion;
        }

        protected override void Apply()
        {
            if (m_version.SelectedItem != null)
            {
                m_data.ExportFileVersion = (IFCVersion)m_version.SelectedItem;
            }
        }
    }

    /// <summary>The PDF options: which of the installed print drivers prints.</summary>
    public class ExportPDFOptionsForm : OptionsFormBase
    {
        private readonly ExportPDFData m_data;
        private readonly ComboBox m_driver;

        public ExportPDFOptionsForm(ExportPDFData data) : base("Export PDF Options")
        {
            m_data = data;
            m_driver = Add(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 });
            m_driver.Items.AddRange(data.AvailablePrintDrivers.ToArray());
            m_driver.SelectedItem = data.SelectedPrintDriver;
        }

        protected override void Apply()
        {
            m_data.SelectedPrintDriver = (string)m_driver.SelectedItem;
        }
    }

    /// <summary>
    /// Chooses which sheet parameters make the BIM file name (originator, volume, level, doctype,
    /// role), among the parameters of the document's sheets.
    /// </summary>
    public class ParameterMappingForm : OptionsFormBase
    {
        private readonly Dictionary<string, ComboBox> m_boxes = new Dictionary<string, ComboBox>();

        public ParameterMappingForm(Document document, MainForm mainForm) : base("Parameter Mapping")
        {
            string[] names = new FilteredElementCollector(document).OfClass(typeof(ViewSheet)).ToElements()
                .SelectMany(sheet => sheet.GetOrderedParameters()).Where(p => p.Definition != null)
                .Select(p => p.Definition.Name).Distinct().OrderBy(n => n).ToArray();
            Properties.Settings settings = Properties.Settings.Default;
            AddMapping("Originator", names, settings.ParamOriginator);
            AddMapping("Volume", names, settings.ParamVolume);
            AddMapping("Level", names, settings.ParamLevel);
            AddMapping("Doctype", names, settings.ParamDoctype);
            AddMapping("Role", names, settings.ParamRole);
        }

        private void AddMapping(string tag, string[] names, string current)
        {
            Add(new Label { Text = tag, AutoSize = true });
            ComboBox box = Add(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 });
            box.Items.AddRange(names);
            box.SelectedItem = current;
            m_boxes.Add(tag, box);
        }

        protected override void Apply()
        {
            Properties.Settings settings = Properties.Settings.Default;
            settings.ParamOriginator = (string)m_boxes["Originator"].SelectedItem ?? settings.ParamOriginator;
            settings.ParamVolume = (string)m_boxes["Volume"].SelectedItem ?? settings.ParamVolume;
            settings.ParamLevel = (string)m_boxes["Level"].SelectedItem ?? settings.ParamLevel;
            settings.ParamDoctype = (string)m_boxes["Doctype"].SelectedItem ?? settings.ParamDoctype;
            settings.ParamRole = (string)m_boxes["Role"].SelectedItem ?? settings.ParamRole;
            settings.Save();
        }
    }
}
