/*
 * Runs the SimpleDemo form on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace StreetSmart_Simple_Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SimpleDemo());
        }
    }
}
