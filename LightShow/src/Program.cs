/*
 * Runs the HotKey form's message loop on a single-threaded apartment thread, with visual styles
 * and GDI-based text rendering set first, until that form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;


namespace HotKey
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HotKey());
        }


    }
}
