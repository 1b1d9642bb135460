namespace Tobacco.Product.Abstractions
{
    /// <summary>
    /// 客商批发产品
    /// </summary>
    public interface IFirmWholesaleProduct : IFirm, IProduct
    {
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
