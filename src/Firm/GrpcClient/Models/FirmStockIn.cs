using Tobacco.Firm.GrpcClient.Abstractions;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 客商入库
    /// </summary>
    public class FirmStockIn : IStockIn
    {
        /// <summary>
        /// 客商编码（废弃）
        /// </summary>
        [Obsolete("不再传递后台编码")]
        public string? ChannelCode { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string? Customer { get; set; }

        /// <summary>
        /// 配送单号/配送点位id
        /// </summary>
        public string? DeliveryOrderId { get; set; }

        /// <summary>
        /// 入库总数量
        /// </summary>
        public int TotalQuantity { get; set; }

        /// <summary>
        /// 入库总价
        /// </summary>
        public decimal? TotalAmount { get; set; }

        /// <summary>
        /// 入库产品
        /// </summary>
        public IEnumerable<IStockInProduct> Products { get; set; } = Array.Empty<FirmStockInProduct>();
    }

    /// <summary>
    /// 客商入库产品
    /// </summary>
    public class FirmStockInProduct: IStockInProduct
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        public string? ProductCode { get; set; }
        
        /// <summary>
        /// 产品名称-父公司产品
        /// </summary>
        public string? ProductName { get; set; }
        
        /// <summary>
        /// 渠道产品名称
        /// </summary>
        public string? ChannelProductName { get; set; }
        
        /// <summary>
        /// 入库价格
        /// </summary>
        public decimal? Price { get; set; }
    
        /// <summary>
        /// 入库数量
        /// </summary>
        public int InQuantity { get; set; }
        
        /// <summary>
        /// 入库金额
        /// </summary>
        public decimal? TotalAmount { get; set; }
    }
}
