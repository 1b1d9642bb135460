namespace Tobacco.Product.Abstractions
{
    /// <summary>
    /// 渠道批发产品
    /// </summary>
    public interface IChannelWholesaleProduct : IChannel, IProduct
    {
        /// <summary>
        /// 卷烟批发价
        /// </summary>
        decimal? WholesalePrice { get; }

        /// <summary>
        /// 批发价更新时间
        /// </summary>
        DateTime? WholesalePriceUpdateTime { get; }
    }
}
