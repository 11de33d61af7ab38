using System.Collections.Generic;

namespace Models.CommModels
{
    /// <summary>
    /// 协议包
    /// </summary>
    public class BasePackageModel
    {
        /// <summary>
        /// 报头开始标志
        /// </summary>
        public List<byte> StartBytes { get; set; }
        /// <summary>
        /// 指令头
        /// </summary>
        public List<byte> InstructionHeader { get; set; }
        /// <summary>
        /// 包长度
        /// </summary>
        public List<byte> LengthBytes { get; set; }
        /// <summary>
        /// Crc校验
        /// </summary>
        public List<byte> CrcBytes { get; set; }
    }
}
