namespace Tobacco.Product.Abstractions
{
    /// <summary>
    /// 客商回收产品
    /// </summary>
    public interface IFirmRecoveryProduct : IFirm, IProduct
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
        /// 产品别名
        /// </summary>
        string? ProductAliasName { get; }
    }
}
