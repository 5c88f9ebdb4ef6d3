namespace IR_Analysis_Application.Properties {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IR_Analysis_Application.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap PMR210_S08A2 {
            get {
                object obj = ResourceManager.GetObject("PMR210_S08A2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PMR210_S08B2 {
            get {
                object obj = ResourceManager.GetObject("PMR210_S08B2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PMR210_S16A2 {
            get {
                object obj = ResourceManager.GetObject("PMR210_S16A2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PMR210_S16B2 {
            get {
                object obj = ResourceManager.GetObject("PMR210_S16B2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PMR210_S16C2 {
            get {
                object obj = ResourceManager.GetObject("PMR210_S16C2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PMR210_S16D2 {
            get {
                object obj = ResourceManager.GetObject("PMR210_S16D2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 打开 {
            get {
                object obj = ResourceManager.GetObject("打开", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 保存 {
            get {
                object obj = ResourceManager.GetObject("保存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 版本切换 {
            get {
                object obj = ResourceManager.GetObject("版本切换", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 红外遥控器 {
            get {
                object obj = ResourceManager.GetObject("红外遥控器", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 按键 {
            get {
                object obj = ResourceManager.GetObject("按键", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 说明 {
            get {
                object obj = ResourceManager.GetObject("说明", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 关于 {
            get {
                object obj = ResourceManager.GetObject("关于", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 标题栏 {
            get {
                object obj = ResourceManager.GetObject("标题栏", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 背景 {
            get {
                object obj = ResourceManager.GetObject("背景", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 重置 {
            get {
                object obj = ResourceManager.GetObject("重置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 发送 {
            get {
                object obj = ResourceManager.GetObject("发送", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 搜索 {
            get {
                object obj = ResourceManager.GetObject("搜索", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 按键电路布局S08 {
            get {
                object obj = ResourceManager.GetObject("按键电路布局S08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 按键电路布局S16 {
            get {
                object obj = ResourceManager.GetObject("按键电路布局S16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] IR_Send {
            get {
                object obj = ResourceManager.GetObject("IR_Send", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] NEC {
            get {
                object obj = ResourceManager.GetObject("NEC", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Nokia_NRC17 {
            get {
                object obj = ResourceManager.GetObject("Nokia_NRC17", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Philips_RC5 {
            get {
                object obj = ResourceManager.GetObject("Philips_RC5", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Philips_RC6 {
            get {
                object obj = ResourceManager.GetObject("Philips_RC6", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Sherp {
            get {
                object obj = ResourceManager.GetObject("Sherp", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Sony_SIRC {
            get {
                object obj = ResourceManager.GetObject("Sony_SIRC", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
