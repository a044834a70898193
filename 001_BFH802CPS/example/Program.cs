using System;
using System.Drawing;
using System.Windows.Forms;

namespace BF_H802_CPS.Example
{
    /// <summary>
    /// Shows the library's three dialogs side by side: radio infos and scan, and the tools window,
    /// which runs as the main form.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Show(new FormRadioInfos(), 0, 0);
            Show(new FormScan(), 0, 380);
            FormTools tools = new FormTools();
            tools.StartPosition = FormStartPosition.Manual;
            tools.Location = new Point(660, 380);
            Application.Run(tools);
        }

        static void Show(Form form, int x, int y)
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(x, y);
            form.Show();
        }
    }
}
