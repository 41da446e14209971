/*
 * Draws the wells of one dispensing recording as a grid of circles, filling the ones the recording
 * lists, under an optional title label. LoadRecording stores the recording and asks for a repaint;
 * OnPaint works out the grid and well size from the stored recording each time it draws.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fluidigm.BioMark.DataModel.Dispensing;

namespace Fluidigm.BioMark.UIControls
{
    /// <summary>
    /// Shows a dispensing recording: its name in a title panel and the wells it fills, drawn in
    /// UsedWellColor on a grid that spans them.
    /// </summary>
    public class ChipMappingUI : UserControl
    {
        public enum ControlState
        {
            Edit,
            ReadOnly
        }

        private readonly Label titlePanel = new Label { Name = "titlePanel", Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private DispenseRecording recording;

        public ChipMappingUI()
        {
            DoubleBuffered = true;
            Controls.Add(titlePanel);
        }

        public DispenseRecording.DispensingType DispensingType { get; set; }
        public DispensingPipette Pipette { get; set; }
        public float PipetteDistance { get; set; }
        public DispensingOrientation PipetteOrientation { get; set; }
        public ControlState State { get; set; }
        public Color UsedWellColor { get; set; } = Color.LightGray;

        public bool ShowTitlePanel
        {
            get => titlePanel.Visible;
            set => titlePanel.Visible = value;
        }

        /// <summary>
        /// Shows the recording, or clears the view for null. Callable from any thread.
        /// </summary>
        public void LoadRecording(DispenseRecording newRecording)
        {
            if (InvokeRequired)
            {
                // From another thread the call is queued to the UI thread and returns before the
                // recording is shown.
                BeginInvoke((MethodInvoker)(() => LoadRecording(newRecording)));
                return;
            }
            recording = newRecording;
            titlePanel.Text = newRecording?.Name ?? string.Empty;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (recording == null || recording.Wells.Count == 0)
                return;
            // The grid runs from 1 to the largest column and row used, so wells at (3,2) and
            // (12,8) give a 12-by-8 grid with two filled.
            int columns = recording.Wells.Max(w => w.Column);
            int rows = recording.Wells.Max(w => w.Row);
            int top = ShowTitlePanel ? titlePanel.Height : 0;
            // Each cell is the smaller of the width and height shares, at least 4 px: a 500-by-300
            // control with its title shown and a 12-by-8 grid gets min(492/12, 264/8) = min(41,
            // 33) = 33.
            int size = System.Math.Max(4, System.Math.Min((Width - 8) / columns, (Height - top - 8) / rows));
            var usedWells = new HashSet<(int, int)>(recording.Wells.Select(w => (w.Column, w.Row)));
            using (var used = new SolidBrush(UsedWellColor))
            {
                for (int col = 1; col <= columns; ++col)
                {
                    for (int row = 1; row <= rows; ++row)
                    {
                        // Cells sit 4 px in from the edge and shrink by 2 px to leave a gap:
                        // column 2 at size 33 starts at x = 37 and is 31 px wide.
                        var well = new Rectangle(4 + (col - 1) * size, top + 4 + (row - 1) * size, size - 2, size - 2);
                        if (usedWells.Contains((col, row)))
                            e.Graphics.FillEllipse(used, well);
                        e.Graphics.DrawEllipse(Pens.Gray, well);
                    }
                }
            }
        }
    }
}
