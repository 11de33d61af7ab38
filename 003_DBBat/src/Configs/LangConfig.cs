/*
 * Holds the chosen language as an integer, which a new instance sets to 1.
 */
using Models.CommModels;
using System;

namespace Configs
{
    /// <summary>
    /// 语言配置
    /// </summary>
    [Serializable]
    public class LangConfig
    {
        public LangConfig()
        {
            Lang = 1;
        }
        /// <summary>
        /// 语言
        /// </summary>
        public int Lang { get; set; }
    }
}
