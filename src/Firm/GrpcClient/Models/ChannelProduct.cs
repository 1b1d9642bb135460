/*
 * Builds a channel product that carries both recovery and wholesale prices from a
 * ChannelProductModel gRPC message. It extends ChannelRecoveryProduct through that class's
 * parameterless constructor, which sets nothing, so this constructor fills every inherited
 * channel, product and recovery field itself and adds the wholesale price, its update time and the
 * alias name declared here.
 */
using Tobacco.Product.Abstractions;
using Tobacco.Product.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 渠道产品
    /// </summary>
    internal class ChannelProduct : ChannelRecoveryProduct, IChannelProduct
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ChannelProduct(ChannelProductModel product)
        {
            ChannelCode = product.ChannelCode;
            ChannelName = product.ChannelName;
            ProductCode = product.ProductCode;
            ProductName = product.ProductName;
            // Price and time values are not copied as they are but converted through the ToDecimal
            // and ToDateTimeNullableSeconds extensions.
            RecoveryPrice = product.RecoveryPrice.ToDecimal();
            RecoveryPriceUpdateTime = product.RecoveryPriceUpdateTime.ToDateTimeNullableSeconds();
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
