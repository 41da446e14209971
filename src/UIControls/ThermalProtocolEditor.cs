/*
 * Lets the user edit one thermal protocol in a grid with one row per step, where each row also
 * repeats its segment's number, type and cycles. LoadProtocol fills the rows and tags each with
 * its segment and step. Grid_CellValueChanged parses an edited cell, writes it into that segment
 * or step, refreshes the segment's other rows, then marks the model dirty and raises
 * OnWorkloadChanged. The loading flag keeps the handler from reacting to the grid changes the code
 * itself makes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Fluidigm.BioMark.DataModel.Protocol;
using ProtocolEditorApp;

namespace Fluidigm.BioMark.UIControls.ProtocolViewerEditor
{
    /// <summary>
    /// Shows the segments and steps of one thermal protocol in a grid, one row per step. An edit
    /// changes the protocol in the model, marks the model dirty and raises OnWorkloadChanged.
    /// </summary>
    public class ThermalProtocolEditor : UserControl
    {
        private readonly DataGridView grid = new DataGridView
        {
            Name = "gridSteps",
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        private WorkloadDataModel model;
        private ThermalProtocol protocol;
        private bool loading;

        public event Action OnWorkloadChanged;

        public ThermalProtocolEditor()
        {
            // The column Names are the keys the change handler switches on, so renaming one stops
            // its edits from reaching the protocol.
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Segment", HeaderText = "Segment", ReadOnly = true });
            var typeColumn = new DataGridViewComboBoxColumn { Name = "Type", HeaderText = "Segment Type" };
            // Offering the enum names lets the handler turn the chosen text straight back into a
            // SegmentType with Enum.Parse.
            typeColumn.Items.AddRange(Enum.GetNames(typeof(SegmentType)));
            grid.Columns.Add(typeColumn);
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Cycles", HeaderText = "Cycles" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Temperature", HeaderText = "Temperature (°C)" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "HoldTime", HeaderText = "Hold Time (s)" });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "ImageCapture", HeaderText = "Image Capture" });
            grid.CellValueChanged += Grid_CellValueChanged;
            Controls.Add(grid);
        }

        public void LoadProtocol(WorkloadDataModel workloadModel, ProtocolWorkloadThermalProtocol workloadProtocol)
        {
            model = workloadModel;
            protocol = workloadProtocol.ThermalProtocol;
            loading = true;
            grid.Rows.Clear();
            // A segment without steps gets no row and so can't be seen or edited here.
            for (int s = 0; s < protocol.Segments.Count; ++s)
            {
                var segment = protocol.Segments[s];
                foreach (var step in segment.Steps)
                {
                    // The temperature is written in the invariant culture because the handler
                    // parses it the same way; "95.5" round-trips on any locale.
                    int row = grid.Rows.Add(s + 1, segment.Type.ToString(), segment.Cycles.ToString(), step.Temperature.ToString(CultureInfo.InvariantCulture), step.HoldTime.ToString(), step.ImageCapture);
                    grid.Rows[row].Tag = Tuple.Create(segment, step);
                }
            }
            loading = false;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header cell.
            if (loading || e.RowIndex < 0)
                return;
            var row = grid.Rows[e.RowIndex];
            var (segment, step) = (Tuple<ThermalSegment, ThermalStep>)row.Tag;
            var value = Convert.ToString(row.Cells[e.ColumnIndex].Value, CultureInfo.InvariantCulture);
            switch (grid.Columns[e.ColumnIndex].Name)
            {
                case "Type":
                    segment.Type = (SegmentType)Enum.Parse(typeof(SegmentType), value);
                    break;
                case "Cycles":
                    // Text that is not a whole number puts the model's value back in the cell and
                    // returns before the model is marked dirty; a number such as 0 is accepted
                    // here and left for ProtocolValidator to report.
                    if (!int.TryParse(value, out int cycles))
                    {
                        Revert(row, e.ColumnIndex, segment.Cycles.ToString());
                        return;
                    }
                    segment.Cycles = cycles;
                    break;
                case "Temperature":
                    if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double temperature))
                    {
                        Revert(row, e.ColumnIndex, step.Temperature.ToString(CultureInfo.InvariantCulture));
                        return;
                    }
                    step.Temperature = temperature;
                    break;
                case "HoldTime":
                    if (!int.TryParse(value, out int holdTime))
                    {
                        Revert(row, e.ColumnIndex, step.HoldTime.ToString());
                        return;
                    }
                    step.HoldTime = holdTime;
                    break;
                case "ImageCapture":
                    step.ImageCapture = Convert.ToBoolean(row.Cells[e.ColumnIndex].Value);
                    break;
            }

            // The segment's type and cycles show on each of its steps' rows.
            loading = true;
            // Rows match by reference to the same segment, so changing the cycles on the second
            // step of a three-step segment rewrites all three rows.
            foreach (DataGridViewRow other in grid.Rows.Cast<DataGridViewRow>().Where(r => ((Tuple<ThermalSegment, ThermalStep>)r.Tag).Item1 == segment))
            {
                other.Cells["Type"].Value = segment.Type.ToString();
                other.Cells["Cycles"].Value = segment.Cycles.ToString();
            }
            loading = false;

            model.IsDirty = true;
            OnWorkloadChanged?.Invoke();
        }

        private void Revert(DataGridViewRow row, int column, string value)
        {
            // Setting the flag keeps the write back into the cell from coming into the change
            // handler again.
            loading = true;
            row.Cells[column].Value = value;
            loading = false;
        }
    }
}
