/*
 * Lets the user pick a plate definition file for a workload, checks each plate it holds against
 * the chip of the workload's primary analysis, and shows the chosen plate's wells. SetWorkload
 * must run before a file is loaded, because the file handler and the table builder both read
 * workloadModel. An accepted file fills reagentContainers. UpdateReagentPlates copies that list
 * into the plate combo and selects its first entry, and each selection change rebuilds the reagent
 * DataTable and the dispensing view through UpdateSelectedReagentPlate. Inlet labels come from
 * GetInletList, whose ordering matches the index worked out for each used well.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fluidigm.BioMark.DataModel;

namespace ProtocolEditorApp.Workload
{
    public partial class WorkloadReagentEditor : DevExpress.XtraEditors.XtraUserControl
    {
        public WorkloadDataModel WorkloadModel { get { return workloadModel; } }
        /// <summary>
        /// Set only by SetWorkload and null until then.
        /// </summary>
        private WorkloadDataModel workloadModel;
        /// <summary>
        /// Rebuilt on every selection change and set to null when nothing is selected; it becomes
        /// the grid's data source.
        /// </summary>
        private DataTable reagentList;
        /// <summary>
        /// Plates from the last accepted file: the file's own container when it has one source
        /// plate, otherwise each of its source plates. Replaced only after a file passes
        /// validation.
        /// </summary>
        List<ReagentContainer> reagentContainers = new List<ReagentContainer>();

        public WorkloadReagentEditor()
        {
            InitializeComponent();
            // Selecting another plate, whether by the user or by UpdateReagentPlates, rebuilds the
            // table and the tabs.
            comboBoxEditPlates.SelectedIndexChanged += (s, e) => UpdateSelectedReagentPlate();
        }

        public void SetWorkload(WorkloadDataModel workload)
        {
            workloadModel = workload;
            // Binds the top panel fields to the definition, then refreshes the combo from
            // reagentContainers, which this method does not reset.
            bindingSourceProtocolWorkload.DataSource = workloadModel.WorkloadDefinition;
            this.UpdateReagentPlates();
        }

        private void buttonEditReagentPlate_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofDlg = new OpenFileDialog())
            {
                ofDlg.Filter = "Plate Definition File (*.plt)|*.plt";
                if (ofDlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                this.UseWaitCursor = true;
                try
                {
                    // The as-cast yields null for any other container type; that case and one
                    // without detector mix contents are both rejected by the exception below,
                    // which the catch shows as a message.
                    DetectorContainer detectorContainer = ContainerBase.Open(ofDlg.FileName) as DetectorContainer;
                    if (detectorContainer == null || detectorContainer.detectorMixContents == null)
                    {
                        throw new Exception("Invalid Reagent Plate file");
                    }

                    List<ReagentContainer> containers = new List<ReagentContainer>();
                    if (detectorContainer.NumberofSourcePlates == 1)
                    {
                        containers.Add(detectorContainer);
                    }
                    else
                    {
                        foreach (var childContainer in detectorContainer.SourcePlates)
                        {
                            containers.Add(childContainer);
                        }
                    }

                    // validate the reagent containers to the anmalysis
                    foreach(var rc in containers)
                    {
                        // RT-PCR plates must match the column and row counts of the chip's reagent
                        // container, and sample plates with a chip mapping must target the chip's
                        // well layout ID. Plates of other types, and sample plates without a
                        // mapping, pass. All checks run before any field or model change, so a
                        // rejected file leaves the editor as it was.
                        if (rc.ContainerType == eContainerType.RT_PCR_Standard_Format)
                        {
                            if (rc.iNumberOfColumns != workloadModel.PrimaryAnalysis.ChipDefinitionFile.ChipDefinitionObj.reagentContainer.iNumberOfColumns ||
                                rc.iNumberOfRows != workloadModel.PrimaryAnalysis.ChipDefinitionFile.ChipDefinitionObj.reagentContainer.iNumberOfRows)
                            {
                                throw new Exception("Invalid Reagent Plate file for the Chip Run.");
                            }
                        }
                        else if(rc.ContainerType == eContainerType.Sample_Plate)
                        {
                            if (rc.ToChipContainerMapping != null)
                            {
                                if (rc.ToChipContainerMapping.TargetPlateDefinition.SampleReagentWellLayoutID !=
                                    workloadModel.PrimaryAnalysis.ChipDefinitionFile.ChipDefinitionObj.SampleReagentWellLayoutID)
                                {
                                    throw new Exception("Invalid Reagent Plate file for the Chip Run.");
                                }
                            }
                        }
                    }

                    // Only the file name, without its folder, is stored in the model.
                    this.workloadModel.PrimaryAnalysis.ReagentPlateDefinitionFileName = Path.GetFileName(ofDlg.FileName);
                    this.bindingSourceProtocolWorkload.ResetBindings(false);
                    this.workloadModel.PrimaryAnalysis.DetectorContainer = ContainerBase.Open(ofDlg.FileName) as DetectorContainer;
                    // The new list becomes the combo's content in UpdateReagentPlates, which
                    // selects its first plate.
                    this.reagentContainers = containers;
                    this.UpdateReagentPlates();
                    this.UseWaitCursor = false;
                }
                catch(Exception ex)
                {
                    // Any failure while opening, validating or applying ends here; the cursor is
                    // reset and the message is shown, with no rethrow.
                    this.UseWaitCursor = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void UpdateSelectedReagentPlate()
        {
            // No selection, as with an empty plate list, hides both tabs and clears the table and
            // the map name.
            if (comboBoxEditPlates.SelectedItem == null)
            {
                this.xtraTabPageReagents.PageVisible = false;
                this.xtraTabPageDispensing.PageVisible = false;
                this.reagentList = null;
                this.textEditDispensingMap.Text = string.Empty;
                return;
            }

            var selectedRC = comboBoxEditPlates.SelectedItem as ReagentContainer;

            // A plate without a chip mapping shows an empty map name.
            this.textEditDispensingMap.Text = selectedRC.ToChipContainerMapping?.Name;
            this.xtraTabPageReagents.PageVisible = true;
                        
            // RT-PCR plates get no dispensing tab and the recording is cleared with null; any
            // other type shows its chip mapping, which may itself be null.
            if(selectedRC.ContainerType == eContainerType.RT_PCR_Standard_Format)
            {
                this.xtraTabPageDispensing.PageVisible = false;
                this.chipMappingUI1.LoadRecording(null);
            }
            else
            {
                this.xtraTabPageDispensing.PageVisible = true;
                this.chipMappingUI1.LoadRecording(selectedRC.ToChipContainerMapping);
            }

            this.reagentList = new System.Data.DataTable();

            // The application type decides the last two columns: X and Y reagent names for
            // genotyping, otherwise reagent Type and Ref. Upper-casing makes the match
            // case-insensitive.
            bool isGenotyping = this.workloadModel.WorkloadDefinition.ApplicationType.ToUpper().Contains("GENOTYPING");

            this.reagentList.Columns.Add("Inlet");
            this.reagentList.Columns.Add("Name");
            if (isGenotyping)
            {
                this.reagentList.Columns.Add("X");
                this.reagentList.Columns.Add("Y");
            }
            else
            {
                this.reagentList.Columns.Add("Type");
                this.reagentList.Columns.Add("Ref");
            }

            // get the list of inlets
            var inletList = GetInletList(selectedRC);
            // foreach well in the container compose a row for the reagent list
            for (int col = 0; col < selectedRC.iNumberOfColumns; ++col)
            {
                for (int row = 0; row < selectedRC.iNumberOfRows; ++row)
                {
                    // The container addresses wells 1-based, so 1 is added to the zero-based loop
                    // counters.
                    if (selectedRC.IsWellUsed(col + 1, row + 1))
                    {
                        int inletIndex = selectedRC.GetReagentInletIndex(col + 1, row + 1);
                        if (selectedRC.IndexedMethod == ReagentContainer.eIndexedMethod.Rows)
                        {
                            // This overwrites the index returned by GetReagentInletIndex. Rows
                            // counts row by row: with 12 columns, the well at col 2, row 1
                            // (zero-based) gets 1 * 12 + 2 = 14. The loop order in GetInletList
                            // must match, or the wrong inlet label is shown.
                            inletIndex = row * selectedRC.iNumberOfColumns + col;
                        }
                        else
                        {
                            // Column order: with 8 rows, the well at col 2, row 3 (zero-based)
                            // gets 2 * 8 + 3 = 19.
                            inletIndex = (col * selectedRC.iNumberOfRows + row);
                        }

                        var reagentMix = selectedRC.GetReagentMix(col + 1, row + 1);

                        DataRow dataRow = this.reagentList.NewRow();

                        {
                            // The label is taken from the same position in the array from
                            // GetInletList, which is the container's own inlet list when it
                            // supplies one.
                            dataRow["Inlet"] = inletList[inletIndex];
                            if (isGenotyping)
                            {
                                dataRow["Name"] = reagentMix.Name;

                                if (isGenotyping)
                                {
                                	// The first reagent of the mix fills X and every later one
                                	// writes Y, so with three reagents Y holds the third.
                                	string xy = "X";
                                	foreach (var r in reagentMix.ReagentArray)
                                	{
                                        dataRow[xy] = r.Name;
                                    	xy = "Y";
                                	}
                                }
                            }
                            else
                            {
                            	// Each reagent overwrites the three cells, so the row keeps the
                            	// name, type and reference of the last reagent in the array; an
                            	// empty array leaves them unset.
                            	foreach (var r in reagentMix.ReagentArray)
                            	{
                            		dataRow["Name"] = r.Name;
                            		dataRow["Type"] = r.GetTypeName();
                            		dataRow["Ref"] = r.ReferenceID;
                            	}
                            }
                        }
                        this.reagentList.Rows.Add(dataRow);
                    }
                }
            }

            // Replacing the data source makes the grid show the freshly built table.
            this.gridControl1.DataSource = this.reagentList;
        }

        private string[] GetInletList(ReagentContainer reagentContainer)
        {
            // A container's explicit inlet list, when present, is returned unchanged.
            if (reagentContainer.ActualInletLocations != null)
            {
                return reagentContainer.ActualInletLocations;
            }

            List<string> inletList = new List<string>();
            // The row count is derived from the well total; for example, 96 wells over 12 columns
            // gives 8 rows.
            int nRows = reagentContainer.iNumberOfWells / reagentContainer.iNumberOfColumns;
            int firstColumn = reagentContainer.FirstLocationColumnIndex();
            string firstRow = reagentContainer.FirstLocationRowIndex();

            if (reagentContainer.IndexedMethod == ReagentContainer.eIndexedMethod.Rows)
            {
                for (int i = 0; i < nRows; ++i)
                {
                    for (int j = 0; j < reagentContainer.iNumberOfColumns; ++j)
                    {
                        // Row letters count up from the first character of the first row, so with
                        // first row "A", i = 2 gives "C". Rows order walks across each row first:
                        // with first row A, first column 1, 2 rows and 3 columns, the list is A1,
                        // A2, A3, B1, B2, B3.
                        char r = firstRow[0];
                        string row = Convert.ToString((char)(i + r));
                        inletList.Add(row + (firstColumn + j).ToString());
                    }
                }
            }
            else
            {
                // Column order walks down each column first, so the same plate gives A1, B1, A2,
                // B2, A3, B3, and index 3 (col 1, row 1) is B2.
                for(int j = 0; j < reagentContainer.iNumberOfColumns; ++j)
                {
                    for (int i = 0; i < nRows; ++i)
                    {
                        char r = firstRow[0];
                        string row = Convert.ToString((char)(i + r));
                        inletList.Add(row + (firstColumn + j).ToString());
                    }
                }
            }

            return inletList.ToArray();
        }

        public void UpdateReagentPlates()
        {
            this.comboBoxEditPlates.Properties.Items.Clear();
            this.comboBoxEditPlates.Properties.Items.AddRange(this.reagentContainers);

            if (this.comboBoxEditPlates.Properties.Items.Count > 0)
            {
                this.comboBoxEditPlates.SelectedItem = this.comboBoxEditPlates.Properties.Items[0];
            }
            // The explicit call updates the tabs and the table even when the list is empty and no
            // item could be selected.
            this.UpdateSelectedReagentPlate();
        }


        private void comboBoxEditPlates_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Text shown in the edit box: RT-PCR plates get a fixed label, other containers their
            // Name, and values that are not containers keep the default text.
            var reagentContainer = e.Value as ReagentContainer;
            
            if(reagentContainer != null && reagentContainer.ContainerType == eContainerType.RT_PCR_Standard_Format)
            {
                e.DisplayText = "Assay Detector Inlets";
            }
            else if(reagentContainer != null)
            {
                e.DisplayText = reagentContainer.Name;
            }
        }

        private void comboBoxEditPlates_Properties_CustomItemDisplayText(object sender, CustomItemDisplayTextEventArgs e)
        {
            // Applies the same naming rule to each entry of the dropdown list.
            var reagentContainer = e.Value as ReagentContainer;

            if (reagentContainer != null && reagentContainer.ContainerType == eContainerType.RT_PCR_Standard_Format)
            {
                e.DisplayText = "Assay Detector Inlets";
            }
            else if (reagentContainer != null)
            {
                e.DisplayText = reagentContainer.Name;
            }
        }

        private void chipMappingUI1_Load(object sender, EventArgs e)
        {

        }
    }
}
