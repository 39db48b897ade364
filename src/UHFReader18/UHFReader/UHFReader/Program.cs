/*
 * Starts the application on the read/write form, which runs until it is closed.
 */
using System;
using System.Windows.Forms;

namespace UHFReader
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new fmRWData());
        }
    }
}
