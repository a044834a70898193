using System;
using System.Windows.Forms;

namespace BFVoicePackEditor
{
    static class Program
    {
        /// <summary>
        /// Main point of entry for the app.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }

       
    }
}
