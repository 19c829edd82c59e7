using System;
using System.IO;
using System.Windows.Forms;

namespace museIniEditor
{
    static class Program
    {
        /// <summary>
        /// Starts the editor with its settings file beside the executable.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(Path.Combine(Application.StartupPath, "ConstData.xml")));
        }
    }
}
