using System;
using System.Linq;
using System.Windows.Forms;

namespace ProtocolEditorApp
{
    static class Program
    {
        /// <summary>
        /// Starts the editor on the preset named on the command line, if any.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args.FirstOrDefault()));
        }
    }
}
