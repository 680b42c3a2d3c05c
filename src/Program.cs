/*
 * Starts the application by running a ServiceFinder form's message loop on an STA thread.
 */
using System;

namespace FoldingFromTray
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.Run(new ServiceFinder());
        }
    }
}
