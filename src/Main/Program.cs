using System;
using System.Windows.Forms;
using Telvazo.Adk.Forms;

namespace Telvazo.Adk.Main
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the ZL7025X ADK program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before the first window is created, or the controls keep the classic look.
            Application.EnableVisualStyles();
            Application.Run(new AdkForm());
        }
    }
}
