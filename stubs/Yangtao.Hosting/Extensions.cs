// Stand-in for the maker's hosting library (no registry serves it): the extension helpers this project calls.
namespace Yangtao.Hosting.Extensions
{
    /// <summary>
    /// 常用扩展
    /// </summary>
    public static class CommonExtensions
    {
        /// <summary>
        /// 字符串为 null 或空
        /// </summary>
        public static bool IsNullOrEmpty(this string? value) => string.IsNullOrEmpty(value);

        /// <summary>
        /// 字符串不为 null 且不为空
        /// </summary>
        public static bool NotNullAndEmpty(this string? value) => !string.IsNullOrEmpty(value);

        /// <summary>
        /// 序列为 null 或没有元素
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T>? source) => source == null || !source.Any();

        /// <summary>
        /// double 转 decimal
        /// </summary>
        public static decimal ToDecimal(this double value) => (decimal)value;

        /// <summary>
        /// decimal? 转 double，null 为 0
        /// </summary>
        public static double ToDouble(this decimal? value) => (double)(value ?? 0m);

        /// <summary>
        /// Unix 秒转本地时间，0 为 null
        /// </summary>
        public static DateTime? ToDateTimeNullableSeconds(this long seconds)
        {
            if (seconds == 0) return null;
            return DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;
        }
    }
}
