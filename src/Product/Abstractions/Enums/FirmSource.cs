namespace Tobacco.Product.Abstractions.Enums
{
    /// <summary>
    /// 客商来源
    /// </summary>
    public enum FirmSource
    {
        /// <summary>
        /// 主系统
        /// </summary>
        Main
    }
}
