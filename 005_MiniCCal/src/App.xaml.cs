/*
 * Chooses the interface language at startup: it asks LanFiles for a flag, stores it in ObjZhSc,
 * and moves the matching resource dictionary (zh_cn or en_us) to the end of the merged
 * dictionaries before normal startup continues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace MiniC_Cal
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Set in OnStartup; true when the Chinese dictionary was chosen.
        /// </summary>
        public static bool ObjZhSc = false;//全局判断语言标识
        protected override void OnStartup(StartupEventArgs e)
        {
            // Works from a copy, so the later Remove and Add do not change the list being
            // searched.
            var dics = new List<ResourceDictionary>();
            foreach (var dic in Current.Resources.MergedDictionaries)
            {
                dics.Add(dic);
            }

            bool bZhsc = new SP_assistant.Common.LanFiles().GetLanguage();
            string requestedCulture = "";
            if (bZhsc)
            {
                ObjZhSc = true;
                //设置当前窗体语言样式
                requestedCulture = "Lang/zh_cn.xaml";
            }
            else
            {
                ObjZhSc = false;
                //设置当前窗体语言样式
                requestedCulture = "Lang/en_us.xaml";
            }


            var requestedResource = dics.FirstOrDefault(d => d.Source.OriginalString.Equals(requestedCulture));
            // Removing and re-adding moves the dictionary to the end, where it overrides earlier
            // dictionaries with the same keys.
            Current.Resources.MergedDictionaries.Remove(requestedResource);
            Current.Resources.MergedDictionaries.Add(requestedResource);




            base.OnStartup(e);
        }
    }
}
