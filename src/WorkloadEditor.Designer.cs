namespace ProtocolEditorApp
{
    partial class WorkloadEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkloadEditor));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            this.textEditWorkloadName = new DevExpress.XtraEditors.TextEdit();
            this.protocolWorkloadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlWarning = new DevExpress.XtraEditors.LabelControl();
            this.textEditApplicationType = new DevExpress.XtraEditors.TextEdit();
            this.presetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditProbeTypes = new DevExpress.XtraEditors.TextEdit();
            this.textEditChemistry = new DevExpress.XtraEditors.TextEdit();
            this.textEditIFC = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemChemistry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProbeTypes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemWarning = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageThermalProtocol = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlThermalProtocols = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageProperties = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageAnalysis = new DevExpress.XtraTab.XtraTabPage();
            this.analysisConfiguration1 = new ProtocolEditorApp.Editors.AnalysisConfiguration();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tileBarNav = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItemProperties = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemProtocol = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemAnalysis = new DevExpress.XtraBars.Navigation.TileBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkloadName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolWorkloadBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApplicationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProbeTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditChemistry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChemistry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProbeTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarning)).BeginInit();
            this.xtraTabPageThermalProtocol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlThermalProtocols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.xtraTabPageAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditWorkloadName
            // 
            this.textEditWorkloadName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.protocolWorkloadBindingSource, "Name", true));
            this.textEditWorkloadName.Location = new System.Drawing.Point(145, 12);
            this.textEditWorkloadName.Name = "textEditWorkloadName";
            this.textEditWorkloadName.Properties.MaxLength = 20;
            this.textEditWorkloadName.Size = new System.Drawing.Size(510, 24);
            this.textEditWorkloadName.StyleController = this.layoutControl2;
            this.textEditWorkloadName.TabIndex = 4;
            this.textEditWorkloadName.Validating += new System.ComponentModel.CancelEventHandler(this.textEditWorkloadName_Validating);
            this.textEditWorkloadName.Validated += new System.EventHandler(this.textEditWorkloadName_Validated);
            // 
            // protocolWorkloadBindingSource
            // 
            this.protocolWorkloadBindingSource.DataSource = typeof(Fluidigm.BioMark.DataModel.Protocol.ProtocolWorkload);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.memoEdit1);
            this.layoutControl2.Controls.Add(this.textEditWorkloadName);
            this.layoutControl2.Controls.Add(this.labelControlWarning);
            this.layoutControl2.Controls.Add(this.textEditApplicationType);
            this.layoutControl2.Controls.Add(this.textEditProbeTypes);
            this.layoutControl2.Controls.Add(this.textEditChemistry);
            this.layoutControl2.Controls.Add(this.textEditIFC);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 27);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1055, 71, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1032, 408);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.protocolWorkloadBindingSource, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEdit1.Location = new System.Drawing.Point(145, 40);
            this.memoEdit1.MinimumSize = new System.Drawing.Size(0, 78);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.MaxLength = 200;
            this.memoEdit1.Size = new System.Drawing.Size(510, 78);
            this.memoEdit1.StyleController = this.layoutControl2;
            this.memoEdit1.TabIndex = 7;
            this.memoEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.memoEdit1_Validating);
            this.memoEdit1.Validated += new System.EventHandler(this.memoEdit1_Validated);
            // 
            // labelControlWarning
            // 
            this.labelControlWarning.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControlWarning.Appearance.Options.UseFont = true;
            this.labelControlWarning.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlWarning.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlWarning.ImageOptions.SvgImage")));
            this.labelControlWarning.Location = new System.Drawing.Point(12, 122);
            this.labelControlWarning.Name = "labelControlWarning";
            this.labelControlWarning.Size = new System.Drawing.Size(437, 36);
            this.labelControlWarning.StyleController = this.layoutControl2;
            this.labelControlWarning.TabIndex = 14;
            this.labelControlWarning.Text = "The selected preset requires off-instrument IFC load and amplify";
            this.labelControlWarning.Visible = false;
            // 
            // textEditApplicationType
            // 
            this.textEditApplicationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.presetBindingSource, "ApplicationType", true));
            this.textEditApplicationType.Location = new System.Drawing.Point(145, 162);
            this.textEditApplicationType.Name = "textEditApplicationType";
            this.textEditApplicationType.Properties.ReadOnly = true;
            this.textEditApplicationType.Size = new System.Drawing.Size(336, 24);
            this.textEditApplicationType.StyleController = this.layoutControl2;
            this.textEditApplicationType.TabIndex = 8;
            // 
            // presetBindingSource
            // 
            this.presetBindingSource.DataSource = typeof(Fluidigm.Apps.BiomarkX.Presets.Preset);
            // 
            // textEditProbeTypes
            // 
            this.textEditProbeTypes.Location = new System.Drawing.Point(145, 218);
            this.textEditProbeTypes.Name = "textEditProbeTypes";
            this.textEditProbeTypes.Properties.ReadOnly = true;
            this.textEditProbeTypes.Size = new System.Drawing.Size(336, 24);
            this.textEditProbeTypes.StyleController = this.layoutControl2;
            this.textEditProbeTypes.TabIndex = 12;
            // 
            // textEditChemistry
            // 
            this.textEditChemistry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.presetBindingSource, "Chemistry", true));
            this.textEditChemistry.Location = new System.Drawing.Point(145, 246);
            this.textEditChemistry.Name = "textEditChemistry";
            this.textEditChemistry.Properties.ReadOnly = true;
            this.textEditChemistry.Size = new System.Drawing.Size(336, 24);
            this.textEditChemistry.StyleController = this.layoutControl2;
            this.textEditChemistry.TabIndex = 13;
            // 
            // textEditIFC
            // 
            this.textEditIFC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.presetBindingSource, "IFCFormat", true));
            this.textEditIFC.Location = new System.Drawing.Point(145, 190);
            this.textEditIFC.Name = "textEditIFC";
            this.textEditIFC.Properties.ReadOnly = true;
            this.textEditIFC.Size = new System.Drawing.Size(336, 24);
            this.textEditIFC.StyleController = this.layoutControl2;
            this.textEditIFC.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItemChemistry,
            this.layoutControlItemProbeTypes,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.layoutControlItemWarning});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1032, 408);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditApplicationType;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(473, 28);
            this.layoutControlItem7.Text = "Application Type";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(121, 17);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditIFC;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(473, 28);
            this.layoutControlItem6.Text = "IFC";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(121, 17);
            // 
            // layoutControlItemChemistry
            // 
            this.layoutControlItemChemistry.Control = this.textEditChemistry;
            this.layoutControlItemChemistry.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemChemistry.Name = "layoutControlItemChemistry";
            this.layoutControlItemChemistry.Size = new System.Drawing.Size(473, 28);
            this.layoutControlItemChemistry.Text = "Chemistry";
            this.layoutControlItemChemistry.TextSize = new System.Drawing.Size(121, 17);
            // 
            // layoutControlItemProbeTypes
            // 
            this.layoutControlItemProbeTypes.Control = this.textEditProbeTypes;
            this.layoutControlItemProbeTypes.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItemProbeTypes.Name = "layoutControlItemProbeTypes";
            this.layoutControlItemProbeTypes.Size = new System.Drawing.Size(473, 28);
            this.layoutControlItemProbeTypes.Text = "Probe Types";
            this.layoutControlItemProbeTypes.TextSize = new System.Drawing.Size(121, 17);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditWorkloadName;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(647, 28);
            this.layoutControlItem5.Text = "Preset Display Name";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(121, 17);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.memoEdit1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 82);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(147, 82);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(647, 82);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Description";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(121, 17);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 262);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1012, 126);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(473, 150);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(539, 28);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(473, 178);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(539, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(473, 206);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(539, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(473, 234);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(539, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(647, 28);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(365, 82);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(647, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(365, 28);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemWarning
            // 
            this.layoutControlItemWarning.Control = this.labelControlWarning;
            this.layoutControlItemWarning.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItemWarning.Name = "layoutControlItemWarning";
            this.layoutControlItemWarning.Size = new System.Drawing.Size(1012, 40);
            this.layoutControlItemWarning.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWarning.TextVisible = false;
            // 
            // xtraTabPageThermalProtocol
            // 
            this.xtraTabPageThermalProtocol.Controls.Add(this.xtraTabControlThermalProtocols);
            this.xtraTabPageThermalProtocol.Name = "xtraTabPageThermalProtocol";
            this.xtraTabPageThermalProtocol.Size = new System.Drawing.Size(1036, 501);
            this.xtraTabPageThermalProtocol.Text = "Thermal Protocol";
            // 
            // xtraTabControlThermalProtocols
            // 
            this.xtraTabControlThermalProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlThermalProtocols.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlThermalProtocols.Name = "xtraTabControlThermalProtocols";
            this.xtraTabControlThermalProtocols.Size = new System.Drawing.Size(1036, 501);
            this.xtraTabControlThermalProtocols.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 66);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageProperties;
            this.xtraTabControl1.Size = new System.Drawing.Size(1038, 534);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageProperties,
            this.xtraTabPageThermalProtocol,
            this.xtraTabPageAnalysis});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPageProperties
            // 
            this.xtraTabPageProperties.Controls.Add(this.groupControl2);
            this.xtraTabPageProperties.Controls.Add(this.labelControl5);
            this.xtraTabPageProperties.Name = "xtraTabPageProperties";
            this.xtraTabPageProperties.Size = new System.Drawing.Size(1036, 501);
            this.xtraTabPageProperties.Text = "Properties";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.layoutControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1036, 437);
            this.groupControl2.TabIndex = 16;
            this.groupControl2.Text = "Application Properties";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl5.ImageOptions.SvgImage")));
            this.labelControl5.Location = new System.Drawing.Point(0, 437);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(10);
            this.labelControl5.Size = new System.Drawing.Size(1036, 64);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = resources.GetString("labelControl5.Text");
            this.labelControl5.Visible = false;
            // 
            // xtraTabPageAnalysis
            // 
            this.xtraTabPageAnalysis.Controls.Add(this.analysisConfiguration1);
            this.xtraTabPageAnalysis.Name = "xtraTabPageAnalysis";
            this.xtraTabPageAnalysis.Size = new System.Drawing.Size(1036, 501);
            this.xtraTabPageAnalysis.Text = "Analysis Defaults";
            // 
            // analysisConfiguration1
            // 
            this.analysisConfiguration1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisConfiguration1.Location = new System.Drawing.Point(0, 0);
            this.analysisConfiguration1.Name = "analysisConfiguration1";
            this.analysisConfiguration1.Size = new System.Drawing.Size(1036, 501);
            this.analysisConfiguration1.TabIndex = 0;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // tileBarNav
            // 
            this.tileBarNav.AllowSelectedItem = true;
            this.tileBarNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(202)))), ((int)(((byte)(217)))));
            this.tileBarNav.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileBarNav.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarNav.Groups.Add(this.tileBarGroup2);
            this.tileBarNav.ItemPadding = new System.Windows.Forms.Padding(6);
            this.tileBarNav.ItemSize = 40;
            this.tileBarNav.Location = new System.Drawing.Point(0, 0);
            this.tileBarNav.MaxId = 8;
            this.tileBarNav.Name = "tileBarNav";
            this.tileBarNav.Padding = new System.Windows.Forms.Padding(12, 6, 12, 0);
            this.tileBarNav.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBarNav.SelectedItem = this.tileBarItemProperties;
            this.tileBarNav.SelectionBorderWidth = 3;
            this.tileBarNav.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(38)))), ((int)(((byte)(46)))));
            this.tileBarNav.ShowGroupText = false;
            this.tileBarNav.Size = new System.Drawing.Size(1038, 66);
            this.tileBarNav.TabIndex = 1;
            this.tileBarNav.Text = "tileBarNav";
            this.tileBarNav.Click += new System.EventHandler(this.tileBar1_Click);
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileBarItemProperties);
            this.tileBarGroup2.Items.Add(this.tileBarItemProtocol);
            this.tileBarGroup2.Items.Add(this.tileBarItemAnalysis);
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // tileBarItemProperties
            // 
            this.tileBarItemProperties.AppearanceItem.Normal.FontSizeDelta = 2;
            this.tileBarItemProperties.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBarItemProperties.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement1.Text = "Preset Settings";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileBarItemProperties.Elements.Add(tileItemElement1);
            this.tileBarItemProperties.Id = 1;
            this.tileBarItemProperties.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemProperties.Name = "tileBarItemProperties";
            this.tileBarItemProperties.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItemProperties_ItemClick);
            // 
            // tileBarItemProtocol
            // 
            this.tileBarItemProtocol.AppearanceItem.Normal.FontSizeDelta = 2;
            this.tileBarItemProtocol.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBarItemProtocol.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "Thermal Protocol";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileBarItemProtocol.Elements.Add(tileItemElement2);
            this.tileBarItemProtocol.Id = 2;
            this.tileBarItemProtocol.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemProtocol.Name = "tileBarItemProtocol";
            this.tileBarItemProtocol.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItemProtocol_ItemClick);
            // 
            // tileBarItemAnalysis
            // 
            this.tileBarItemAnalysis.AppearanceItem.Normal.FontSizeDelta = 2;
            this.tileBarItemAnalysis.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBarItemAnalysis.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "Analysis";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileBarItemAnalysis.Elements.Add(tileItemElement3);
            this.tileBarItemAnalysis.Id = 5;
            this.tileBarItemAnalysis.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemAnalysis.Name = "tileBarItemAnalysis";
            this.tileBarItemAnalysis.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItemAnalysis_ItemClick);
            // 
            // WorkloadEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tileBarNav);
            this.Name = "WorkloadEditor";
            this.Size = new System.Drawing.Size(1038, 600);
            this.Load += new System.EventHandler(this.WorkloadEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkloadName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolWorkloadBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApplicationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProbeTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditChemistry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChemistry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProbeTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarning)).EndInit();
            this.xtraTabPageThermalProtocol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlThermalProtocols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.xtraTabPageAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabPage xtraTabPageThermalProtocol;
        private DevExpress.XtraEditors.TextEdit textEditApplicationType;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit textEditWorkloadName;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.TextEdit textEditIFC;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProperties;
        private DevExpress.XtraEditors.TextEdit textEditProbeTypes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnalysis;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlThermalProtocols;
        private DevExpress.XtraEditors.TextEdit textEditChemistry;
        private DevExpress.XtraBars.Navigation.TileBar tileBarNav;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemProperties;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemProtocol;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChemistry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProbeTypes;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemAnalysis;
        private DevExpress.XtraEditors.LabelControl labelControlWarning;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWarning;
        private System.Windows.Forms.BindingSource protocolWorkloadBindingSource;
        private System.Windows.Forms.BindingSource presetBindingSource;
        private ProtocolEditorApp.Editors.AnalysisConfiguration analysisConfiguration1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    }
}
