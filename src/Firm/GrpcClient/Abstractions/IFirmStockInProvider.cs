namespace Tobacco.Firm.GrpcClient.Abstractions
{
    /// <summary>
    /// 客商出入库
    /// </summary>
    public interface IFirmStockInProvider
    {
        /// <summary>
        /// 入库
        /// </summary>
        /// <param name="data">入库信息</param>
        Task InStockAsync(IStockIn data);
    }
}
