/*
 * Hosts one open preset at a time: OpenPreset reads the file into a WorkloadDataModel and puts a
 * fresh WorkloadEditor over it, and the File and Tools menus route their commands to that editor
 * or show a modal tool window over the same model. All commands share the model and editor fields.
 * Until a preset opens both stay null, so Save and Validate do nothing and the tool commands
 * return at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ProtocolEditorApp.Editors;
using ProtocolEditorApp.Workload;

namespace ProtocolEditorApp
{
    /// <summary>
    /// The main window: hosts a WorkloadEditor for the open preset, with the File and Tools menus.
    /// </summary>
    public class MainForm : Form
    {
        private WorkloadDataModel model;
        private WorkloadEditor editor;

        public MainForm(string presetPath)
        {
            Width = 1100;
            Height = 720;
            var menu = new MenuStrip();
            var file = new ToolStripMenuItem("&File");
            file.DropDownItems.Add("&Open...", null, (s, e) => OpenWithDialog());
            file.DropDownItems.Add("&Save", null, (s, e) => editor?.Save(model.FilePath, false));
            file.DropDownItems.Add("Save &As...", null, (s, e) => SaveAs());
            file.DropDownItems.Add("E&xit", null, (s, e) => Close());
            var tools = new ToolStripMenuItem("&Tools");
            tools.DropDownItems.Add("&Validate Protocols", null, (s, e) => editor?.ValidateThermalProtocol());
            tools.DropDownItems.Add("Assay &Plate...", null, (s, e) => ShowPlateEditor(new WorkloadReagentEditor(), "Assay Plate"));
            tools.DropDownItems.Add("&Sample Plate...", null, (s, e) => ShowPlateEditor(new WorkloadSampleEditor(), "Sample Plate"));
            tools.DropDownItems.Add("&Analysis Configuration...", null, (s, e) => ShowTool(new WorkloadAnalysisConfiguration(), "Analysis Configuration"));
            menu.Items.Add(file);
            menu.Items.Add(tools);
            Controls.Add(menu);
            MainMenuStrip = menu;
            UpdateTitle();
            if (presetPath != null)
                OpenPreset(presetPath);
        }

        /// <summary>The names of the presets shipped with the program; no preset may take them.</summary>
        public static IEnumerable<string> SystemPresetNames()
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Presets");
            // Reads every .preset file in the Presets folder under the program's folder in full,
            // just to collect the workload names; the folder must exist, or Directory.GetFiles
            // throws.
            return Directory.GetFiles(folder, "*.preset").Select(p => WorkloadDataModel.Load(p).WorkloadDefinition.Name).ToList();
        }

        public void OpenPreset(string path)
        {
            // Loading comes first: if the file can't be read, the exception leaves the current
            // model and editor in place.
            model = WorkloadDataModel.Load(path);
            editor?.Dispose();
            editor = new WorkloadEditor(model, SystemPresetNames()) { Dock = DockStyle.Fill };
            editor.OnWorkloadChanged += UpdateTitle;
            Controls.Add(editor);
            // Bringing the Fill-docked editor to the front makes it dock last, so it takes the
            // space left under the menu strip rather than lying beneath it.
            editor.BringToFront();
            UpdateTitle();
        }

        private void UpdateTitle()
        {
            // For a dirty preset named "Panel 1" this gives "Panel 1 * - Protocol Editor".
            Text = model == null ? "Protocol Editor" : model.WorkloadDefinition.Name + (model.IsDirty ? " *" : "") + " - Protocol Editor";
        }

        private void OpenWithDialog()
        {
            using (var dialog = new OpenFileDialog { Filter = "Preset (*.preset)|*.preset" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    OpenPreset(dialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Open Preset");
                }
            }
        }

        private void SaveAs()
        {
            if (editor == null)
                return;
            using (var dialog = new SaveFileDialog { Filter = "Preset (*.preset)|*.preset", FileName = Path.GetFileName(model.FilePath) })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    editor.Save(dialog.FileName, true);
            }
        }

        private void ShowPlateEditor(Control plateEditor, string title)
        {
            if (model == null)
                return;
            (plateEditor as WorkloadReagentEditor)?.SetWorkload(model);
            (plateEditor as WorkloadSampleEditor)?.SetWorkload(model);
            ShowTool(plateEditor, title);
        }

        private void ShowTool(Control tool, string title)
        {
            if (model == null)
                return;
            // Disposing the window at the end of the using block also disposes the tool it holds.
            using (var window = new Form { Text = title, Width = 900, Height = 640 })
            {
                tool.Dock = DockStyle.Fill;
                window.Controls.Add(tool);
                window.ShowDialog(this);
            }
        }
    }
}
