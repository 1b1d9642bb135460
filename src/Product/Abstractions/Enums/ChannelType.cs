namespace Tobacco.Product.Abstractions.Enums
{
    /// <summary>
    /// 渠道类型
    /// </summary>
    public enum ChannelType
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default
    }
}
