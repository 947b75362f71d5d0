using System;
using System.Windows.Forms;

namespace sylator.com
{
    static class Program
    {
        // Starts the startup form, as VB's application framework did.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
