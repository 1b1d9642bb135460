/*
 * Holds a firm's recovery price for one product, its update time and the product's alias name,
 * built from a FirmRecoveryProductModel message. The parameterless constructor sets nothing and
 * lets FirmProduct fill the same fields itself.
 */
using Tobacco.Product.Abstractions;
using Tobacco.Product.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 客商回收产品
    /// </summary>
    internal class FirmRecoveryProduct: FirmProductBase, IFirmRecoveryProduct
    {
        /// <summary>
        /// 客商回收产品
        /// </summary>
        public FirmRecoveryProduct()
        {
            
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FirmRecoveryProduct(FirmRecoveryProductModel product)
        {
            FirmCode = product.FirmCode;
            FirmName = product.FirmName;
            ProductCode = product.ProductCode;
            ProductName = product.ProductName;
            // The price and update time are not copied directly but converted with the ToDecimal
            // and ToDateTimeNullableSeconds extensions into the nullable properties below.
            RecoveryPrice = product.RecoveryPrice.ToDecimal();
            RecoveryPriceUpdateTime = product.RecoveryPriceUpdateTime.ToDateTimeNullableSeconds();
            ProductAliasName = product.ProductAliasName;
        }

        /// <summary>
        /// 回收价格
        /// </summary>
        public decimal? RecoveryPrice { get; set; }

        /// <summary>
        /// 回收表价时间
        /// </summary>
        public DateTime? RecoveryPriceUpdateTime { get; set; }

        /// <summary>
        /// 产品别名
        /// </summary>
        public string? ProductAliasName { get; set; }
    }
}
