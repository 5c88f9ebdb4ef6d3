/*
 * Starts the Windows Forms app: it loads the language flag, makes sure C:\Config\QuaraTec.ini
 * exists and sets FirstRun when that file had to be created, all before MainForm is shown so the
 * form can read both flags.
 */
using System;
using SP_assistant.Common;
using System.IO;
using System.Windows.Forms;

namespace SP_assistant
{
    static class Program
    {
        public static bool SetZh_cn = true;
        public static bool FirstRun = false;
        public static IniFiles iniFiles = new IniFiles(@"C:\Config\QuaraTec.ini");
        [STAThread]
        static void Main()
        {
            SetZh_cn = new LanFiles().GetLanguage();
            if (!Directory.Exists(@"C:\Config"))
            {
                Directory.CreateDirectory(@"C:\Config");
            }
            if (!File.Exists(@"C:\Config\QuaraTec.ini"))
            {
                // Close releases the stream from File.Create so the new file is not left open.
                File.Create(@"C:\Config\QuaraTec.ini").Close();
                FirstRun = true;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }

    public class ReCord
    {
        public int locat { get; set; }
        public double point { get; set; }
    }
}
