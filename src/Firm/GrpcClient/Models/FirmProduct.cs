/*
 * Combines a firm's recovery and wholesale prices for one product, built from a FirmProductModel
 * message. It extends FirmRecoveryProduct through that class's empty constructor, so this
 * constructor sets every inherited field itself, including the alias name declared there, and adds
 * its own wholesale price and update time. Source stays fixed at Main through FirmProductBase.
 */
using Tobacco.Product.Abstractions;
using Tobacco.Product.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 客商产品
    /// </summary>
    internal class FirmProduct: FirmRecoveryProduct, IFirmProduct
    {
        /// <summary>
        /// 客商
        /// </summary>
        public FirmProduct(FirmProductModel product)
        {
            FirmCode = product.FirmCode;
            FirmName = product.FirmName;
            ProductCode = product.ProductCode;
            ProductName = product.ProductName;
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
    }
}
