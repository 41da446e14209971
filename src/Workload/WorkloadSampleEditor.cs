/*
 * Lets a user attach a plate definition file to a workload's primary analysis, checks it against
 * the chip definition, and shows the plate's reagents and dispensing map. SetWorkload binds the
 * workload definition and refreshes the plate list. The Plate File button opens a .plt file and
 * checks each container it holds. It then stores the file name and a detector container on the
 * workload and replaces the shown containers. UpdateReagentPlates fills the Plate combo and
 * selects the first entry, which rebuilds the reagent grid through UpdateSelectedReagentPlate.
 * SetWorkload must run before a plate is loaded or selected, because both paths read the workload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fluidigm.BioMark;
using Fluidigm.BioMark.DataModel;
using Fluidigm.BioMark.DataModel.Dispensing;
using Fluidigm.BioMark.DataModel.Protocol;

namespace ProtocolEditorApp.Workload
{
    /// <summary>
    /// Wraps the editors and tabs built in InitializeComponent, with the wiring between them added
    /// by hand.
    /// </summary>
    public class WorkloadSampleEditor : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Null until SetWorkload runs; plate loading and plate selection both dereference it.
        /// </summary>
        private WorkloadDataModel workloadModel;
        /// <summary>
        /// The table behind the reagent grid for the selected plate; set to null when nothing is
        /// selected.
        /// </summary>
        private DataTable reagentList;
        /// <summary>
        /// Only a plate file that passes every check replaces this list, so the combo stays empty
        /// until such a file loads. SetWorkload does not clear it.
        /// </summary>
        private List<ReagentContainer> reagentContainers = new List<ReagentContainer>();

        public WorkloadSampleEditor()
        {
            InitializeComponent();
            // UpdateReagentPlates also calls the handler directly after it sets SelectedItem, so
            // the rebuild can run twice for one refresh.
            comboBoxEditPlates.SelectedIndexChanged += (s, e) => UpdateSelectedReagentPlate();
        }

        public WorkloadDataModel WorkloadModel
        {
            get
            {
                return workloadModel;
            }
        }

        /// <summary>
        /// Binds the workload and refreshes the combo from the current reagentContainers list.
        /// </summary>
        public void SetWorkload(WorkloadDataModel workload)
        {
            workloadModel = workload;

            // The Plate File editor is bound to ReagentPlateDefinitionFileName through this
            // binding source.
            bindingSourceProtocolWorkload.DataSource = workloadModel.WorkloadDefinition;

            UpdateReagentPlates();
        }

        /// <summary>
        /// Each check throws, and the shared catch block shows the message. Workload fields change
        /// only after every container passes.
        /// </summary>
        private void buttonEditReagentPlate_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog plateFileSelector = new OpenFileDialog())
            {
                plateFileSelector.Filter = "Plate Definition File (*.plt)|*.plt";
                if (plateFileSelector.ShowDialog() != DialogResult.OK) return;
                this.UseWaitCursor = true;

                try
                {
                    // The as cast yields null for any container that is not a DetectorContainer.
                    // That case is turned into the same error as a file without detector mix
                    // contents.
                    DetectorContainer detContainer = ContainerBase.Open(plateFileSelector.FileName) as DetectorContainer;
                    if (detContainer == null || detContainer.detectorMixContents == null) throw new Exception("Invalid Reagent Plate file");

                    List<ReagentContainer> newReagentContainers = new List<ReagentContainer>();

                    // With one source plate, the detector container itself is the only plate
                    // listed. Otherwise each source plate is listed.
                    if (detContainer.NumberofSourcePlates == 1)
                    {
                        newReagentContainers.Add(detContainer);
                    }
                    else
                    {
                        foreach (var container in detContainer.SourcePlates)
                        {
                            newReagentContainers.Add(container);
                        }
                    }

                    foreach (var newReagentContainer in newReagentContainers)
                    {
                        // An assay detector plate must match the column and row counts of the
                        // chip's reagent container exactly.
                        if (newReagentContainer.ContainerType == eContainerType.AssayDetector)
                        {
                            if (newReagentContainer.iNumberOfColumns != this.workloadModel.PrimaryAnalysis.ChipDefinitionFile.ChipDefinitionObj.reagentContainer.iNumberOfColumns
                                || newReagentContainer.iNumberOfRows != this.workloadModel.PrimaryAnalysis.ChipDefinitionFile.ChipDefinitionObj.reagentContainer.iNumberOfRows)
                            {
                                throw new Exception("Invalid Reagent Plate file for the Chip Run.");
                            }
                        }

                        // A sample plate with a chip mapping must target the chip's well layout
                        // ID. A sample plate without a mapping skips this check.
                        if (newReagentContainer.ContainerType == eContainerType.ReagentSample && newReagentContainer.ToChipContainerMapping != null)
                        {
                            if (newReagentContainer.ToChipContainerMapping.TargetPlateDefinition.SampleReagentWellLayoutID != this.workloadModel.PrimaryAnalysis.ChipDefinitionFile.ChipDefinitionObj.SampleReagentWellLayoutID)
                            {
                                throw new Exception("Invalid Reagent Plate file for the Chip Run.");
                            }
                        }
                    }

                    // Only the file name is kept, not its directory.
                    workloadModel.PrimaryAnalysis.ReagentPlateDefinitionFileName = Path.GetFileName(plateFileSelector.FileName);
                    // Passing false tells the binding that values changed, not the schema, so the
                    // Plate File editor shows the new name.
                    bindingSourceProtocolWorkload.ResetBindings(false);

                    // Opens the file again rather than reusing detContainer.
                    workloadModel.PrimaryAnalysis.DetectorContainer = ContainerBase.Open(plateFileSelector.FileName) as DetectorContainer;

                    reagentContainers = newReagentContainers;

                    UpdateReagentPlates();

                    this.UseWaitCursor = false;
                }
                catch (Exception ex)
                {
                    // Clears the wait cursor on failure as well, since the try block only clears
                    // it on success.
                    this.UseWaitCursor = false;
                    XtraMessageBox.Show(ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the reagent table and the dispensing view for the plate chosen in the combo.
        /// </summary>
        private void UpdateSelectedReagentPlate()
        {
            // With no selection, both tabs are hidden and the table and map name are cleared.
            if (comboBoxEditPlates.SelectedItem == null)
            {
                xtraTabPageReagents.PageVisible = false;
                xtraTabPageDispensing.PageVisible = false;

                this.reagentList = null;
                this.textEditDispensingMap.Text = string.Empty;

                return;
            }

            var selectedRC = comboBoxEditPlates.SelectedItem as ReagentContainer;
            // A plate with no chip mapping shows no map name.
            this.textEditDispensingMap.Text = selectedRC.ToChipContainerMapping?.Name;

            xtraTabPageReagents.PageVisible = true;

            // Assay detector plates have no dispensing view, so the mapping control is loaded with
            // null.
            if (selectedRC.ContainerType == eContainerType.AssayDetector)
            {
                xtraTabPageDispensing.PageVisible = false;
                chipMappingUI1.LoadRecording(null);
            }
            else
            {
                xtraTabPageDispensing.PageVisible = true;

                chipMappingUI1.LoadRecording(selectedRC.ToChipContainerMapping);
            }

            this.reagentList = new DataTable();
            // This check is a case-insensitive substring match on ApplicationType, so
            // ApplicationType must not be null.
            var genotypingFlag = this.workloadModel.WorkloadDefinition.ApplicationType.ToUpper().Contains("GENOTYPING");
            reagentList.Columns.Add("Inlet");
            reagentList.Columns.Add("Name");
            if (genotypingFlag)
            {
                this.reagentList.Columns.Add("X");
                this.reagentList.Columns.Add("Y");
            }
            else
            {
                reagentList.Columns.Add("Type");
                reagentList.Columns.Add("Ref");
            }

            string[] inletList = GetInletList(selectedRC);

            // Walks every well with zero-based loops. The container calls take one-based column
            // and row numbers.
            for (int col = 0; col < selectedRC.iNumberOfColumns; col++)
            {
                for (int row = 0; row < selectedRC.iNumberOfRows; row++)
                {
                    if (selectedRC.IsWellUsed(col + 1, row + 1))
                    {
                        int index = selectedRC.GetReagentInletIndex(col + 1, row + 1);
                        // Computes the position in the inlet list with the same order GetInletList
                        // uses. With row order and 12 columns, row 1 column 2 (zero-based) gives
                        // 1*12+2 = 14. With column order and 8 rows, column 2 row 1 gives 2*8+1 =
                        // 17.
                        if (selectedRC.IndexedMethod == ContainerBase.eIndexedMethod.Rows)
                        {
                            index = row * selectedRC.iNumberOfColumns + col;
                        }
                        else
                        {
                            index = col * selectedRC.iNumberOfRows + row;
                        }

                        ReagentMix rm = selectedRC.GetReagentMix(col + 1, row + 1);

                        DataRow dr = this.reagentList.NewRow();
                        dr["Inlet"] = inletList[index];
                        if (genotypingFlag)
                        {
                            // For genotyping, Name holds the mix name. The first reagent fills X
                            // and each later reagent overwrites Y, so a mix of three reagents
                            // shows the third one in Y.
                            dr["Name"] = rm.Name;
                            if (genotypingFlag)
                            {
                                string axisName = "X";
                                foreach (var r in rm.ReagentArray)
                                {
                                    dr[axisName] = r.Name;
                                    axisName = "Y";
                                }
                            }
                        }
                        else
                        {
                            // Each reagent overwrites the same cells, so the row shows the last
                            // reagent of the mix.
                            foreach (var r in rm.ReagentArray)
                            {
                                dr["Name"] = r.Name;
                                dr["Type"] = r.GetTypeName();
                                dr["Ref"] = r.ReferenceID;
                            }
                        }

                        this.reagentList.Rows.Add(dr);
                    }
                }
            }

            // Rebinding the grid to a new table lets its columns follow the genotyping or
            // non-genotyping schema.
            this.gridControl1.DataSource = this.reagentList;
        }

        /// <summary>
        /// Returns the container's own inlet labels when it has them. Otherwise it builds
        /// letter-and-number labels in the container's indexing order.
        /// </summary>
        private string[] GetInletList(ReagentContainer reagentContainer)
        {
            if (reagentContainer.ActualInletLocations != null) return reagentContainer.ActualInletLocations;

            List<string> inletList = new List<string>();
            // Wells divided by columns gives the row count, using integer division.
            int inletNumber = reagentContainer.iNumberOfWells / reagentContainer.iNumberOfColumns;
            int firstColumn = reagentContainer.FirstLocationColumnIndex();
            string firstRow = reagentContainer.FirstLocationRowIndex();

            // Row letters come from adding an offset to the first character of the first row
            // label. If the first location is A and 1, with 2 rows and 3 columns, row order gives
            // A1,A2,A3,B1,B2,B3 and column order gives A1,B1,A2,B2,A3,B3.
            if (reagentContainer.IndexedMethod == ContainerBase.eIndexedMethod.Rows)
            {
                for (int i = 0; i < inletNumber; i++)
                {
                    for (int j = 0; j < reagentContainer.iNumberOfColumns; j++)
                    {
                        char firstChar = firstRow[0];
                        string inlet = Convert.ToString((char)(i + firstChar));
                        inletList.Add(inlet + ((firstColumn) + j).ToString());
                    }
                }
            }
            else
            {
                for (int i = 0; i < reagentContainer.iNumberOfColumns; i++)
                {
                    for (int j = 0; j < inletNumber; j++)
                    {
                        char firstChar = firstRow[0];
                        string inlet = Convert.ToString((char)(j + firstChar));
                        inletList.Add(inlet + ((firstColumn) + i).ToString());
                    }
                }
            }

            return inletList.ToArray();
        }

        /// <summary>
        /// Replaces the combo items with the current containers, selects the first one if any
        /// exist, and refreshes the details.
        /// </summary>
        public void UpdateReagentPlates()
        {
            comboBoxEditPlates.Properties.Items.Clear();
            comboBoxEditPlates.Properties.Items.AddRange(this.reagentContainers);

            if (comboBoxEditPlates.Properties.Items.Count > 0)
            {
                comboBoxEditPlates.SelectedItem = comboBoxEditPlates.Properties.Items[0];
            }

            UpdateSelectedReagentPlate();
        }

        /// <summary>
        /// Sets the text shown in the edit box. Detector containers get a fixed label and other
        /// containers show their name. Null values keep the default text.
        /// </summary>
        private void comboBoxEditPlates_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            ReagentContainer reagentContainer = e.Value as ReagentContainer;
            if (reagentContainer != null && reagentContainer.ContainerType == eContainerType.AssayDetector)
            {
                e.DisplayText = "Assay Detector Inlets";
            }
            else if (reagentContainer != null)
            {
                e.DisplayText = reagentContainer.Name;
            }
        }

        /// <summary>
        /// Applies the same labels to the entries in the drop-down list.
        /// </summary>
        private void comboBoxEditPlates_Properties_CustomItemDisplayText(object sender, DevExpress.XtraEditors.CustomItemDisplayTextEventArgs e)
        {
            ReagentContainer reagentContainer = e.Value as ReagentContainer;
            if (reagentContainer != null && reagentContainer.ContainerType == eContainerType.AssayDetector)
            {
                e.DisplayText = "Assay Detector Inlets";
            }
            else if (reagentContainer != null)
            {
                e.DisplayText = reagentContainer.Name;
            }
        }

        #region Designer

        private void chipMappingUI1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container, which owns the binding source, and then the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Plate File editor has its text editing turned off and gets its
        /// value through the binding. The grid is read-only, and the mapping control is set to its
        /// read-only state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEditPlates = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditDispensingMap = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditReagentPlate = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSourceProtocolWorkload = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageReagents = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageDispensing = new DevExpress.XtraTab.XtraTabPage();
            this.chipMappingUI1 = new Fluidigm.BioMark.UIControls.ChipMappingUI();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPlates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDispensingMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditReagentPlate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProtocolWorkload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPageReagents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPageDispensing.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl3
            // 
            this.groupControl3.AutoSize = true;
            this.groupControl3.Controls.Add(this.layoutControl4);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(619, 183);
            this.groupControl3.TabIndex = 18;
            this.groupControl3.Text = "Sample Setup";
            // 
            // layoutControl4
            // 
            this.layoutControl4.AutoSize = true;
            this.layoutControl4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.layoutControl4.Controls.Add(this.comboBoxEditPlates);
            this.layoutControl4.Controls.Add(this.textEditDispensingMap);
            this.layoutControl4.Controls.Add(this.buttonEditReagentPlate);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 67);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(615, 114);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // comboBoxEditPlates
            // 
            this.comboBoxEditPlates.Location = new System.Drawing.Point(119, 40);
            this.comboBoxEditPlates.Name = "comboBoxEditPlates";
            this.comboBoxEditPlates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPlates.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPlates.Properties.CustomItemDisplayText += new DevExpress.XtraEditors.CustomItemDisplayTextEventHandler(this.comboBoxEditPlates_Properties_CustomItemDisplayText);
            this.comboBoxEditPlates.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.comboBoxEditPlates_CustomDisplayText);
            this.comboBoxEditPlates.Size = new System.Drawing.Size(484, 24);
            this.comboBoxEditPlates.StyleController = this.layoutControl4;
            this.comboBoxEditPlates.TabIndex = 14;
            this.comboBoxEditPlates.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.comboBoxEditPlates_CustomDisplayText);
            // 
            // textEditDispensingMap
            // 
            this.textEditDispensingMap.Location = new System.Drawing.Point(119, 68);
            this.textEditDispensingMap.Name = "textEditDispensingMap";
            this.textEditDispensingMap.Properties.ReadOnly = true;
            this.textEditDispensingMap.Size = new System.Drawing.Size(484, 24);
            this.textEditDispensingMap.StyleController = this.layoutControl4;
            this.textEditDispensingMap.TabIndex = 13;
            // 
            // buttonEditReagentPlate
            // 
            this.buttonEditReagentPlate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceProtocolWorkload, "ReagentPlateDefinitionFileName", true));
            this.buttonEditReagentPlate.Location = new System.Drawing.Point(119, 12);
            this.buttonEditReagentPlate.Name = "buttonEditReagentPlate";
            this.buttonEditReagentPlate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditReagentPlate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditReagentPlate.Size = new System.Drawing.Size(484, 24);
            this.buttonEditReagentPlate.StyleController = this.layoutControl4;
            this.buttonEditReagentPlate.TabIndex = 11;
            this.buttonEditReagentPlate.Click += new System.EventHandler(this.buttonEditReagentPlate_Click);
            // 
            // bindingSourceProtocolWorkload
            // 
            this.bindingSourceProtocolWorkload.DataSource = typeof(Fluidigm.BioMark.DataModel.Protocol.ProtocolWorkload);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem4});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(615, 114);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.buttonEditReagentPlate;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(595, 28);
            this.layoutControlItem3.Text = "Plate File";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(95, 17);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(595, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditDispensingMap;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(595, 28);
            this.layoutControlItem2.Text = "Dispensing Map";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(95, 17);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.comboBoxEditPlates;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(595, 28);
            this.layoutControlItem4.Text = "Plate";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(95, 17);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 183);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPageReagents;
            this.xtraTabControl2.Size = new System.Drawing.Size(619, 278);
            this.xtraTabControl2.TabIndex = 19;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageReagents,
            this.xtraTabPageDispensing});
            // 
            // xtraTabPageReagents
            // 
            this.xtraTabPageReagents.Controls.Add(this.gridControl1);
            this.xtraTabPageReagents.Name = "xtraTabPageReagents";
            this.xtraTabPageReagents.Size = new System.Drawing.Size(617, 245);
            this.xtraTabPageReagents.Text = "Detectors";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(617, 245);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageDispensing
            // 
            this.xtraTabPageDispensing.Controls.Add(this.chipMappingUI1);
            this.xtraTabPageDispensing.Name = "xtraTabPageDispensing";
            this.xtraTabPageDispensing.Size = new System.Drawing.Size(617, 284);
            this.xtraTabPageDispensing.Text = "Dispensing";
            // 
            // chipMappingUI1
            // 
            this.chipMappingUI1.BackColor = System.Drawing.SystemColors.Control;
            this.chipMappingUI1.DispensingType = Fluidigm.BioMark.DataModel.Dispensing.DispenseRecording.DispensingType.NanoPipetteMaster;
            this.chipMappingUI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chipMappingUI1.Location = new System.Drawing.Point(0, 0);
            this.chipMappingUI1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chipMappingUI1.Name = "chipMappingUI1";
            this.chipMappingUI1.Pipette = Fluidigm.BioMark.DataModel.Dispensing.DispensingPipette.A;
            this.chipMappingUI1.PipetteDistance = 9F;
            this.chipMappingUI1.PipetteOrientation = Fluidigm.BioMark.DataModel.Dispensing.DispensingOrientation.RowRight;
            this.chipMappingUI1.ShowTitlePanel = true;
            this.chipMappingUI1.Size = new System.Drawing.Size(617, 284);
            this.chipMappingUI1.State = Fluidigm.BioMark.UIControls.ChipMappingUI.ControlState.ReadOnly;
            this.chipMappingUI1.TabIndex = 1;
            this.chipMappingUI1.UsedWellColor = System.Drawing.Color.LightGray;
            this.chipMappingUI1.Load += new System.EventHandler(this.chipMappingUI1_Load);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(2, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl2.Size = new System.Drawing.Size(615, 40);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "(Optional) Specifying an sample plate will apply the plate definition to all expe" +
    "riments run using this preset on the instrument.";
            // 
            // WorkloadSampleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.groupControl3);
            this.Name = "WorkloadSampleEditor";
            this.Size = new System.Drawing.Size(619, 461);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPlates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDispensingMap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditReagentPlate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProtocolWorkload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPageReagents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPageDispensing.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds components created with it, such as the binding source, so that Dispose releases
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.ButtonEdit buttonEditReagentPlate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReagents;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDispensing;
        /// <summary>
        /// Its design-time type is ProtocolWorkload. SetWorkload replaces it with the workload
        /// definition.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceProtocolWorkload;
        private Fluidigm.BioMark.UIControls.ChipMappingUI chipMappingUI1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPlates;
        private DevExpress.XtraEditors.TextEdit textEditDispensingMap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        #endregion
    }
}
