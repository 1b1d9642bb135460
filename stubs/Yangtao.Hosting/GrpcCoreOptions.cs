// Stand-in for the maker's hosting library (no registry serves it): call-signing options and the AES signature.
using System.Security.Cryptography;
using System.Text;

namespace Yangtao.Hosting.GrpcCore.Options
{
    /// <summary>
    /// 调用签名方式
    /// </summary>
    public enum SignAuthenticationType
    {
        /// <summary>
        /// 不签名
        /// </summary>
        None,

        /// <summary>
        /// AES 签名
        /// </summary>
        AesSign
    }

    /// <summary>
    /// AES 签名配置
    /// </summary>
    public class AesSignOptions
    {
        /// <summary>
        /// 密钥（UTF-8 下 16、24 或 32 字节）
        /// </summary>
        public string? SecurityKey { get; set; }

        /// <summary>
        /// 向量（UTF-8 下 16 字节）
        /// </summary>
        public string? Iv { get; set; }
    }
}

namespace Yangtao.Hosting.GrpcCore
{
    using Yangtao.Hosting.GrpcCore.Options;

    /// <summary>
    /// AES 调用签名：对“方法名|Unix 秒”做 AES-CBC 加密，Base64 放在请求头中
    /// </summary>
    public static class AesSign
    {
        /// <summary>
        /// 签名请求头
        /// </summary>
        public const string HeaderName = "x-aes-sign";

        /// <summary>
        /// 签名允许的时间偏差
        /// </summary>
        public static readonly TimeSpan MaxSkew = TimeSpan.FromMinutes(5);

        /// <summary>
        /// 生成签名
        /// </summary>
        public static string Create(string method, AesSignOptions options)
        {
            using var aes = CreateAes(options);
            var plain = Encoding.UTF8.GetBytes($"{method}|{DateTimeOffset.UtcNow.ToUnixTimeSeconds()}");
            return Convert.ToBase64String(aes.EncryptCbc(plain, aes.IV));
        }

        /// <summary>
        /// 校验签名：能解密，方法名一致，且时间在允许偏差内
        /// </summary>
        public static bool Verify(string? signature, string method, AesSignOptions options)
        {
            if (string.IsNullOrEmpty(signature)) return false;
            try
            {
                using var aes = CreateAes(options);
                var plain = Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(signature), aes.IV));
                var parts = plain.Split('|');
                return parts.Length == 2
                       && parts[0] == method
                       && long.TryParse(parts[1], out var seconds)
                       && (DateTimeOffset.UtcNow - DateTimeOffset.FromUnixTimeSeconds(seconds)).Duration() <= MaxSkew;
            }
            catch (Exception e) when (e is CryptographicException or FormatException)
            {
                return false;
            }
        }

        private static Aes CreateAes(AesSignOptions options)
        {
            var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(options.SecurityKey ?? "");
            aes.IV = Encoding.UTF8.GetBytes(options.Iv ?? "");
            return aes;
        }
    }
}
