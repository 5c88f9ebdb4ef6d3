/*
 * Entry point: sets up visual styles, then opens the main form only while fewer than three 365-day
 * spans have passed since a fixed reference point; after that it shows a warning.
 */
using System;
using System.Windows.Forms;
using HidLibrary;


namespace HID_Master
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            
            DateTime currentTime = DateTime.Now;
            DateTime targetTime = DateTime.Parse("2024-9-1"); 
            TimeSpan difference = currentTime - targetTime;
            // Days counts whole days, so the form opens through day 1094 and is refused from day
            // 1095.
            if (difference.Days  < 365 * 3)
            {
                Application.Run(new MainFrom());
            }
            else
            {
               MessageBox.Show("Expired!", "HID-Master Warning:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }
    }
}
