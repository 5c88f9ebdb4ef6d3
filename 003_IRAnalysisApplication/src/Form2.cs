/*
 * Read-only help window that stores itself in Form1's static User_data_Form while open and sets it
 * back to null once closed.
 */
using System;
using System.Windows.Forms;

namespace IR_Analysis_Application
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
        // 加载该窗口时的操作
        private void Form2_Load(object sender, EventArgs e)
        {
            Form1.User_data_Form = this;    // 打开时将该窗口的引用传递给Form1
        }
        // 关闭窗口时清空引用对象
        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.User_data_Form = null;
        }
    }
}
