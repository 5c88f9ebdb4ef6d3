/*
 * Keeps one language flag in an INI file through the Win32 profile-string functions. Reads and
 * writes both use the path fixed at construction: either the given path or Config.ini in the en
 * folder under the application base directory. GetLanguage turns the stored text into a bool and
 * falls back to true.
 */
using System.Text;
using System.Runtime.InteropServices;
using System;

namespace SP_assistant.Common
{
    public class LanFiles
    {
        public string inipath = AppDomain.CurrentDomain.BaseDirectory + "en\\Config.ini";

        public LanFiles(string INIPath)
        {
            inipath = INIPath;
        }

        public LanFiles()
        {

        }

        #region ini文件

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath); //写INI

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath); //读INI

        //写INI文件
        private void IniWriteValue(string Section, string Key, string Value)
        {
            //写Ini文件
            WritePrivateProfileString(Section, Key, Value, inipath);
        }

        //读取INI文件指定
        private string IniReadValue(string Section, string Key)
        {
            // Values longer than the 500-character buffer come back truncated, and a missing key
            // yields the empty default.
            StringBuilder temp = new StringBuilder(500);
            GetPrivateProfileString(Section, Key, "", temp, 500, inipath);
            return temp.ToString();
        }


        public bool ExistINIFile()
        {
            //加载ini
            return System.IO.File.Exists(inipath);
        }

        public bool GetLanguage()
        {
            try
            {
                if (string.IsNullOrEmpty(IniReadValue("", "")))
                {
                    // Convert.ToBoolean accepts only True or False text, so an empty or other
                    // value throws and the catch returns true.
                    return Convert.ToBoolean(IniReadValue("Language", "Zh_Cn"));
                }
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        public void SetLanguage(bool lang)
        {
            // bool.ToString writes True or False, which GetLanguage reads back.
            IniWriteValue("Language", "Zh_Cn", lang.ToString());
        }
        #endregion
    }
}
