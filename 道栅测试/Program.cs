/*
 * Runs the form as the application's main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace 道栅测试
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frm测试());
        }
    }
}
