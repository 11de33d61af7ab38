using System.Collections.Generic;

namespace Models.CommModels
{
    /// <summary>
    /// 所有取数据结果的返回模型
    /// </summary>
    public class ResponseModel
    {
        /// <summary>
        /// Result defaults to true, so a reader must set it to false and fill Message on failure.
        /// Otherwise the failure reads as success.
        /// </summary>
        public ResponseModel()
        { 
            this.ReceivedBytes=new List<byte>();
            this.Result=true;
            this.Message="成功";
        }
        /// <summary>
        /// 返回的数据包字节
        /// </summary>
        public List<byte> ReceivedBytes { get; set; }
        /// <summary>
        /// 结果
        /// true:成功
        /// false:失败
        /// </summary>
        public bool Result { get; set; }
        /// <summary>
        /// 消息
        /// 成功：默认为“成功”
        /// 失败：具体的错误信息
        /// </summary>
        public string Message { get; set; }
    }
}
