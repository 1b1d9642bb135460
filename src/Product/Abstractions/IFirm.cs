using Tobacco.Product.Abstractions.Enums;

namespace Tobacco.Product.Abstractions
{
    /// <summary>
    /// 客商
    /// </summary>
    public interface IFirm
    {
        /// <summary>
        /// 客商编码
        /// </summary>
        string? FirmCode { get; }

        /// <summary>
        /// 客商名称
        /// </summary>
        string? FirmName { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        FirmSource Source { get; }
    }
}
