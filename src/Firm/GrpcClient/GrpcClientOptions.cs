namespace Tobacco.Firm.GrpcClient
{
    /// <summary>
    /// 客商 gRPC 客户端配置
    /// </summary>
    public class GrpcClientOptions
    {
        /// <summary>
        /// 服务地址，如 http://127.0.0.1:5005
        /// </summary>
        public string? Endpoint { get; set; }

        /// <summary>
        /// AES 签名密钥
        /// </summary>
        public string? SecurityKey { get; set; }

        /// <summary>
        /// AES 签名向量
        /// </summary>
        public string? Iv { get; set; }
    }
}
