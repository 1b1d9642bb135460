using Tobacco.Firm.GrpcClient.Abstractions;
using Tobacco.Firm.GrpcModels;
using Tobacco.Product.Abstractions;
using Tobacco.Product.Abstractions.Enums;

namespace Tobacco.Firm.GrpcClient.Models
{
    /// <summary>
    /// 客商
    /// </summary>
    internal class FirmInfo:IExternalFirm
    {
        /// <summary>
        /// 客商
        /// </summary>
        /// <param name="firmResult">客商</param>
        public FirmInfo(FirmModel firmResult)
        {
            // Mobile and Address are the extra fields IExternalFirm adds to IFirm. Source is
            // always Main for every FirmInfo, whatever the model holds.
            FirmCode = firmResult.FirmCode;
            FirmName = firmResult.FirmName;
            Mobile = firmResult.Mobile;
            Address = firmResult.Address;
        }

        /// <summary>
        /// 客商编码
        /// </summary>
        public string? FirmCode { get; set; }

        /// <summary>
        /// 客商名称
        /// </summary>
        public string? FirmName { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        public string? Mobile { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string? Address { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        public FirmSource Source => FirmSource.Main;
    }
}
