namespace IR_Analysis_Application
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Initialize all UI components and layout of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            // --------------------------------
            // 顶部菜单栏控件
            // --------------------------------
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开配置参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存配置参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iDEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IDEVersion = new System.Windows.Forms.ToolStripComboBox();
            this.iRWatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.键值生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            // --------------------------------
            // 工程信息区域
            // --------------------------------
            this.About_Project = new System.Windows.Forms.GroupBox();
            this.Project_Generate = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.Project_Location = new System.Windows.Forms.Button();
            this.Project_SaveLocation = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Project_SaveName = new System.Windows.Forms.TextBox();

            // --------------------------------
            // 封装区域
            // --------------------------------
            this.About_Package = new System.Windows.Forms.GroupBox();
            this.MCU_Package_List = new System.Windows.Forms.ComboBox();
            this.MCU_Type_List = new System.Windows.Forms.ComboBox();
            this.Dis_Package = new System.Windows.Forms.PictureBox();
            this.MCU_Package = new System.Windows.Forms.Label();
            this.MCU_Type = new System.Windows.Forms.Label();

            // --------------------------------
            // IR_Watch 区域（包含 30 个遥控器键）
            // --------------------------------
            this.IR_Watch_Page = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.IR_Watch_AllClear = new System.Windows.Forms.Button();
            this.IR_Watch_Mode = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.Clear_IRWatch_Dis = new System.Windows.Forms.Button();
            this.IR_Watch_30Keys = new System.Windows.Forms.Panel();

            // 30 个分组框及子控件声明
            this.groupBox76 = new System.Windows.Forms.GroupBox(); // 分组 30
            this.comboBox30 = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.IRWatch_Key30 = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox(); // 分组 1
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.IRWatch_Key1 = new System.Windows.Forms.TextBox();
            this.groupBox58 = new System.Windows.Forms.GroupBox(); // 分组 12
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.IRWatch_Key12 = new System.Windows.Forms.TextBox();
            this.groupBox75 = new System.Windows.Forms.GroupBox(); // 分组 29
            this.comboBox29 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.IRWatch_Key29 = new System.Windows.Forms.TextBox();
            this.groupBox59 = new System.Windows.Forms.GroupBox(); // 分组 13
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.IRWatch_Key13 = new System.Windows.Forms.TextBox();
            this.groupBox56 = new System.Windows.Forms.GroupBox(); // 分组 10
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.IRWatch_Key10 = new System.Windows.Forms.TextBox();
            this.groupBox74 = new System.Windows.Forms.GroupBox(); // 分组 27
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.IRWatch_Key27 = new System.Windows.Forms.TextBox();
            this.groupBox60 = new System.Windows.Forms.GroupBox(); // 分组 14
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.IRWatch_Key14 = new System.Windows.Forms.TextBox();
            this.groupBox55 = new System.Windows.Forms.GroupBox(); // 分组 9
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.IRWatch_Key9 = new System.Windows.Forms.TextBox();
            this.groupBox73 = new System.Windows.Forms.GroupBox(); // 分组 28
            this.comboBox28 = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.IRWatch_Key28 = new System.Windows.Forms.TextBox();
            this.groupBox61 = new System.Windows.Forms.GroupBox(); // 分组 15
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.IRWatch_Key15 = new System.Windows.Forms.TextBox();
            this.groupBox54 = new System.Windows.Forms.GroupBox(); // 分组 8
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.IRWatch_Key8 = new System.Windows.Forms.TextBox();
            this.groupBox72 = new System.Windows.Forms.GroupBox(); // 分组 26
            this.comboBox26 = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.IRWatch_Key26 = new System.Windows.Forms.TextBox();
            this.groupBox62 = new System.Windows.Forms.GroupBox(); // 分组 16
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.IRWatch_Key16 = new System.Windows.Forms.TextBox();
            this.groupBox53 = new System.Windows.Forms.GroupBox(); // 分组 7
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.IRWatch_Key7 = new System.Windows.Forms.TextBox();
            this.groupBox71 = new System.Windows.Forms.GroupBox(); // 分组 25
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.IRWatch_Key25 = new System.Windows.Forms.TextBox();
            this.groupBox63 = new System.Windows.Forms.GroupBox(); // 分组 17
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.IRWatch_Key17 = new System.Windows.Forms.TextBox();
            this.groupBox52 = new System.Windows.Forms.GroupBox(); // 分组 6
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.IRWatch_Key6 = new System.Windows.Forms.TextBox();
            this.groupBox70 = new System.Windows.Forms.GroupBox(); // 分组 24
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.IRWatch_Key24 = new System.Windows.Forms.TextBox();
            this.groupBox64 = new System.Windows.Forms.GroupBox(); // 分组 18
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.IRWatch_Key18 = new System.Windows.Forms.TextBox();
            this.groupBox57 = new System.Windows.Forms.GroupBox(); // 分组 11
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.IRWatch_Key11 = new System.Windows.Forms.TextBox();
            this.groupBox51 = new System.Windows.Forms.GroupBox(); // 分组 5
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.IRWatch_Key5 = new System.Windows.Forms.TextBox();
            this.groupBox69 = new System.Windows.Forms.GroupBox(); // 分组 23
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.IRWatch_Key23 = new System.Windows.Forms.TextBox();
            this.groupBox65 = new System.Windows.Forms.GroupBox(); // 分组 19
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.IRWatch_Key19 = new System.Windows.Forms.TextBox();
            this.groupBox50 = new System.Windows.Forms.GroupBox(); // 分组 4
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.IRWatch_Key4 = new System.Windows.Forms.TextBox();
            this.groupBox68 = new System.Windows.Forms.GroupBox(); // 分组 22
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.IRWatch_Key22 = new System.Windows.Forms.TextBox();
            this.groupBox66 = new System.Windows.Forms.GroupBox(); // 分组 21
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.IRWatch_Key21 = new System.Windows.Forms.TextBox();
            this.groupBox48 = new System.Windows.Forms.GroupBox(); // 分组 2
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.IRWatch_Key2 = new System.Windows.Forms.TextBox();
            this.groupBox49 = new System.Windows.Forms.GroupBox(); // 分组 3
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.IRWatch_Key3 = new System.Windows.Forms.TextBox();
            this.groupBox67 = new System.Windows.Forms.GroupBox(); // 分组 20
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.IRWatch_Key20 = new System.Windows.Forms.TextBox();

            // 串口工作指示灯
            this.Uart_WorkLED = new System.Windows.Forms.Label();
            // 串口/红外发射部分的组合控件
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.IR_Watch_Protocol_SEL = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.IRWatch_SendData = new System.Windows.Forms.ComboBox();
            this.Send_IR = new System.Windows.Forms.Button();
            this.IR_Watch_Duty = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.IR_Watch_Hz = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.Connect_Uart = new System.Windows.Forms.Button();
            this.Search_Uart = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.CbxCOMPort = new System.Windows.Forms.ComboBox();
            this.IR_Watch_OFF = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.IR_Watch_DataDisplay = new System.Windows.Forms.TextBox();

            // --------------------------------
            // MCU 信息区域（包含 常规按键设置 和 扫描线设置）
            // --------------------------------
            this.About_Key = new System.Windows.Forms.GroupBox();
            this.MCU_Package_Key = new System.Windows.Forms.TabControl();

            // S08 tab
            this.S08 = new System.Windows.Forms.TabPage();
            this.groupBox_S08 = new System.Windows.Forms.GroupBox();
            this.ClearALLS08 = new System.Windows.Forms.Button();
            this.Show_juzhen = new System.Windows.Forms.Button();
            this.KeySetting_S08 = new System.Windows.Forms.Panel();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.Key15_Check = new System.Windows.Forms.CheckBox();
            this.Key15_Data = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Key2_Check = new System.Windows.Forms.CheckBox();
            this.Key2_Data = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Key3_Check = new System.Windows.Forms.CheckBox();
            this.Key3_Data = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Key4_Check = new System.Windows.Forms.CheckBox();
            this.Key4_Data = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Key5_Check = new System.Windows.Forms.CheckBox();
            this.Key5_Data = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Key6_Check = new System.Windows.Forms.CheckBox();
            this.Key6_Data = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.Key8_Check = new System.Windows.Forms.CheckBox();
            this.Key8_Data = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Key7_Check = new System.Windows.Forms.CheckBox();
            this.Key7_Data = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Key9_Check = new System.Windows.Forms.CheckBox();
            this.Key9_Data = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Key10_Check = new System.Windows.Forms.CheckBox();
            this.Key10_Data = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.Key11_Check = new System.Windows.Forms.CheckBox();
            this.Key11_Data = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.Key13_Check = new System.Windows.Forms.CheckBox();
            this.Key13_Data = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.Key12_Check = new System.Windows.Forms.CheckBox();
            this.Key12_Data = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.Key14_Check = new System.Windows.Forms.CheckBox();
            this.Key14_Data = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.Key1_Check = new System.Windows.Forms.CheckBox();
            this.Key1_Data = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.S08_ALLKey_ON = new System.Windows.Forms.Button();

            // --------------------------------
            // S08 扫描线设置部分
            // --------------------------------
            this.ScanLine_Setting = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Line6_S08 = new System.Windows.Forms.ComboBox();
            this.Line5_S08 = new System.Windows.Forms.ComboBox();
            this.Line4_S08 = new System.Windows.Forms.ComboBox();
            this.Line3_S08 = new System.Windows.Forms.ComboBox();
            this.Line2_S08 = new System.Windows.Forms.ComboBox();
            this.Line1_S08 = new System.Windows.Forms.ComboBox();

            // S16 tab
            this.S16 = new System.Windows.Forms.TabPage();
            this.groupBox_S16 = new System.Windows.Forms.GroupBox();
            this.ClearALLS16 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.KeySetting_S16 = new System.Windows.Forms.Panel();
            this.groupBox77 = new System.Windows.Forms.GroupBox();
            this.Key60_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key60_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox107 = new System.Windows.Forms.GroupBox();
            this.Key63_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key63_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.Key30_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key30_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.Key29_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key29_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox108 = new System.Windows.Forms.GroupBox();
            this.Key61_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key61_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox111 = new System.Windows.Forms.GroupBox();
            this.Key66_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key66_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.Key28_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key28_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox110 = new System.Windows.Forms.GroupBox();
            this.Key64_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key64_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox102 = new System.Windows.Forms.GroupBox();
            this.Key31_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key31_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox112 = new System.Windows.Forms.GroupBox();
            this.Key65_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key65_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox78 = new System.Windows.Forms.GroupBox();
            this.Key59_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key59_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox109 = new System.Windows.Forms.GroupBox();
            this.Key62_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key62_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.Key27_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key27_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox104 = new System.Windows.Forms.GroupBox();
            this.Key53_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key53_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.Key26_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key26_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox86 = new System.Windows.Forms.GroupBox();
            this.Key47_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key47_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.Key25_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key25_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox95 = new System.Windows.Forms.GroupBox();
            this.Key36_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key36_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.Key20_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key20_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox87 = new System.Windows.Forms.GroupBox();
            this.Key46_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key46_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.Key19_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key19_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox79 = new System.Windows.Forms.GroupBox();
            this.Key58_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key58_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.Key18_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key18_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox105 = new System.Windows.Forms.GroupBox();
            this.Key45_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key45_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.Key17_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key17_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox96 = new System.Windows.Forms.GroupBox();
            this.Key38_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key38_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.Key16_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key16_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox103 = new System.Windows.Forms.GroupBox();
            this.Key51_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key51_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.Key22_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key22_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox94 = new System.Windows.Forms.GroupBox();
            this.Key35_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key35_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.Key24_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key24_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox85 = new System.Windows.Forms.GroupBox();
            this.Key48_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key48_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.Key2_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key2_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox80 = new System.Windows.Forms.GroupBox();
            this.Key57_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key57_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.Key14_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key14_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox88 = new System.Windows.Forms.GroupBox();
            this.Key52_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key52_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.Key3_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key3_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox97 = new System.Windows.Forms.GroupBox();
            this.Key37_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key37_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.Key4_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key4_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox106 = new System.Windows.Forms.GroupBox();
            this.Key41_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key41_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.Key5_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key5_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox93 = new System.Windows.Forms.GroupBox();
            this.Key34_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key34_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.Key6_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key6_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox89 = new System.Windows.Forms.GroupBox();
            this.Key54_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key54_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.Key8_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key8_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox81 = new System.Windows.Forms.GroupBox();
            this.Key56_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key56_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.Key7_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key7_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox84 = new System.Windows.Forms.GroupBox();
            this.Key49_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key49_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.Key9_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key9_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox98 = new System.Windows.Forms.GroupBox();
            this.Key39_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key39_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.Key10_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key10_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox101 = new System.Windows.Forms.GroupBox();
            this.Key42_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key42_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.Key13_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key13_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox99 = new System.Windows.Forms.GroupBox();
            this.Key40_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key40_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.Key12_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key12_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox92 = new System.Windows.Forms.GroupBox();
            this.Key33_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key33_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.Key1_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key1_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox82 = new System.Windows.Forms.GroupBox();
            this.Key55_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key55_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.Key21_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key21_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox90 = new System.Windows.Forms.GroupBox();
            this.Key32_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key32_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.Key23_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key23_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox91 = new System.Windows.Forms.GroupBox();
            this.Key44_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key44_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Key15_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key15_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox83 = new System.Windows.Forms.GroupBox();
            this.Key50_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key50_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.Key11_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key11_Data_S16 = new System.Windows.Forms.TextBox();
            this.groupBox100 = new System.Windows.Forms.GroupBox();
            this.Key43_Check_S16 = new System.Windows.Forms.CheckBox();
            this.Key43_Data_S16 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.S16_ALLKey_ON = new System.Windows.Forms.Button();

            // --------------------------------
            // S16 扫描线设置部分
            // --------------------------------
            this.ScanLine_Setting2 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Line12_S16 = new System.Windows.Forms.ComboBox();
            this.Line11_S16 = new System.Windows.Forms.ComboBox();
            this.Line10_S16 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Line9_S16 = new System.Windows.Forms.ComboBox();
            this.Line8_S16 = new System.Windows.Forms.ComboBox();
            this.Line7_S16 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Line6_S16 = new System.Windows.Forms.ComboBox();
            this.Line5_S16 = new System.Windows.Forms.ComboBox();
            this.Line4_S16 = new System.Windows.Forms.ComboBox();
            this.Line3_S16 = new System.Windows.Forms.ComboBox();
            this.Line2_S16 = new System.Windows.Forms.ComboBox();
            this.Line1_S16 = new System.Windows.Forms.ComboBox();

            // 状态栏
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();

            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();

            // --------------------------------
            // 对话框与资源
            // --------------------------------
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.主题ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标题栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.界面背景ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            // IR frequency parameters
	        this.groupBox113 = new System.Windows.Forms.GroupBox();
	        this.PWM_Duty = new System.Windows.Forms.ComboBox();
	        this.label23 = new System.Windows.Forms.Label();
	        this.PWM_Hz = new System.Windows.Forms.ComboBox();
	        this.label21 = new System.Windows.Forms.Label();
	        this.Infrared_Protocol_SEL = new System.Windows.Forms.ComboBox();
	        this.label20 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);

            // 暂停布局
            this.About_Project.SuspendLayout();
            this.About_Package.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dis_Package)).BeginInit();
            this.IR_Watch_Page.SuspendLayout();
            this.IR_Watch_30Keys.SuspendLayout();
            // 30 个 groupBox 均调用 SuspendLayout()
            this.groupBox76.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox58.SuspendLayout();
            this.groupBox75.SuspendLayout();
            this.groupBox59.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.groupBox74.SuspendLayout();
            this.groupBox60.SuspendLayout();
            this.groupBox55.SuspendLayout();
            this.groupBox73.SuspendLayout();
            this.groupBox61.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.groupBox72.SuspendLayout();
            this.groupBox62.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.groupBox71.SuspendLayout();
            this.groupBox63.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox70.SuspendLayout();
            this.groupBox64.SuspendLayout();
            this.groupBox57.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.groupBox69.SuspendLayout();
            this.groupBox65.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.groupBox68.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.groupBox67.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.About_Key.SuspendLayout();
            this.MCU_Package_Key.SuspendLayout();
            this.S08.SuspendLayout();
            this.groupBox_S08.SuspendLayout();
            this.KeySetting_S08.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.ScanLine_Setting.SuspendLayout();
            this.S16.SuspendLayout();
            this.groupBox_S16.SuspendLayout();
            this.KeySetting_S16.SuspendLayout();
            this.groupBox77.SuspendLayout();
            this.groupBox107.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox108.SuspendLayout();
            this.groupBox111.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox110.SuspendLayout();
            this.groupBox102.SuspendLayout();
            this.groupBox112.SuspendLayout();
            this.groupBox78.SuspendLayout();
            this.groupBox109.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox104.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox86.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox95.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox87.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox79.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox105.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox96.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox103.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox94.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox85.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox80.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox88.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox97.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox106.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox93.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox89.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox81.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox84.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox98.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox101.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox99.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox92.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox82.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox90.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox91.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox83.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox100.SuspendLayout();
            this.ScanLine_Setting2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox113.SuspendLayout();
            this.SuspendLayout();

            // --------------------------------
            // 菜单项属性
            // --------------------------------
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开配置参数ToolStripMenuItem,
            this.保存配置参数ToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件FToolStripMenuItem.Text = "文件(F)";
            this.打开配置参数ToolStripMenuItem.Image = global::IR_Analysis_Application.Properties.Resources.打开;
            this.打开配置参数ToolStripMenuItem.Name = "打开配置参数ToolStripMenuItem";
            this.打开配置参数ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打开配置参数ToolStripMenuItem.Text = "打开配置参数";
            this.打开配置参数ToolStripMenuItem.Click += new System.EventHandler(this.打开配置参数ToolStripMenuItem_Click);
            this.保存配置参数ToolStripMenuItem.Image = global::IR_Analysis_Application.Properties.Resources.保存;
            this.保存配置参数ToolStripMenuItem.Name = "保存配置参数ToolStripMenuItem";
            this.保存配置参数ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.保存配置参数ToolStripMenuItem.Text = "保存配置参数";
            this.保存配置参数ToolStripMenuItem.Click += new System.EventHandler(this.保存配置参数ToolStripMenuItem_Click);
            this.工具TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iDEToolStripMenuItem,
            this.iRWatchToolStripMenuItem,
            this.键值生成ToolStripMenuItem});
            this.工具TToolStripMenuItem.Name = "工具TToolStripMenuItem";
            this.工具TToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.工具TToolStripMenuItem.Text = "工具(T)";
            this.iDEToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IDEVersion});
            this.iDEToolStripMenuItem.Image = global::IR_Analysis_Application.Properties.Resources.版本切换;
            this.iDEToolStripMenuItem.Name = "iDEToolStripMenuItem";
            this.iDEToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.iDEToolStripMenuItem.Text = "IDE版本";
            this.IDEVersion.Name = "IDEVersion";
            this.IDEVersion.Size = new System.Drawing.Size(121, 25);
            this.IDEVersion.SelectedIndexChanged += new System.EventHandler(this.IDEVersion_SelectedIndexChanged);
            this.iRWatchToolStripMenuItem.Image = global::IR_Analysis_Application.Properties.Resources.红外遥控器;
            this.iRWatchToolStripMenuItem.Name = "iRWatchToolStripMenuItem";
            this.iRWatchToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.iRWatchToolStripMenuItem.Text = "IR_Watch";
            this.iRWatchToolStripMenuItem.Click += new System.EventHandler(this.IRWatchToolStripMenuItem_Click);
            this.键值生成ToolStripMenuItem.Image = global::IR_Analysis_Application.Properties.Resources.按键;
            this.键值生成ToolStripMenuItem.Name = "键值生成ToolStripMenuItem";
            this.键值生成ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.键值生成ToolStripMenuItem.Text = "键值生成";
            this.键值生成ToolStripMenuItem.Click += new System.EventHandler(this.键值生成ToolStripMenuItem_Click);
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用说明ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem.Text = "帮助(H)";
            this.使用说明ToolStripMenuItem.Image = global::IR_Analysis_Application.Properties.Resources.说明;
            this.使用说明ToolStripMenuItem.Name = "使用说明ToolStripMenuItem";
            this.使用说明ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.使用说明ToolStripMenuItem.Text = "使用说明";
            this.使用说明ToolStripMenuItem.Click += new System.EventHandler(this.使用说明ToolStripMenuItem_Click);
            this.关于ToolStripMenuItem.Image = global::IR_Analysis_Application.Properties.Resources.关于;
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.ShowShortcutKeys = false;
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Visible = false;
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);

            // --------------------------------
            // 工程信息区域属性
            // --------------------------------
            this.About_Project.BackColor = System.Drawing.Color.LightSlateGray;
            this.About_Project.Controls.Add(this.Project_Generate);
            this.About_Project.Controls.Add(this.label22);
            this.About_Project.Controls.Add(this.Project_Location);
            this.About_Project.Controls.Add(this.Project_SaveLocation);
            this.About_Project.Controls.Add(this.label17);
            this.About_Project.Controls.Add(this.Project_SaveName);
            this.About_Project.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.About_Project.Location = new System.Drawing.Point(8, 28);
            this.About_Project.Name = "About_Project";
            this.About_Project.Size = new System.Drawing.Size(398, 123);
            this.About_Project.TabIndex = 10;
            this.About_Project.TabStop = false;
            this.About_Project.Text = "[工程方案]";
            this.Project_Generate.BackColor = System.Drawing.Color.White;
            this.Project_Generate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Project_Generate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Project_Generate.ForeColor = System.Drawing.Color.Black;
            this.Project_Generate.Image = ((System.Drawing.Image)(resources.GetObject("Project_Generate.Image")));
            this.Project_Generate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Project_Generate.Location = new System.Drawing.Point(307, 27);
            this.Project_Generate.Name = "Project_Generate";
            this.Project_Generate.Size = new System.Drawing.Size(79, 71);
            this.Project_Generate.TabIndex = 5;
            this.Project_Generate.Text = "生成程序";
            this.Project_Generate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Project_Generate.UseVisualStyleBackColor = false;
            this.Project_Generate.Click += new System.EventHandler(this.Project_Generate_Click);
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 74);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(68, 20);
            this.label22.TabIndex = 4;
            this.label22.Text = "项目路径:";
            this.Project_Location.BackColor = System.Drawing.Color.White;
            this.Project_Location.Location = new System.Drawing.Point(254, 59);
            this.Project_Location.Name = "Project_Location";
            this.Project_Location.Size = new System.Drawing.Size(38, 45);
            this.Project_Location.TabIndex = 3;
            this.Project_Location.Text = "...";
            this.Project_Location.UseVisualStyleBackColor = false;
            this.Project_Location.Click += new System.EventHandler(this.Project_Location_Click);
            this.Project_SaveLocation.BackColor = System.Drawing.SystemColors.Window;
            this.Project_SaveLocation.Location = new System.Drawing.Point(90, 59);
            this.Project_SaveLocation.Multiline = true;
            this.Project_SaveLocation.Name = "Project_SaveLocation";
            this.Project_SaveLocation.Size = new System.Drawing.Size(158, 45);
            this.Project_SaveLocation.TabIndex = 2;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 20);
            this.label17.TabIndex = 1;
            this.label17.Text = "项目名称:";
            this.Project_SaveName.BackColor = System.Drawing.SystemColors.Window;
            this.Project_SaveName.Location = new System.Drawing.Point(90, 23);
            this.Project_SaveName.Name = "Project_SaveName";
            this.Project_SaveName.Size = new System.Drawing.Size(202, 26);
            this.Project_SaveName.TabIndex = 0;

            // --------------------------------
            // 封装区域属性
            // --------------------------------
            this.About_Package.BackColor = System.Drawing.Color.LightSlateGray;
            this.About_Package.Controls.Add(this.MCU_Package_List);
            this.About_Package.Controls.Add(this.MCU_Type_List);
            this.About_Package.Controls.Add(this.Dis_Package);
            this.About_Package.Controls.Add(this.MCU_Package);
            this.About_Package.Controls.Add(this.MCU_Type);
            this.About_Package.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.About_Package.Location = new System.Drawing.Point(7, 279);
            this.About_Package.Name = "About_Package";
            this.About_Package.Size = new System.Drawing.Size(397, 380);
            this.About_Package.TabIndex = 12;
            this.About_Package.TabStop = false;
            this.About_Package.Text = "[封装信息]";
            this.MCU_Package_List.BackColor = System.Drawing.SystemColors.Window;
            this.MCU_Package_List.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MCU_Package_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MCU_Package_List.FormattingEnabled = true;
            this.MCU_Package_List.Location = new System.Drawing.Point(297, 27);
            this.MCU_Package_List.Name = "MCU_Package_List";
            this.MCU_Package_List.Size = new System.Drawing.Size(73, 28);
            this.MCU_Package_List.TabIndex = 6;
            this.MCU_Package_List.SelectedIndexChanged += new System.EventHandler(this.MCU_Package_List_SelectedIndexChanged);
            this.MCU_Type_List.BackColor = System.Drawing.SystemColors.Window;
            this.MCU_Type_List.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MCU_Type_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MCU_Type_List.FormattingEnabled = true;
            this.MCU_Type_List.Location = new System.Drawing.Point(108, 27);
            this.MCU_Type_List.Name = "MCU_Type_List";
            this.MCU_Type_List.Size = new System.Drawing.Size(87, 28);
            this.MCU_Type_List.TabIndex = 5;
            this.Dis_Package.BackColor = System.Drawing.Color.SlateGray;
            this.Dis_Package.Image = global::IR_Analysis_Application.Properties.Resources.PMR210_S08A2;
            this.Dis_Package.Location = new System.Drawing.Point(12, 65);
            this.Dis_Package.Name = "Dis_Package";
            this.Dis_Package.Size = new System.Drawing.Size(374, 301);
            this.Dis_Package.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Dis_Package.TabIndex = 4;
            this.Dis_Package.TabStop = false;
            this.MCU_Package.AutoSize = true;
            this.MCU_Package.Location = new System.Drawing.Point(215, 31);
            this.MCU_Package.Name = "MCU_Package";
            this.MCU_Package.Size = new System.Drawing.Size(79, 20);
            this.MCU_Package.TabIndex = 3;
            this.MCU_Package.Text = "芯片封装：";
            this.MCU_Type.AutoSize = true;
            this.MCU_Type.Location = new System.Drawing.Point(26, 31);
            this.MCU_Type.Name = "MCU_Type";
            this.MCU_Type.Size = new System.Drawing.Size(79, 20);
            this.MCU_Type.TabIndex = 2;
            this.MCU_Type.Text = "芯片类型：";

            // --------------------------------
            // IR_Watch 区域属性
            // --------------------------------
            this.IR_Watch_Page.Controls.Add(this.label13);
            this.IR_Watch_Page.Controls.Add(this.IR_Watch_AllClear);
            this.IR_Watch_Page.Controls.Add(this.IR_Watch_Mode);
            this.IR_Watch_Page.Controls.Add(this.label70);
            this.IR_Watch_Page.Controls.Add(this.Clear_IRWatch_Dis);
            this.IR_Watch_Page.Controls.Add(this.IR_Watch_30Keys);
            this.IR_Watch_Page.Controls.Add(this.Uart_WorkLED);
            this.IR_Watch_Page.Controls.Add(this.groupBox47);
            this.IR_Watch_Page.Controls.Add(this.label35);
            this.IR_Watch_Page.Controls.Add(this.Connect_Uart);
            this.IR_Watch_Page.Controls.Add(this.Search_Uart);
            this.IR_Watch_Page.Controls.Add(this.label34);
            this.IR_Watch_Page.Controls.Add(this.CbxCOMPort);
            this.IR_Watch_Page.Controls.Add(this.IR_Watch_OFF);
            this.IR_Watch_Page.Controls.Add(this.label33);
            this.IR_Watch_Page.Controls.Add(this.IR_Watch_DataDisplay);
            this.IR_Watch_Page.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IR_Watch_Page.Location = new System.Drawing.Point(412, 28);
            this.IR_Watch_Page.Name = "IR_Watch_Page";
            this.IR_Watch_Page.Size = new System.Drawing.Size(755, 631);
            this.IR_Watch_Page.TabIndex = 7;
            this.IR_Watch_Page.TabStop = false;
            this.IR_Watch_Page.Text = "[IR_Watch]";
            this.IR_Watch_Page.Visible = false;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(615, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 20);
            this.label13.TabIndex = 20;
            this.label13.Text = "协议备注";
            this.IR_Watch_AllClear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IR_Watch_AllClear.Location = new System.Drawing.Point(384, 16);
            this.IR_Watch_AllClear.Name = "IR_Watch_AllClear";
            this.IR_Watch_AllClear.Size = new System.Drawing.Size(79, 23);
            this.IR_Watch_AllClear.TabIndex = 18;
            this.IR_Watch_AllClear.Text = "清空键值";
            this.IR_Watch_AllClear.UseVisualStyleBackColor = true;
            this.IR_Watch_AllClear.Click += new System.EventHandler(this.IR_Watch_AllClear_Click);
            this.IR_Watch_Mode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IR_Watch_Mode.Location = new System.Drawing.Point(238, 66);
            this.IR_Watch_Mode.Name = "IR_Watch_Mode";
            this.IR_Watch_Mode.Size = new System.Drawing.Size(75, 23);
            this.IR_Watch_Mode.TabIndex = 17;
            this.IR_Watch_Mode.Text = "测试模式";
            this.IR_Watch_Mode.UseVisualStyleBackColor = true;
            this.IR_Watch_Mode.Click += new System.EventHandler(this.IR_Watch_Mode_Click);
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(492, 20);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(91, 20);
            this.label70.TabIndex = 16;
            this.label70.Text = "键值(16进制)";
            this.Clear_IRWatch_Dis.Location = new System.Drawing.Point(698, 300);
            this.Clear_IRWatch_Dis.Name = "Clear_IRWatch_Dis";
            this.Clear_IRWatch_Dis.Size = new System.Drawing.Size(30, 27);
            this.Clear_IRWatch_Dis.TabIndex = 14;
            this.Clear_IRWatch_Dis.Text = "清";
            this.Clear_IRWatch_Dis.UseVisualStyleBackColor = true;
            this.Clear_IRWatch_Dis.Click += new System.EventHandler(this.Clear_IRWatch_Dis_Click);
            this.IR_Watch_30Keys.AllowDrop = true;
            this.IR_Watch_30Keys.AutoScroll = true;
            this.IR_Watch_30Keys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IR_Watch_30Keys.Controls.Add(this.groupBox76);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox17);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox58);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox75);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox59);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox56);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox74);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox60);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox55);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox73);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox61);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox54);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox72);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox62);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox53);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox71);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox63);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox52);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox70);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox64);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox57);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox51);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox69);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox65);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox50);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox68);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox66);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox48);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox49);
            this.IR_Watch_30Keys.Controls.Add(this.groupBox67);
            this.IR_Watch_30Keys.Location = new System.Drawing.Point(384, 45);
            this.IR_Watch_30Keys.Name = "IR_Watch_30Keys";
            this.IR_Watch_30Keys.Size = new System.Drawing.Size(364, 227);
            this.IR_Watch_30Keys.TabIndex = 13;

            // 分组 30
            this.groupBox76.Controls.Add(this.comboBox30);
            this.groupBox76.Controls.Add(this.label69);
            this.groupBox76.Controls.Add(this.IRWatch_Key30);
            this.groupBox76.Location = new System.Drawing.Point(6, 1933);
            this.groupBox76.Name = "groupBox76";
            this.groupBox76.Size = new System.Drawing.Size(306, 59);
            this.groupBox76.TabIndex = 59;
            this.groupBox76.TabStop = false;
            this.comboBox30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox30.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox30.FormattingEnabled = true;
            this.comboBox30.Location = new System.Drawing.Point(226, 22);
            this.comboBox30.Name = "comboBox30";
            this.comboBox30.Size = new System.Drawing.Size(63, 25);
            this.comboBox30.TabIndex = 23;
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(19, 24);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(53, 20);
            this.label69.TabIndex = 2;
            this.label69.Text = "按键30";
            this.IRWatch_Key30.Location = new System.Drawing.Point(78, 21);
            this.IRWatch_Key30.Name = "IRWatch_Key30";
            this.IRWatch_Key30.Size = new System.Drawing.Size(142, 26);
            this.IRWatch_Key30.TabIndex = 1;
            this.IRWatch_Key30.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);

            // 分组 1
            this.groupBox17.Controls.Add(this.comboBox1);
            this.groupBox17.Controls.Add(this.label40);
            this.groupBox17.Controls.Add(this.IRWatch_Key1);
            this.groupBox17.Location = new System.Drawing.Point(6, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(306, 59);
            this.groupBox17.TabIndex = 30;
            this.groupBox17.TabStop = false;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(226, 24);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(63, 25);
            this.comboBox1.TabIndex = 21;
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(19, 26);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(45, 20);
            this.label40.TabIndex = 2;
            this.label40.Text = "按键1";
            this.IRWatch_Key1.Location = new System.Drawing.Point(78, 23);
            this.IRWatch_Key1.Name = "IRWatch_Key1";
            this.IRWatch_Key1.Size = new System.Drawing.Size(142, 26);
            this.IRWatch_Key1.TabIndex = 1;
            this.IRWatch_Key1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);

            // 分组 12
            this.groupBox58.Controls.Add(this.comboBox12);
            this.groupBox58.Controls.Add(this.label51);
            this.groupBox58.Controls.Add(this.IRWatch_Key12);
            this.groupBox58.Location = new System.Drawing.Point(6, 737);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new System.Drawing.Size(306, 59);
            this.groupBox58.TabIndex = 41;
            this.groupBox58.TabStop = false;
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(226, 22);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(63, 25);
            this.comboBox12.TabIndex = 23;
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(19, 24);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 20);
            this.label51.TabIndex = 2;
            this.label51.Text = "按键12";
            this.IRWatch_Key12.Location = new System.Drawing.Point(78, 21);
            this.IRWatch_Key12.Name = "IRWatch_Key12";
            this.IRWatch_Key12.Size = new System.Drawing.Size(142, 26);
            this.IRWatch_Key12.TabIndex = 1;
            this.IRWatch_Key12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);

            // 分组 29
            this.groupBox75.Controls.Add(this.comboBox29);
            this.groupBox75.Controls.Add(this.label68);
            this.groupBox75.Controls.Add(this.IRWatch_Key29);
            this.groupBox75.Location = new System.Drawing.Point(6, 1868);
            this.groupBox75.Name = "groupBox75";
            this.groupBox75.Size = new System.Drawing.Size(306, 59);
            this.groupBox75.TabIndex = 58;
            this.groupBox75.TabStop = false;
            this.comboBox29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox29.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox29.FormattingEnabled = true;
            this.comboBox29.Location = new System.Drawing.Point(226, 22);
            this.comboBox29.Name = "comboBox29";
            this.comboBox29.Size = new System.Drawing.Size(63, 25);
            this.comboBox29.TabIndex = 23;
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(19, 24);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(53, 20);
            this.label68.TabIndex = 2;
            this.label68.Text = "按键29";
            this.IRWatch_Key29.Location = new System.Drawing.Point(78, 21);
            this.IRWatch_Key29.Name = "IRWatch_Key29";
            this.IRWatch_Key29.Size = new System.Drawing.Size(142, 26);
            this.IRWatch_Key29.TabIndex = 1;
            this.IRWatch_Key29.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);

            // 分组 13
            this.groupBox59.Controls.Add(this.comboBox13);
            this.groupBox59.Controls.Add(this.label52);
            this.groupBox59.Controls.Add(this.IRWatch_Key13);
            this.groupBox59.Location = new System.Drawing.Point(6, 804);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(306, 59);
            this.groupBox59.TabIndex = 42;
            this.groupBox59.TabStop = false;
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Location = new System.Drawing.Point(226, 21);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(63, 25);
            this.comboBox13.TabIndex = 23;
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(19, 23);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(53, 20);
            this.label52.TabIndex = 2;
            this.label52.Text = "按键13";
            this.IRWatch_Key13.Location = new System.Drawing.Point(78, 20);
            this.IRWatch_Key13.Name = "IRWatch_Key13";
            this.IRWatch_Key13.Size = new System.Drawing.Size(142, 26);
            this.IRWatch_Key13.TabIndex = 1;
            this.IRWatch_Key13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);

            // 分组 10
            this.groupBox56.Controls.Add(this.comboBox10);
            this.groupBox56.Controls.Add(this.label49);
            this.groupBox56.Controls.Add(this.IRWatch_Key10);
            this.groupBox56.Location = new System.Drawing.Point(6, 604);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(306, 59);
            this.groupBox56.TabIndex = 39;
            this.groupBox56.TabStop = false;
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
