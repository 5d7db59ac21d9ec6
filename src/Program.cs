/*
 * Starts the Windows Forms message loop with a TesterForm as main window.
 */
using System;
using System.Windows.Forms;

namespace VelmeRa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new TesterForm());
        }
    }
}
