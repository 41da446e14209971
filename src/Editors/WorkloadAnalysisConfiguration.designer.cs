namespace ProtocolEditorApp.Editors
{
    partial class WorkloadAnalysisConfiguration
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageAnalysisType1 = new DevExpress.XtraTab.XtraTabPage();
            this.tileBarNav = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBar1 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBar2 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItemAssays = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemSamples = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemAnalysis = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.analysisConfiguration1 = new ProtocolEditorApp.Editors.AnalysisConfiguration();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageAnalysisType1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 65);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Padding = new System.Windows.Forms.Padding(3);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageAnalysisType1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1028, 551);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageAnalysisType1});
            // 
            // xtraTabPageAnalysisType1
            // 
            this.xtraTabPageAnalysisType1.Controls.Add(this.analysisConfiguration1);
            this.xtraTabPageAnalysisType1.Name = "xtraTabPageAnalysisType1";
            this.xtraTabPageAnalysisType1.Padding = new System.Windows.Forms.Padding(3);
            this.xtraTabPageAnalysisType1.Size = new System.Drawing.Size(1026, 518);
            this.xtraTabPageAnalysisType1.Text = "Analysis Type";
            // 
            // tileBarNav
            // 
            this.tileBarNav.AllowSelectedItem = true;
            this.tileBarNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(202)))), ((int)(((byte)(217)))));
            this.tileBarNav.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileBarNav.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarNav.Location = new System.Drawing.Point(0, 0);
            this.tileBarNav.Name = "tileBarNav";
            this.tileBarNav.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBarNav.Size = new System.Drawing.Size(240, 150);
            this.tileBarNav.TabIndex = 0;
            // 
            // tileBar1
            // 
            this.tileBar1.AllowSelectedItem = true;
            this.tileBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(202)))), ((int)(((byte)(217)))));
            this.tileBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar1.Location = new System.Drawing.Point(0, 0);
            this.tileBar1.Name = "tileBar1";
            this.tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar1.Size = new System.Drawing.Size(240, 150);
            this.tileBar1.TabIndex = 0;
            // 
            // tileBar2
            // 
            this.tileBar2.AllowSelectedItem = true;
            this.tileBar2.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(38)))), ((int)(((byte)(46)))));
            this.tileBar2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBar2.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(38)))), ((int)(((byte)(46)))));
            this.tileBar2.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileBar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(202)))), ((int)(((byte)(217)))));
            this.tileBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileBar2.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar2.Groups.Add(this.tileBarGroup2);
            this.tileBar2.ItemPadding = new System.Windows.Forms.Padding(6);
            this.tileBar2.ItemSize = 36;
            this.tileBar2.Location = new System.Drawing.Point(0, 0);
            this.tileBar2.MaxId = 7;
            this.tileBar2.Name = "tileBar2";
            this.tileBar2.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.tileBar2.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar2.SelectedItem = this.tileBarItemAssays;
            this.tileBar2.SelectionBorderWidth = 3;
            this.tileBar2.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(52)))), ((int)(((byte)(109)))));
            this.tileBar2.ShowGroupText = false;
            this.tileBar2.Size = new System.Drawing.Size(1028, 65);
            this.tileBar2.TabIndex = 2;
            this.tileBar2.Text = "tileBar2";
            this.tileBar2.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileBarItemAssays);
            this.tileBarGroup2.Items.Add(this.tileBarItemSamples);
            this.tileBarGroup2.Items.Add(this.tileBarItemAnalysis);
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // tileBarItemAssays
            // 
            this.tileBarItemAssays.AppearanceItem.Normal.FontSizeDelta = 2;
            this.tileBarItemAssays.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBarItemAssays.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement1.Text = "Assay Plate";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileBarItemAssays.Elements.Add(tileItemElement1);
            this.tileBarItemAssays.Id = 1;
            this.tileBarItemAssays.Name = "tileBarItemAssays";
            this.tileBarItemAssays.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemAssays.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItemAssays_ItemClick);
            // 
            // tileBarItemSamples
            // 
            this.tileBarItemSamples.AppearanceItem.Normal.FontSizeDelta = 2;
            this.tileBarItemSamples.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBarItemSamples.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "Sample Plate";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileBarItemSamples.Elements.Add(tileItemElement2);
            this.tileBarItemSamples.Id = 2;
            this.tileBarItemSamples.Name = "tileBarItemSamples";
            this.tileBarItemSamples.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemSamples.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItemSamples_ItemClick);
            // 
            // tileBarItemAnalysis
            // 
            this.tileBarItemAnalysis.AppearanceItem.Normal.FontSizeDelta = 2;
            this.tileBarItemAnalysis.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBarItemAnalysis.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "Analysis Settings";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileBarItemAnalysis.Elements.Add(tileItemElement3);
            this.tileBarItemAnalysis.Id = 5;
            this.tileBarItemAnalysis.Name = "tileBarItemAnalysis";
            this.tileBarItemAnalysis.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemAnalysis.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItemAnalysis_ItemClick_1);
            // 
            // analysisConfiguration1
            // 
            this.analysisConfiguration1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisConfiguration1.Location = new System.Drawing.Point(3, 3);
            this.analysisConfiguration1.Name = "analysisConfiguration1";
            this.analysisConfiguration1.Size = new System.Drawing.Size(1020, 512);
            this.analysisConfiguration1.TabIndex = 0;
            // 
            // WorkloadAnalysisConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tileBar2);
            this.Name = "WorkloadAnalysisConfiguration";
            this.Size = new System.Drawing.Size(1028, 616);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageAnalysisType1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnalysisType1;
        private DevExpress.XtraBars.Navigation.TileBar tileBarNav;
        private DevExpress.XtraBars.Navigation.TileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBar tileBar2;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemAssays;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemSamples;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemAnalysis;
        private AnalysisConfiguration analysisConfiguration1;
    }
}
