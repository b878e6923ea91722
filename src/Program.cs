#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace FreeUtilsSample
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            // Runs the message loop on this thread until Form1 closes.
            Application.Run(new Form1());
        }
    }
}
