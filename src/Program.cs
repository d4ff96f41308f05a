using System;
using System.Windows.Forms;

namespace App.RemoteGrid
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm2());
        }
    }
}
