using Helpers;
using System;

namespace Configs
{
    /// <summary>
    /// 文件配置
    /// </summary>
    [Serializable]
    public class FileConfig
    {
        public FileConfig()
        {
            // Defaults to a "data" folder under the current directory. Suffix starts at 0.
            Folder = System.IO.Path.Combine(UtilHelper.GetCurrentDirectory(), "data");
            Prefix = "AUTO";
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string Folder { get; set; }
        /// <summary>
        /// 文件名前缀
        /// </summary>
        public string Prefix { get; set; }
        /// <summary>
        /// 文件序号(随着文件从0001开始，自动增长)
        /// </summary>
        public int Suffix { get; set; }
    }
}
