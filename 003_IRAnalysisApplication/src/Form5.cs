/*
 * Shows a twelve-key layout image and fills labels IO1 to IO12 from Form1.juzhen_state. Loading
 * stores this window in Form1.fm before filling the labels.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace IR_Analysis_Application
{
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
        }
        // 加载该窗口时的操作
        private void Form5_Load(object sender, EventArgs e)
        {
            Form1.fm = this;    // 打开时将该窗口的引用传递给Form1中创建的fm对象
            Dis_juzhen();
        }
        public void Dis_juzhen()
        {
            // The labels are children of panel1, not of the form, so the scan runs over panel1's
            // controls. IO12 reads index 12.
            foreach (Control control in panel1.Controls)
            {
                if (control is Label)
                {
                    Label label = (Label)control;
                    int juzhen_index = Convert.ToInt32(Regex.Replace(label.Name, @"[^0-9]+", ""));
                    label.Text = Form1.juzhen_state[juzhen_index];
                }
            }
        }
    }
}
