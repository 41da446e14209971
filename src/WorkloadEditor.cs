/*
 * Edits one workload model. The constructor binds the live preset and workload definition to the
 * designer's fields. The Load handler then builds the thermal protocol tabs, fills the probe and
 * chemistry rows, and loads the analysis page from the same model. The tab headers are hidden, so
 * the tile bar is the navigation, and tile clicks and page changes keep the two selections in
 * step. Edits from the child protocol editors, an accepted name and a successful Save all raise
 * OnWorkloadChanged. Save checks every thermal protocol first and stops without writing on the
 * first failure or declined confirmation.
 */
using Fluidigm.BioMark.Common;
using Fluidigm.BioMark.DataModel.Protocol;
using Fluidigm.BioMark.UIControls.ProtocolViewerEditor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using ProtocolEditorApp.Editors;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils.Svg;
using Fluidigm.Apps.BiomarkX.Presets;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace ProtocolEditorApp
{
    /// <summary>
    /// Editor control for Workload
    /// </summary>
    public partial class WorkloadEditor : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Workload Editor Data Model
        /// </summary>
        WorkloadDataModel workloadModel = null;
        /// <summary>
        /// Names a preset may not take. Null means no name is reserved, because the name check uses
        /// a null-conditional Any compared with true.
        /// </summary>
        private IEnumerable<string> systemProtocolNames;

        /// <summary>
        /// Runtime Workload Model
        /// </summary>
        public WorkloadDataModel WorkloadModel
        {
            get
            {
                return workloadModel;
            }
        }

        /// <summary>
        /// The delegate called when the workload is modified or/and saved.
        /// </summary>
        public event Action OnWorkloadChanged;

        /// <summary>
        /// The model is stored before InitializeComponent. The binding sources are then pointed at
        /// the live objects in place of the types set in the designer. workloadDM, its
        /// BiomarkXPreset and that preset's ApplicationProtocol must be non-null, since all are
        /// dereferenced here.
        /// </summary>
        public WorkloadEditor(WorkloadDataModel workloadDM, IEnumerable<string> systemProtocolNames)
        {
            this.systemProtocolNames = systemProtocolNames;
            this.workloadModel = workloadDM;
            InitializeComponent();
            xtraTabControl1.ShowTabHeader = DefaultBoolean.False;

            this.presetBindingSource.DataSource = workloadModel.BiomarkXPreset;
            this.protocolWorkloadBindingSource.DataSource = workloadModel.WorkloadDefinition;

            // The warning row shows only when the uppercased ApplicationProtocol equals "READ
            // ONLY", so "Read Only" also matches.
            layoutControlItemWarning.Visibility = this.workloadModel.BiomarkXPreset.ApplicationProtocol.ToUpper() == "READ ONLY" ?
                DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // AnalysisApplicationType is tested as bit flags. A value with only DigitalPCR set
            // gives a nonzero AND, so the page is visible. A value with none of the three flags
            // hides it.
            xtraTabPageAnalysis.PageVisible =
                (workloadDM.WorkloadDefinition.AnalysisApplicationType & AnalysisApplicationType.SNPGenotyping) != 0
                || (workloadDM.WorkloadDefinition.AnalysisApplicationType & AnalysisApplicationType.DigitalPCR) != 0
                || (workloadDM.WorkloadDefinition.AnalysisApplicationType & AnalysisApplicationType.ExpressionAnalysis) != 0;

        }

        private void UpdateAnalysisSettings()
        {
            analysisConfiguration1.UpdateAnalysisSettings(workloadModel);
        }


        /// <summary>
        /// With no thermal protocols, the page is hidden and any tabs are cleared. Otherwise a
        /// per-application template file name is chosen before the tabs are built. Each protocol
        /// with a non-null ThermalProtocol gets its own tab.
        /// </summary>
        private void UpdateThermalProtocolTemplate()
        {
            if (!this.workloadModel.ThermalProtocols.Any())
            {
                xtraTabPageThermalProtocol.PageVisible = false;
                xtraTabControlThermalProtocols.TabPages.Clear();
            }
            else
            {
                // Resets the shared static file name to the default on every call, so a name
                // chosen for an earlier preset does not carry over.
                XML_FILE_PATH.ThermoProtocolModelTemplatesXmlFileName = "ThermoProtocolModel.xml";
                if (!string.IsNullOrWhiteSpace(this.workloadModel.PresetApplicationType))
                {
                    // For example, a PresetApplicationType of "Genotyping" gives
                    // "GenotypingThermoProtocolModel.xml". It is used only if that file exists in
                    // the default template file's directory.
                    var filePath = this.workloadModel.PresetApplicationType + "ThermoProtocolModel.xml";
                    if (System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(XML_FILE_PATH.ThermoProtocolModelTemplatesXmlFile), filePath)))
                    {
                        XML_FILE_PATH.ThermoProtocolModelTemplatesXmlFileName = filePath;
                    }
                }

                foreach (var p in this.workloadModel.ThermalProtocols.Where(x => x.ThermalProtocol != null))
                {
                    var xp = CreateThermalProtocolTabPage(p);
                    if (xp != null)
                    {
                        xtraTabControlThermalProtocols.TabPages.Add(xp);
                    }
                }

                // A single protocol is shown without a tab header; two or more show headers so the
                // user can switch between them.
                if (xtraTabControlThermalProtocols.TabPages.Count > 1)
                {
                    xtraTabControlThermalProtocols.ShowTabHeader = DefaultBoolean.True;
                }
                else
                {
                    xtraTabControlThermalProtocols.ShowTabHeader = DefaultBoolean.False;
                }

                // This is set only on the branch with protocols. It controls the tile, while the
                // constructor separately controls the analysis page itself.
                tileBarItemAnalysis.Visible = !workloadModel.IsPresetLibraryPrep && !workloadModel.IsFlexIFC;
            }
        }

        private void UpdatePlateWidget()
        {
            // Joins the preset's probes with commas and no spaces, e.g. FAM and VIC become
            // "FAM,VIC".
            this.textEditProbeTypes.Text = string.Join(",", this.workloadModel.BiomarkXPreset.Probes);
            layoutControlItemChemistry.Visibility = this.workloadModel.IsPresetLibraryPrep ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItemProbeTypes.Visibility = this.workloadModel.IsPresetLibraryPrep ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }


        // Function used to Redraw From Editor.
        private void WorkloadEditor_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has set the binding sources, so every step reads the
            // fully assigned model.
            this.UpdateThermalProtocolTemplate();
            this.UpdatePlateWidget();
            this.UpdateAnalysisSettings();
        }


        /// <summary>
        /// Serialize the workload data to file path  
        /// </summary>
        /// <param name="filePath"></param>
        public void Save(string filePath, Boolean saveAs)
        {
            // Returns silently when there is no model, so OnWorkloadChanged is not raised.
            if (this.workloadModel == null)
                return;
            foreach (var p in workloadModel.ThermalProtocols)
            {
                // The first protocol that fails validation ends Save with nothing written. The
                // confirmation defaults to No (Button2), so pressing Enter cancels.
                var validator = new ProtocolValidator(p.ThermalProtocol);
                if (!validator.ValidateProtocol())
                    return;

                if (p.ThermalProtocol.ContainImageCaptureInNonPCRSegment())
                {
                    var confirm = MessageBox.Show("You have selected image capture in a non-PCR segment.  Are you sure to proceed?", "Protocol Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (confirm == DialogResult.No)
                        return;
                }
            }

            // Reached only when every protocol passed and every confirmation was accepted;
            // listeners are notified only after the write.
            workloadModel.SaveToFile(filePath, saveAs);
            this.OnWorkloadChanged?.Invoke();
        }


        /// <summary>
        /// Shows a message only for each protocol that passes. A protocol that fails gets no
        /// message from this method.
        /// </summary>
        public void ValidateThermalProtocol()
        {
            foreach (var p in workloadModel.ThermalProtocols)
            {
                var validator = new ProtocolValidator(p.ThermalProtocol);
                if (validator.ValidateProtocol())
                {
                    MessageBox.Show("No errors found in " + p.ThermalProtocol.Name, "Protocol Validation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }


        private void protocolViewer1_ProtocolModified(object sender, EventArgs e)
        {
            this.OnWorkloadChanged?.Invoke();
        }

        private void buttonEdit1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Subscribes to the viewer's change event before LoadProtocol, then docks it to fill the
        /// page. The tab title comes from the protocol's name.
        /// </summary>
        private XtraTabPage CreateThermalProtocolTabPage(ProtocolWorkloadThermalProtocol protocol)
        {
            var tabPage = new XtraTabPage();

            var viewer = new ThermalProtocolEditor();

            viewer.OnWorkloadChanged += Viewer_OnWorkloadChanged;
            viewer.LoadProtocol(workloadModel, protocol);
            viewer.Dock = DockStyle.Fill;
            tabPage.Controls.Add(viewer);
            tabPage.Text = protocol.ThermalProtocol.Name;

            return tabPage;
        }

        private void Viewer_OnWorkloadChanged()
        {
            this.OnWorkloadChanged?.Invoke();
        }

        private void tileBar1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets both the tile and the page. The SelectedPageChanged handler then reselects the same
        /// tile.
        /// </summary>
        private void tileBarItemProtocol_ItemClick(object sender, TileItemEventArgs e)
        {
            tileBarNav.SelectedItem = tileBarItemProtocol;
            xtraTabControl1.SelectedTabPage = xtraTabPageThermalProtocol;
        }

        private void tileBarItemProperties_ItemClick(object sender, TileItemEventArgs e)
        {
            tileBarNav.SelectedItem = tileBarItemProperties;
            xtraTabControl1.SelectedTabPage = xtraTabPageProperties;
        }

        private void tileBarItemAnalysis_ItemClick(object sender, TileItemEventArgs e)
        {
            tileBarNav.SelectedItem = tileBarItemAnalysis;
            xtraTabControl1.SelectedTabPage = xtraTabPageAnalysis;
        }

        /// <summary>
        /// Runs only when Validating did not cancel. It marks the model dirty and notifies even if
        /// the text is unchanged.
        /// </summary>
        private void textEditWorkloadName_Validated(object sender, EventArgs e)
        {
            workloadModel.IsDirty = true;
            dxErrorProvider1.SetError(((Control)sender), null);
            OnWorkloadChanged?.Invoke();
        }

        private void textEditWorkloadName_Validating(object sender, CancelEventArgs e)
        {
            dxErrorProvider1.SetError(((Control)sender), null);
            var textEdit = sender as DevExpress.XtraEditors.TextEdit;
            // Exact, case-sensitive comparison against the reserved names. Cancelling keeps focus
            // in the editor until the name is changed.
            if (this.systemProtocolNames?.Any(x => x == textEdit.Text) == true)
            {
                dxErrorProvider1.SetError(((Control)sender), "Preset name is reserved");
                e.Cancel = true;

            }
        }

        private void memoEdit1_Validated(object sender, EventArgs e)
        {
        }

        private void memoEdit1_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// With tab headers hidden, this keeps the highlighted tile matching the page however the
        /// page was changed.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPageProperties)
                tileBarNav.SelectedItem = tileBarItemProperties;
            else if (e.Page == xtraTabPageThermalProtocol)
                tileBarNav.SelectedItem = tileBarItemProtocol;
            else if (e.Page == xtraTabPageAnalysis)
                tileBarNav.SelectedItem = tileBarItemAnalysis;
        }
    }
}
