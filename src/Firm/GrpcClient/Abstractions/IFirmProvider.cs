using Tobacco.Product.Abstractions;

namespace Tobacco.Firm.GrpcClient.Abstractions
{
    /// <summary>
    /// 客商
    /// </summary>
    public interface IFirmProvider
    {
        /// <summary>
        /// 获取客商信息
        /// </summary>
        /// <param name="firmCode">客商编码</param>
        /// <returns>客商信息</returns>
        Task<IExternalFirm?> GetFirmAsync(string firmCode);

        /// <summary>
        /// 获取客商
        /// </summary>
        /// <param name="firmCodes">客商编码</param>
        /// <returns>客商</returns>
        Task<IEnumerable<IExternalFirm>> GetFirmsAsync(IEnumerable<string> firmCodes);

        /// <summary>
        /// 填充客商
        /// </summary>
        /// <param name="firms">客商</param>
        /// <returns>客商</returns>
        Task<IEnumerable<IFirm>> FillFirmsAsync(IEnumerable<IFirm> firms);

        /// <summary>
        /// 获取渠道
        /// </summary>
        /// <param name="channelCode">渠道编码</param>
        /// <returns>渠道</returns>
        Task<IChannel?> GetChannelAsync(string channelCode);

        /// <summary>
        /// 获取渠道
        /// </summary>
        /// <returns>渠道</returns>
        Task<IEnumerable<IChannel>> GetChannelsAsync();

        /// <summary>
        /// 获取渠道
        /// </summary>
        /// <param name="channelCodes">渠道编码</param>
        /// <returns>渠道</returns>
        Task<IEnumerable<IChannel>> GetChannelsAsync(IEnumerable<string> channelCodes);

        /// <summary>
        /// 填充渠道
        /// </summary>
        /// <param name="channels">渠道</param>
        /// <returns>渠道</returns>
        Task<IEnumerable<IChannel>> FillChannelsAsync(IEnumerable<IChannel> channels);
    }
}
