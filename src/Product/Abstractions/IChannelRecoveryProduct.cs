namespace Tobacco.Product.Abstractions
{
    /// <summary>
    /// 渠道回收产品
    /// </summary>
    public interface IChannelRecoveryProduct : IChannel, IProduct
    {
        /// <summary>
        /// 回收价格
        /// </summary>
        decimal? RecoveryPrice { get; }

        /// <summary>
        /// 回收价格时间
        /// </summary>
        DateTime? RecoveryPriceUpdateTime { get; }
    }
}
