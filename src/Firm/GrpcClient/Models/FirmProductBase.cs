using Tobacco.Product.Abstractions;
using Tobacco.Product.Abstractions.Enums;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 客商产品
    /// </summary>
    internal class FirmProductBase : IFirm, IProduct
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        public string? ProductCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string? ProductName { get; set; }

        /// <summary>
        /// 客商编码
        /// </summary>
        public string? FirmCode { get; set; }

        /// <summary>
        /// 客商名称
        /// </summary>
        public string? FirmName { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        public FirmSource Source => FirmSource.Main;
    }
}
