/*
 * Shows a key layout image with six labels filled from Form1.juzhen_state. Loading stores this
 * window in Form1.fm and fills the labels; closing sets Form1.fm back to null.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace IR_Analysis_Application
{
    public partial class Form4 : Form
    {
        public Form4()
        {
            InitializeComponent();
        }
        // 加载该窗口时的操作
        private void Form4_Load(object sender, EventArgs e)
        {
            Form1.fm = this;    // 打开时将该窗口的引用传递给Form1中创建的fm对象
            Dis_juzhen();
        }
        // 显示内容
        public void Dis_juzhen()
        {
            foreach (Control control in this.Controls)
            {
                if (control is Label)
                {
                    Label label = (Label)control;
                    // The digits in the label's name give the index, so IO3 reads juzhen_state[3].
                    // A label name with no digits leaves an empty string, which Convert.ToInt32
                    // rejects with an exception.
                    int juzhen_index = Convert.ToInt32(Regex.Replace(label.Name, @"[^0-9]+", ""));
                    label.Text = Form1.juzhen_state[juzhen_index];
                }
            }
        }
        // 关闭窗口时清空引用对象
        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.fm = null;
        }
    }
}
