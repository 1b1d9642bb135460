/*
 * Holds a channel product's recovery price and its update time, built from a
 * ChannelRecoveryProductModel message. The parameterless constructor leaves every field unset so
 * that ChannelProduct can derive from it and fill the fields itself, while the message constructor
 * copies codes and names and converts the price and time. ChannelType stays fixed at Default
 * through ChannelInfo.
 */
using Tobacco.Product.Abstractions;
using Tobacco.Product.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 渠道产品
    /// </summary>
    internal class ChannelRecoveryProduct : ChannelProductBase, IChannelRecoveryProduct
    {
        /// <summary>
        /// 渠道产品
        /// </summary>
        public ChannelRecoveryProduct()
        {
            
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ChannelRecoveryProduct(ChannelRecoveryProductModel product)
        {
            ChannelCode = product.ChannelCode;
            ChannelName = product.ChannelName;
            ProductCode = product.ProductCode;
            ProductName = product.ProductName;
            RecoveryPrice = product.RecoveryPrice.ToDecimal();
            RecoveryPriceUpdateTime = product.RecoveryPriceUpdateTime.ToDateTimeNullableSeconds();
        }

        /// <summary>
        /// 回收价格
        /// </summary>
        public decimal? RecoveryPrice { get; set; }

        /// <summary>
        /// 价格时间
        /// </summary>
        public DateTime? RecoveryPriceUpdateTime { get; set; }
    }
}
