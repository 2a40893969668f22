/*
 * Starts the application's message loop with Form3 as its main window.
 */
using System;
using System.Windows.Forms;

namespace QuickTags
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form3());
        }
    }
}
