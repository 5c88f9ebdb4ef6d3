using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SP_assistant.Common;

namespace SP_assistant
{
    public partial class MainForm : Form
    {
        #region Global Variables

        //True while the graph form is open; GraphForm clears it when it closes
        public static bool IsGraph = false;
        //Which of the four incoming values GraphForm.AddData stores
        public static bool[] AnaSign = new bool[4];
        //The open graph form
        GraphForm graphForm;

        #endregion

        public MainForm()
        {
            // The culture must be set before InitializeComponent, because the designer loads each
            // control's text from the resources of the current UI culture.
            if (Program.SetZh_cn)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            InitializeComponent();
            cb_Language.SelectedIndex = Program.SetZh_cn ? 0 : 1;
            cb_Language.SelectedIndexChanged += new EventHandler(cb_Language_SelectedIndexChanged);
        }

        #region Open the graph form Graph

        /// <summary>
        /// Open the graph form, one at a time
        /// </summary>
        private void btn_Graph_Click(object sender, EventArgs e)
        {
            if (!IsGraph)
            {
                graphForm = new GraphForm();
                graphForm.Show();
                IsGraph = true;
            }
        }
        #endregion

        #region Language choice Language

        /// <summary>
        /// Save the language choice; it takes effect at the next start
        /// </summary>
        private void cb_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            new LanFiles().SetLanguage(cb_Language.SelectedIndex == 0);
            if (Program.SetZh_cn)//Determine whether the language is Chinese, SetZh_cn as true for Chinese, false in English
            {
                lb_Status.Text = "语言设置将在下次启动时生效";
            }
            else
            {
                lb_Status.Text = "The language takes effect at the next start";
            }
        }
        #endregion
    }
}
