/*
 * Checks three things, each inside FormTest's temporary folder: how MainForm opens the graph
 * window, how it stores the language choice, and the rules of the ini reader and writer.
 */
using System.IO;
using System.Windows.Forms;
using SP_assistant.Common;
using Xunit;

namespace SP_assistant.Tests
{
    public class MainFormTests : FormTest
    {
        [Fact]
        public void GraphOpensOnceAtATime()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                Button graphButton = Get<Button>(main, "btn_Graph");
                // A second click while the graph is open reuses the same form. A new form is made
                // only after the first one is closed.
                graphButton.PerformClick();
                GraphForm first = Get<GraphForm>(main, "graphForm");
                Assert.True(MainForm.IsGraph && first.Visible);
                graphButton.PerformClick();
                Assert.Same(first, Get<GraphForm>(main, "graphForm"));

                first.Close();
                graphButton.PerformClick();
                GraphForm second = Get<GraphForm>(main, "graphForm");
                Assert.NotSame(first, second);
                second.Close();
            }
        }

        [Fact]
        public void LanguageChoiceIsSavedForTheNextStart()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                Assert.Equal("图表", Get<Button>(main, "btn_Graph").Text);
                // Index 1 writes Zh_Cn=False to the language file and shows a notice, but keeps
                // the current captions. Index 0 sets the value back to True.
                Get<ComboBox>(main, "cb_Language").SelectedIndex = 1;
                Assert.False(new LanFiles().GetLanguage());
                Assert.Equal("语言设置将在下次启动时生效", Get<Label>(main, "lb_Status").Text);
                Assert.Contains("Zh_Cn=False", File.ReadAllLines(LanguageFile));
                Get<ComboBox>(main, "cb_Language").SelectedIndex = 0;
                Assert.True(new LanFiles().GetLanguage());
            }
        }

        [Fact]
        public void EnglishStartShowsEnglishCaptions()
        {
            // Starting with SetZh_cn false gives English captions on both forms and selects index
            // 1 in the language list.
            Program.SetZh_cn = false;
            using (MainForm main = new MainForm())
            {
                main.Show();
                Assert.Equal("Graph", Get<Button>(main, "btn_Graph").Text);
                Assert.Equal(1, Get<ComboBox>(main, "cb_Language").SelectedIndex);
                Get<Button>(main, "btn_Graph").PerformClick();
                GraphForm graph = Get<GraphForm>(main, "graphForm");
                Assert.Equal("Stop", Get<Button>(graph, "btn_Sop").Text);
                Assert.Equal("Field1", Get<TextBox>(graph, "tb_SeriesTxt1").Text);
                Assert.Equal("Line", graph.cb_SeriesChart.Text);
                graph.Close();
            }
        }

        [Fact]
        public void IniFileRules()
        {
            IniFiles ini = new IniFiles("settings.ini");
            // A missing key reads as an empty string.
            Assert.Equal("", ini.IniReadValue("INI", "Missing"));
            ini.IniWriteValue("INI", "A", "1");
            ini.IniWriteValue("Other", "B", "2");
            ini.IniWriteValue("INI", "C", "3");
            ini.IniWriteValue("ini", "a", "4");
            // Sections and keys match without regard to case. Writing ini/a overwrites A in its
            // place under the new spelling, and a key is found only in its own section.
            Assert.Equal(new[] { "[INI]", "a=4", "C=3", "[Other]", "B=2" }, File.ReadAllLines("settings.ini"));
            Assert.Equal("2", ini.IniReadValue("other", "b"));
            Assert.Equal("", ini.IniReadValue("INI", "B"));

            // Writing null removes the key. A 600-character value reads back as only 499
            // characters.
            ini.IniWriteValue("INI", "C", null);
            Assert.DoesNotContain("C=3", File.ReadAllLines("settings.ini"));
            ini.IniWriteValue("INI", "Long", new string('x', 600));
            Assert.Equal(499, ini.IniReadValue("INI", "Long").Length);
        }
    }
}
