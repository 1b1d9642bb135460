using Tobacco.Product.Abstractions.Enums;

namespace Tobacco.Product.Abstractions
{
    /// <summary>
    /// 渠道
    /// </summary>
    public interface IChannel
    {
        /// <summary>
        /// 渠道编码
        /// </summary>
        string? ChannelCode { get; }

        /// <summary>
        /// 渠道名称
        /// </summary>
        string? ChannelName { get; set; }

        /// <summary>
        /// 渠道类型
        /// </summary>
        ChannelType ChannelType { get; }
    }
}
