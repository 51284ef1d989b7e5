using System;
using System.Windows.Forms;

namespace Monitor_2005
{
    static class Program
    {
        /// <summary>
        /// Punt d'entrada: Monitor_2005.exe [id | Modem [n] | TCP ip port]
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FPpal(args));
        }
    }
}
