using Tobacco.Product.Abstractions;

namespace Tobacco.Firm.GrpcClient.Abstractions
{
    /// <summary>
    /// 外部客商
    /// </summary>
    public interface IExternalFirm: IFirm
    {
        /// <summary>
        /// 联系方式
        /// </summary>
        string? Mobile { get; }

        /// <summary>
        /// 地址
        /// </summary>
        string? Address { get; }
    }
}
