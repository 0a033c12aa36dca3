using System;
using System.Collections.Generic;

namespace FactoryTool.Model
{
    public class SystemData
    {
        /// <summary>
        /// FactoryTool.ini文件中的数据信息
        /// </summary>
        public static Dictionary<string, FactoryToolModel> DicFactoryTool { get; set; }

        /// <summary>
        /// 当前系统语言文件中的数据信息
        /// </summary>
        public static Dictionary<string, string> DicLanguage { get; set; }

        /// <summary>
        /// 当前项目程序的相对路径
        /// </summary>
        public static string CurrentPath
        {
            get
            {
                // The result is the text before the first "bin". For example,
                // "C:\Tools\App\bin\Debug\" gives "C:\Tools\App\".
                string path = AppDomain.CurrentDomain.BaseDirectory;
                return path.Split(new string[] { "bin" }, StringSplitOptions.RemoveEmptyEntries)[0];
            }
        }
    }
}
