/*
 * Extends the shared response model with device type, unit type and a list of per-channel
 * readings. It also offers a deep copy so a snapshot can be kept apart from later updates.
 */
using System.Collections.Generic;
using System.Linq;

namespace Models.CommModels
{
    /// <summary>
    /// 电流计本次实时读取的数据
    /// </summary>
    public class CurrentDataModel:ResponseModel
    {
        public CurrentDataModel()
        { 
            this.DataList=new List<ChannelModel>();
        }
        /// <summary>
        /// 仪表类型
        /// </summary>
        public int DeviceType { get; set; }
        /// <summary>
        /// 仪表单位
        /// </summary>
        public int UnitType { get; set; }
        /// <summary>
        /// 所有通道数据
        /// </summary>
        public List<ChannelModel> DataList { get; set; }
        /// <summary>
        /// 深拷贝一份
        /// </summary>
        /// <returns></returns>
        public CurrentDataModel Clone()
        {
            // The copy starts from fresh empty lists, so it never shares list instances with the
            // source, and null source lists become empty lists in the clone.
            CurrentDataModel model = new CurrentDataModel() 
            {
                ReceivedBytes = new List<byte>(), Result = this.Result, 
                Message=this.Message, DataList=new List<ChannelModel>(),
                DeviceType = this.DeviceType, UnitType = this.UnitType
            };
            if (this.ReceivedBytes != null && this.ReceivedBytes.Any())
            {
                // Bytes are values, so copying into a new list fully detaches the clone's bytes.
                model.ReceivedBytes = ReceivedBytes.Select(x => x).ToList();
            }
            if (this.DataList != null && this.DataList.Any())
            {
                // Each channel is copied through ChannelModel.Clone, so editing a channel in the
                // copy leaves the original's channels untouched.
                model.DataList = this.DataList.Select(x => x.Clone()).ToList();
            }
            return model;
        }
    }
}
