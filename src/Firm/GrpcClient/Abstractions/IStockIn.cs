namespace Tobacco.Firm.GrpcClient.Abstractions
{
    /// <summary>
    /// 入库
    /// </summary>
    public interface IStockIn
    {
        /// <summary>
        /// 客商编码
        /// </summary>
        string? ChannelCode { get; }

        /// <summary>
        /// 客户
        /// </summary>
        string? Customer { get; }

        /// <summary>
        /// 配送单号/配送点位id
        /// </summary>
        string? DeliveryOrderId { get; }

        /// <summary>
        /// 入库总数量
        /// </summary>
        int TotalQuantity { get; }

        /// <summary>
        /// 入库总价
        /// </summary>
        decimal? TotalAmount { get; }

        /// <summary>
        /// 入库产品
        /// </summary>
        IEnumerable<IStockInProduct> Products { get; }
    }
}
