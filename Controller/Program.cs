using System;
using System.Windows.Forms;

namespace Controller
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // BattleHandler.LoadBot looks for agents/<Name>/ in the working directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
