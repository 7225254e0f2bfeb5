/*
 * Starts the application with visual styles and GDI text rendering, then runs MainForm's message
 * loop until that form closes.
 */
using HouseHeatingTerminal.Classes;
using System;
using System.Windows.Forms;

namespace HouseHeatingTerminal
{
    internal static partial class Program
    {
        
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
