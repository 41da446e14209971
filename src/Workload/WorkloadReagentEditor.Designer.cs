namespace ProtocolEditorApp.Workload
{
    partial class WorkloadReagentEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.groupControl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControl3.Controls.Add(this.layoutControl4);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(674, 183);
            this.groupControl3.TabIndex = 18;
            this.groupControl3.Text = "Detector Setup";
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
            this.layoutControl4.Size = new System.Drawing.Size(670, 114);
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
            this.comboBoxEditPlates.Size = new System.Drawing.Size(539, 24);
            this.comboBoxEditPlates.StyleController = this.layoutControl4;
            this.comboBoxEditPlates.TabIndex = 14;
            this.comboBoxEditPlates.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.comboBoxEditPlates_CustomDisplayText);
            // 
            // textEditDispensingMap
            // 
            this.textEditDispensingMap.Location = new System.Drawing.Point(119, 68);
            this.textEditDispensingMap.Name = "textEditDispensingMap";
            this.textEditDispensingMap.Properties.ReadOnly = true;
            this.textEditDispensingMap.Size = new System.Drawing.Size(539, 24);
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
            this.buttonEditReagentPlate.Size = new System.Drawing.Size(539, 24);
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
            this.layoutControlGroup3.Size = new System.Drawing.Size(670, 114);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.buttonEditReagentPlate;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(650, 28);
            this.layoutControlItem3.Text = "Plate File";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(95, 17);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(650, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditDispensingMap;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(650, 28);
            this.layoutControlItem2.Text = "Dispensing Map";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(95, 17);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.comboBoxEditPlates;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(650, 28);
            this.layoutControlItem4.Text = "Plate";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(95, 17);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 183);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPageReagents;
            this.xtraTabControl2.Size = new System.Drawing.Size(674, 278);
            this.xtraTabControl2.TabIndex = 30;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageReagents,
            this.xtraTabPageDispensing});
            // 
            // xtraTabPageReagents
            // 
            this.xtraTabPageReagents.Controls.Add(this.gridControl1);
            this.xtraTabPageReagents.Name = "xtraTabPageReagents";
            this.xtraTabPageReagents.Size = new System.Drawing.Size(672, 245);
            this.xtraTabPageReagents.Text = "Detectors";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(672, 245);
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
            this.chipMappingUI1.DispensingType = Fluidigm.BioMark.DataModel.Dispensing.DispenseRecording.DispensingType.Sample;
            this.chipMappingUI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chipMappingUI1.Location = new System.Drawing.Point(0, 0);
            this.chipMappingUI1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chipMappingUI1.Name = "chipMappingUI1";
            this.chipMappingUI1.Pipette = Fluidigm.BioMark.DataModel.Dispensing.DispensingPipette.Single;
            this.chipMappingUI1.PipetteDistance = 9F;
            this.chipMappingUI1.PipetteOrientation = Fluidigm.BioMark.DataModel.Dispensing.DispensingOrientation.Vertical;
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
            this.labelControl2.Size = new System.Drawing.Size(670, 40);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "(Optional) Specifying an assay plate will apply the plate definition to all experiments run using this preset on the instrument.";
            // 
            // WorkloadReagentEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.groupControl3);
            this.Name = "WorkloadReagentEditor";
            this.Size = new System.Drawing.Size(674, 461);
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

        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.ButtonEdit buttonEditReagentPlate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReagents;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDispensing;
        private System.Windows.Forms.BindingSource bindingSourceProtocolWorkload;
        private Fluidigm.BioMark.UIControls.ChipMappingUI chipMappingUI1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPlates;
        private DevExpress.XtraEditors.TextEdit textEditDispensingMap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
