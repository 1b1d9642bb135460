using Tobacco.Product.Abstractions;

namespace Tobacco.Firm.GrpcClient.Abstractions
{
    /// <summary>
    /// 客商与渠道产品
    /// </summary>
    public interface IFirmProductProvider
    {
        /// <summary>
        /// 客商产品：全部
        /// </summary>
        Task<IEnumerable<IFirmProduct>> GetFirmProductsAsync(IEnumerable<string> firmCodes, bool isToday = true);

        /// <summary>
        /// 客商产品：按关键字搜索
        /// </summary>
        Task<IEnumerable<IFirmProduct>> GetFirmProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true);

        /// <summary>
        /// 客商产品：按产品编码
        /// </summary>
        Task<IEnumerable<IFirmProduct>> GetFirmProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true);

        /// <summary>
        /// 客商回收产品：全部
        /// </summary>
        Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes, bool isToday = true);

        /// <summary>
        /// 客商回收产品：按关键字搜索
        /// </summary>
        Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true);

        /// <summary>
        /// 客商回收产品：按产品编码
        /// </summary>
        Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true);

        /// <summary>
        /// 客商批发产品：全部
        /// </summary>
        Task<IEnumerable<IFirmWholesaleProduct>> GetFirmWholesaleProductsAsync(IEnumerable<string> firmCodes, bool isToday = true);

        /// <summary>
        /// 客商批发产品：按关键字搜索
        /// </summary>
        Task<IEnumerable<IFirmWholesaleProduct>> GetFirmWholesaleProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true);

        /// <summary>
        /// 客商批发产品：按产品编码
        /// </summary>
        Task<IEnumerable<IFirmWholesaleProduct>> GetFirmWholesaleProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true);

        /// <summary>
        /// 渠道产品：全部
        /// </summary>
        Task<IEnumerable<IChannelProduct>> GetChannelProductsAsync(IEnumerable<string> firmCodes, bool isToday = true);

        /// <summary>
        /// 渠道产品：按关键字搜索
        /// </summary>
        Task<IEnumerable<IChannelProduct>> GetChannelProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true);

        /// <summary>
        /// 渠道产品：按产品编码
        /// </summary>
        Task<IEnumerable<IChannelProduct>> GetChannelProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true);

        /// <summary>
        /// 渠道回收产品：全部
        /// </summary>
        Task<IEnumerable<IChannelRecoveryProduct>> GetChannelRecoveryProductsAsync(IEnumerable<string> firmCodes, bool isToday = true);

        /// <summary>
        /// 渠道回收产品：按关键字搜索
        /// </summary>
        Task<IEnumerable<IChannelRecoveryProduct>> GetChannelRecoveryProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true);

        /// <summary>
        /// 渠道回收产品：按产品编码
        /// </summary>
        Task<IEnumerable<IChannelRecoveryProduct>> GetChannelRecoveryProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true);

        /// <summary>
        /// 渠道批发产品：全部
        /// </summary>
        Task<IEnumerable<IChannelWholesaleProduct>> GetChannelWholesaleProductsAsync(IEnumerable<string> firmCodes, bool isToday = true);

        /// <summary>
        /// 渠道批发产品：按关键字搜索
        /// </summary>
        Task<IEnumerable<IChannelWholesaleProduct>> GetChannelWholesaleProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true);

        /// <summary>
        /// 渠道批发产品：按产品编码
        /// </summary>
        Task<IEnumerable<IChannelWholesaleProduct>> GetChannelWholesaleProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true);
    }
}
