namespace Tobacco.Product.Abstractions
{
    /// <summary>
    /// 渠道产品
    /// </summary>
    public interface IChannelProduct : IChannel, IProduct
    {
        /// <summary>
        /// 回收价格
        /// </summary>
        decimal? RecoveryPrice { get; }

        /// <summary>
        /// 回收价格时间
        /// </summary>
        DateTime? RecoveryPriceUpdateTime { get; }

        /// <summary>
        /// 卷烟批发价
        /// </summary>
        decimal? WholesalePrice { get; }

        /// <summary>
        /// 批发价更新时间
        /// </summary>
        DateTime? WholesalePriceUpdateTime { get; }

        /// <summary>
        /// 产品别名
        /// </summary>
        string? ProductAliasName { get; }
    }
}
