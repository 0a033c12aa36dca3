using System;
using System.Collections.Generic;
using System.IO;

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
                // The result is the text before the first folder named "bin", or the whole path
                // without one. For example, "C:\Tools\Robin\bin\Debug\" gives "C:\Tools\Robin\".
                string path = AppDomain.CurrentDomain.BaseDirectory;
                int binIndex = path.IndexOf(Path.DirectorySeparatorChar + "bin" + Path.DirectorySeparatorChar, StringComparison.Ordinal);
                return binIndex < 0 ? path : path.Substring(0, binIndex + 1);
            }
        }
    }
}
