/*
 * Gives each test a fresh temporary working folder and resets the static state on Program and
 * MainForm, so every test starts in Chinese with no graph open and no channel flagged. Dispose
 * moves back to the start folder, deletes the temporary one and deletes the language file. Get and
 * Set use reflection to reach form fields by name.
 */
using System;
using System.IO;
using System.Reflection;

namespace SP_assistant.Tests
{
    /// <summary>
    /// Runs each test in a folder of its own, where the program's C:\Config\QuaraTec.ini lands,
    /// and reaches the forms' private controls and fields.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        readonly string startFolder = Environment.CurrentDirectory;
        protected readonly string Work = Path.Combine(Path.GetTempPath(), "sp-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This file sits beside the test binaries, not in Work, so Dispose deletes it by name.
        /// </summary>
        protected static readonly string LanguageFile = AppDomain.CurrentDomain.BaseDirectory + "en\\Config.ini";

        protected FormTest()
        {
            Directory.CreateDirectory(Work);
            Environment.CurrentDirectory = Work;
            Program.SetZh_cn = true;
            MainForm.IsGraph = false;
            MainForm.AnaSign = new bool[4];
        }

        public virtual void Dispose()
        {
            Environment.CurrentDirectory = startFolder;
            Directory.Delete(Work, true);
            File.Delete(LanguageFile);
        }

        protected static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        protected static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }
    }
}
