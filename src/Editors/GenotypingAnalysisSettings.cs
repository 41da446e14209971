/*
 * Builds the same settings-file picker as the gene expression panel, captioned for SNP genotyping
 * and laid out narrower. A top-docked group holds a wrapping label above a non-typable button
 * editor labeled Settings File.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProtocolEditorApp.Editors
{
    public class GenotypingAnalysisSettings : XtraUserControl
    {
        private IContainer components;

        private GroupControl groupControl3;

        private LayoutControl layoutControl4;

        private ButtonEdit buttonEditReagentPlate;

        private LayoutControlGroup layoutControlGroup3;

        private LayoutControlItem layoutControlItem3;

        private EmptySpaceItem emptySpaceItem2;

        private LabelControl labelControl2;
        #region constructor

        public GenotypingAnalysisSettings()
        {
            this.InitializeComponent();
        }

        #endregion constructor

        /// <summary>
        /// Releases the component container only on explicit disposal when it exists, and then
        /// always calls the base control's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl3 = new global::DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new global::DevExpress.XtraLayout.LayoutControl();
            this.buttonEditReagentPlate = new global::DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup3 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            ((global::System.ComponentModel.ISupportInitialize)this.groupControl3).BeginInit();
            this.groupControl3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControl4).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.buttonEditReagentPlate.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).BeginInit();
            base.SuspendLayout();
            this.groupControl3.AutoSize = true;
            this.groupControl3.Controls.Add(this.layoutControl4);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new global::System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new global::System.Drawing.Size(253, 161);
            this.groupControl3.TabIndex = 20;
            this.groupControl3.Text = "SNP Genotyping Analysis";
            this.layoutControl4.AutoSize = true;
            this.layoutControl4.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.layoutControl4.Controls.Add(this.buttonEditReagentPlate);
            this.layoutControl4.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new global::System.Drawing.Point(2, 101);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new global::System.Drawing.Size(249, 58);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            this.buttonEditReagentPlate.Location = new global::System.Drawing.Point(93, 12);
            this.buttonEditReagentPlate.Name = "buttonEditReagentPlate";
            this.buttonEditReagentPlate.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton()
            });
            this.buttonEditReagentPlate.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditReagentPlate.Size = new global::System.Drawing.Size(144, 24);
            this.buttonEditReagentPlate.StyleController = this.layoutControl4;
            this.buttonEditReagentPlate.TabIndex = 11;
            this.layoutControlGroup3.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutControlItem3,
                this.emptySpaceItem2
            });
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new global::System.Drawing.Size(249, 58);
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlItem3.Control = this.buttonEditReagentPlate;
            this.layoutControlItem3.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new global::System.Drawing.Size(229, 28);
            this.layoutControlItem3.Text = "Settings File";
            this.layoutControlItem3.TextSize = new global::System.Drawing.Size(69, 17);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new global::System.Drawing.Point(0, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new global::System.Drawing.Size(229, 10);
            this.emptySpaceItem2.TextSize = new global::System.Drawing.Size(0, 0);
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.WholeWord;
            this.labelControl2.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new global::System.Drawing.Point(2, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new global::System.Windows.Forms.Padding(3);
            this.labelControl2.Size = new global::System.Drawing.Size(249, 74);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "(Optional) Specifying an analysis settings file will apply the settings to all experiments run using this preset on the instrument.";
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 17f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.groupControl3);
            base.Name = "GenotypingAnalysisSettings";
            base.Size = new global::System.Drawing.Size(253, 244);
            ((global::System.ComponentModel.ISupportInitialize)this.groupControl3).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControl4).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.buttonEditReagentPlate.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
