using Tobacco.Product.Abstractions;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 渠道产品
    /// </summary>
    internal class ChannelProductBase : ChannelInfo, IProduct
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        public string? ProductCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string? ProductName { get; set; }
    }
}
