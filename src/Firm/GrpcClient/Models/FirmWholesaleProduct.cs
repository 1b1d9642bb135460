/*
 * Holds a firm's wholesale price for one product, its update time and alias name, built from a
 * FirmWholesaleProductModel message. It derives straight from FirmProductBase, so it carries no
 * recovery price and declares its own alias property. The constructor copies firm and product
 * codes and names and converts the price and time through the Yangtao extensions.
 */
using Tobacco.Product.Abstractions;
using Tobacco.Product.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 客商批发产品
    /// </summary>
    internal class FirmWholesaleProduct : FirmProductBase, IFirmWholesaleProduct
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FirmWholesaleProduct(FirmWholesaleProductModel product)
        {
            FirmCode = product.FirmCode;
            FirmName = product.FirmName;
            ProductCode = product.ProductCode;
            ProductName = product.ProductName;
            WholesalePrice = product.WholesalePrice.ToDecimal();
            WholesalePriceUpdateTime = product.WholesalePriceUpdateTime.ToDateTimeNullableSeconds();
            ProductAliasName = product.ProductAliasName;
        }

        /// <summary>
        /// 卷烟批发价
        /// </summary>
        public decimal? WholesalePrice { get; set; }

        /// <summary>
        /// 批发价更新时间
        /// </summary>
        public DateTime? WholesalePriceUpdateTime { get; set; }

        /// <summary>
        /// 产品别名
        /// </summary>
        public string? ProductAliasName { get; set; }
    }
}
