/*
 * Hosts a single fill-docked grid with a default grid view and adds no behavior beyond designer
 * setup.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Fluidigm.BioMark.DataModel.Protocol;

namespace ProtocolEditorApp.Workload
{
    public partial class DetectorsGECtrl : DevExpress.XtraEditors.XtraUserControl
    {
        public DetectorsGECtrl()
        {
            InitializeComponent();
        }
    }
}
