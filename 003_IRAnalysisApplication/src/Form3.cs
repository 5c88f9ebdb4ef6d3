/*
 * About window that stores itself in Form1.About_Form while open, clears it on close, and shows
 * the configured version.
 */
using System;
using System.Windows.Forms;

namespace IR_Analysis_Application
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }
        // 加载该窗口时的操作
        private void Form3_Load(object sender, EventArgs e)
        {
            Form1.About_Form = this;    // 打开时将该窗口的引用传递给Form1
            // With the default setting "1.0" the label reads "IRGT V1.0".
            Version_Label.Text = "IRGT V" + Properties.Settings.Default.APP_Version;
        }
        // 关闭窗口时清空引用对象
        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.About_Form = null;
        }
    }
}
