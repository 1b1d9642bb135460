namespace Tobacco.Firm.GrpcClient.Abstractions
{
    /// <summary>
    /// 入库产品
    /// </summary>
    public interface IStockInProduct
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        string? ProductCode { get; }

        /// <summary>
        /// 产品名称-父公司产品
        /// </summary>
        string? ProductName { get; }

        /// <summary>
        /// 渠道产品名称
        /// </summary>
        string? ChannelProductName { get; }

        /// <summary>
        /// 入库价格
        /// </summary>
        decimal? Price { get; }

        /// <summary>
        /// 入库数量
        /// </summary>
        int InQuantity { get; }

        /// <summary>
        /// 入库金额
        /// </summary>
        decimal? TotalAmount { get; }
    }
}
