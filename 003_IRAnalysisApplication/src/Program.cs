/*
 * Entry point: enables visual styles, sets the text rendering default, then runs Form1 on an STA
 * thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace IR_Analysis_Application
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
