using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Fluidigm.BioMark.DataModel.Protocol;

namespace ProtocolEditorApp.Editors
{
    partial class AnalysisConfiguration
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
            if(disposing && (components != null))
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageAnalysisType = new DevExpress.XtraTab.XtraTabPage();
            this.analysisConfigurationType1 = new ProtocolEditorApp.Editors.AnalysisConfigurationType();
            this.tileBar3 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroupAnalysisTypes = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItemAssays = new DevExpress.XtraBars.Navigation.TileBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageAnalysisType.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 65);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Padding = new System.Windows.Forms.Padding(3);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageAnalysisType;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(939, 522);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageAnalysisType});
            // 
            // xtraTabPageAnalysisType
            // 
            this.xtraTabPageAnalysisType.Controls.Add(this.analysisConfigurationType1);
            this.xtraTabPageAnalysisType.Name = "xtraTabPageAnalysisType";
            this.xtraTabPageAnalysisType.Size = new System.Drawing.Size(937, 520);
            this.xtraTabPageAnalysisType.Text = "Analysis";
            // 
            // analysisConfigurationType1
            // 
            this.analysisConfigurationType1.AutoScroll = true;
            this.analysisConfigurationType1.AutoSize = true;
            this.analysisConfigurationType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisConfigurationType1.Location = new System.Drawing.Point(0, 0);
            this.analysisConfigurationType1.Name = "analysisConfigurationType1";
            this.analysisConfigurationType1.Size = new System.Drawing.Size(937, 520);
            this.analysisConfigurationType1.TabIndex = 0;
            // 
            // tileBar3
            // 
            this.tileBar3.AllowSelectedItem = true;
            this.tileBar3.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(38)))), ((int)(((byte)(46)))));
            this.tileBar3.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBar3.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(38)))), ((int)(((byte)(46)))));
            this.tileBar3.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileBar3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(202)))), ((int)(((byte)(217)))));
            this.tileBar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileBar3.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar3.Groups.Add(this.tileBarGroupAnalysisTypes);
            this.tileBar3.ItemPadding = new System.Windows.Forms.Padding(6);
            this.tileBar3.ItemSize = 36;
            this.tileBar3.Location = new System.Drawing.Point(0, 0);
            this.tileBar3.MaxId = 7;
            this.tileBar3.Name = "tileBar3";
            this.tileBar3.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.tileBar3.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar3.SelectedItem = this.tileBarItemAssays;
            this.tileBar3.SelectionBorderWidth = 3;
            this.tileBar3.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(52)))), ((int)(((byte)(109)))));
            this.tileBar3.ShowGroupText = false;
            this.tileBar3.Size = new System.Drawing.Size(939, 65);
            this.tileBar3.TabIndex = 3;
            this.tileBar3.Text = "tileBar3";
            this.tileBar3.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tileBarGroupAnalysisTypes
            // 
            this.tileBarGroupAnalysisTypes.Items.Add(this.tileBarItemAssays);
            this.tileBarGroupAnalysisTypes.Name = "tileBarGroupAnalysisTypes";
            // 
            // tileBarItemAssays
            // 
            this.tileBarItemAssays.AppearanceItem.Normal.FontSizeDelta = 2;
            this.tileBarItemAssays.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileBarItemAssays.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBarItemAssays.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileBarItemAssays.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement1.Text = "AnalysisSettings";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileBarItemAssays.Elements.Add(tileItemElement1);
            this.tileBarItemAssays.Id = 1;
            this.tileBarItemAssays.Name = "tileBarItemAssays";
            this.tileBarItemAssays.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            // 
            // AnalysisConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tileBar3);
            this.Name = "AnalysisConfiguration";
            this.Size = new System.Drawing.Size(939, 587);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageAnalysisType.ResumeLayout(false);
            this.xtraTabPageAnalysisType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnalysisType;
        private AnalysisConfigurationType analysisConfigurationType1;
        private DevExpress.XtraBars.Navigation.TileBar tileBar3;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroupAnalysisTypes;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemAssays;
    }
}
