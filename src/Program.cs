using System;
using System.Windows.Forms;

namespace BBR_Verification {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Visual styles must be enabled before any form is created so the wizard's controls
            // pick them up.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
