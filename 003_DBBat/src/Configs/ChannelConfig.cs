/*
 * Builds a default of 128 channels with ids 1 to 128, all selected. Each name is the id padded to
 * three digits, so id 7 becomes "007" and id 128 stays "128".
 */
using Models.CommModels;
using System;
using System.Collections.Generic;

namespace Configs
{
    /// <summary>
    /// 通道配置
    /// </summary>
    [Serializable]
    public class ChannelConfig
    {
        public ChannelConfig()
        {
            //实例化Channels
            Channels = new List<ChannelModel>();
            //init channel for device
            for (int i = 0; i < 128; i++)
            {
                int id = i + 1;
                Channels.Add(new ChannelModel
                {
                    ChannelId = (short)id,
                    ChannelName = id.ToString().PadLeft(3, '0'),
                    IsSelected = true
                });
            }
        }
        /// <summary>
        /// 通道集合
        /// </summary>
        public List<ChannelModel> Channels { get; set; }
    }
}
