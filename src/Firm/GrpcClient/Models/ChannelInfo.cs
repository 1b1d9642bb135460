using Tobacco.Channel.GrpcModels;
using Tobacco.Product.Abstractions;
using Tobacco.Product.Abstractions.Enums;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 渠道
    /// </summary>
    internal class ChannelInfo : IChannel
    {
        ///<inheritdoc />
        public ChannelInfo()
        {
        }

        /// <summary>
        /// 渠道
        /// </summary>
        /// <param name="channel">渠道</param>
        public ChannelInfo(ChannelModel channel)
        {
            // Only code and name are copied. ChannelType is Default for every instance, whatever
            // the remote record holds.
            ChannelCode = channel.ChannelCode;
            ChannelName = channel.ChannelName;
        }

        /// <summary>
        /// 渠道名称
        /// </summary>
        public string? ChannelName { get; set; }

        /// <summary>
        /// 渠道编码
        /// </summary>
        public string? ChannelCode { get; set; }

        /// <summary>
        /// 渠道类型
        /// </summary>
        public ChannelType ChannelType => ChannelType.Default;
    }
}
