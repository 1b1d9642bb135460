namespace Tobacco.Product.Abstractions
{
    /// <summary>
    /// 产品
    /// </summary>
    public interface IProduct
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        string? ProductCode { get; }

        /// <summary>
        /// 产品名称
        /// </summary>
        string? ProductName { get; }
    }
}
