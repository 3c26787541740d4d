/*
 * Enables visual styles and runs FrmBetaUsers as the main window.
 */
using System;
using System.Windows.Forms;

namespace Server
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new User.FrmBetaUsers());
        }
    }
}
