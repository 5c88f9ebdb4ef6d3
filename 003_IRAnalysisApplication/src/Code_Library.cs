/*
 * Static fields share project-generation settings across the process; nothing here validates them,
 * and the strings start null until assigned.
 */
namespace IR_Analysis_Application
{
    /// <summary>
    /// 工程生成参数：红外协议、键值长度、载波频率与占空比、塔式按键容量、IDE
    /// </summary>
    public static class Code_Library
    {
        public static string Infrared_Protocol;
        //每个键值的16进制位数，NEC为8
        public static int IR_KeyDataLength = 8;
        public static string IR_PWM_Hz;
        public static string IR_PWM_Duty;
        //n个扫描通道的塔式按键数：n(n-1)/2
        public static int[] key_line_data = new int[13] { 0, 0, 1, 3, 6, 10, 15, 21, 28, 36, 45, 55, 66 };
        /// <summary>
        /// Starts false, as static bools do, until set.
        /// </summary>
        public static bool IDE_Find_FLAG;
        public static string IDE_Location;
    }
}
