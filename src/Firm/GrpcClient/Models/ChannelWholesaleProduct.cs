/*
 * Holds a channel product's wholesale price and its update time, built from a
 * ChannelWholesaleProductModel message. It derives from ChannelProductBase rather than
 * ChannelRecoveryProduct, so it has no recovery price or alias name. The constructor copies
 * channel and product codes and names and converts the price and time through the Yangtao
 * extensions.
 */
using Tobacco.Product.Abstractions;
using Tobacco.Product.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 渠道产品批发价格
    /// </summary>
    internal class ChannelWholesaleProduct : ChannelProductBase, IChannelWholesaleProduct
    {
        /// <summary>
        /// 渠道产品
        /// </summary>
        public ChannelWholesaleProduct(ChannelWholesaleProductModel product)
        {
            ChannelCode = product.ChannelCode;
            ChannelName = product.ChannelName;
            ProductCode = product.ProductCode;
            ProductName = product.ProductName;
            WholesalePrice = product.WholesalePrice.ToDecimal();
            WholesalePriceUpdateTime = product.WholesalePriceUpdateTime.ToDateTimeNullableSeconds();
        }

        /// <summary>
        /// 卷烟批发价
        /// </summary>
        public decimal? WholesalePrice { get; set; }

        /// <summary>
        /// 批发价更新时间
        /// </summary>
        public DateTime? WholesalePriceUpdateTime { get; set; }
    }
}
