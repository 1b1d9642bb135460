// Stand-in for the firm back end: the data it answers from, loaded from a JSON file.
using System.Text.Json;

namespace FirmServer
{
    /// <summary>
    /// 数据文件：客商、渠道，以及客商与渠道的产品行
    /// </summary>
    public class FirmData
    {
        public List<FirmRow> Firms { get; set; } = new();
        public List<ChannelRow> Channels { get; set; } = new();
        public List<ProductRow> FirmProducts { get; set; } = new();
        public List<ProductRow> ChannelProducts { get; set; } = new();

        /// <summary>
        /// 读取数据文件
        /// </summary>
        public static FirmData Load(string path)
        {
            using var stream = File.OpenRead(path);
            return JsonSerializer.Deserialize<FirmData>(stream, new JsonSerializerOptions { PropertyNameCaseInsensitive = true })
                   ?? new FirmData();
        }

        /// <summary>
        /// 所给编码的产品行：IsToday 选今天或其余的行，再按产品编码或关键字（产品编码、名称、别名包含它）筛选
        /// </summary>
        public static IEnumerable<ProductRow> Select(IEnumerable<ProductRow> rows, Func<ProductRow, string?> owner,
            IEnumerable<string> codes, bool isToday, IEnumerable<string>? productCodes = null, string? key = null)
        {
            var result = rows.Where(a => codes.Contains(owner(a)) && a.IsToday == isToday);
            if (productCodes != null) result = result.Where(a => productCodes.Contains(a.ProductCode));
            if (key != null) result = result.Where(a => Contains(a.ProductCode, key) || Contains(a.ProductName, key) || Contains(a.ProductAliasName, key));
            return result;
        }

        private static bool Contains(string? value, string key) => value?.Contains(key, StringComparison.OrdinalIgnoreCase) == true;
    }

    /// <summary>
    /// 客商
    /// </summary>
    public class FirmRow
    {
        public string? FirmCode { get; set; }
        public string? FirmName { get; set; }
        public string? Mobile { get; set; }
        public string? Address { get; set; }
    }

    /// <summary>
    /// 渠道
    /// </summary>
    public class ChannelRow
    {
        public string? ChannelCode { get; set; }
        public string? ChannelName { get; set; }
    }

    /// <summary>
    /// 产品行（客商产品有 FirmCode，渠道产品有 ChannelCode）；时间为 Unix 秒，0 为没有
    /// </summary>
    public class ProductRow
    {
        public string? FirmCode { get; set; }
        public string? ChannelCode { get; set; }
        public string? ProductCode { get; set; }
        public string? ProductName { get; set; }
        public string? ProductAliasName { get; set; }
        public double RecoveryPrice { get; set; }
        public long RecoveryPriceUpdateTime { get; set; }
        public double WholesalePrice { get; set; }
        public long WholesalePriceUpdateTime { get; set; }
        public bool IsToday { get; set; }
    }
}
