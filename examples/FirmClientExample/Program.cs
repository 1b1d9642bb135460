// Example: registers the library and prints a firm, the channels and a firm's products for the codes given.
// Usage: FirmClientExample <endpoint> <firm code>... [--key KEY] [--iv IV]   (key and IV default to the stand-in's)
using Microsoft.Extensions.DependencyInjection;
using Tobacco.Firm.GrpcClient;
using Tobacco.Firm.GrpcClient.Abstractions;

// Needs the endpoint plus at least one more argument; otherwise prints usage and exits with code
// 1.
if (args.Length < 2)
{
    Console.WriteLine("usage: FirmClientExample <endpoint> <firm code>... [--key KEY] [--iv IV]");
    return 1;
}

string Option(string name, string fallback)
{
    // Returns the argument after the named flag, or the fallback when the flag is missing or is
    // the last argument, e.g. a trailing "--key" keeps the default.
    var i = Array.IndexOf(args, name);
    return i >= 0 && i + 1 < args.Length ? args[i + 1] : fallback;
}

var key = Option("--key", "0123456789abcdef");
var iv = Option("--iv", "abcdef9876543210");
// Codes are the arguments after the endpoint up to the first starting with "--", so options must
// follow all codes; "ep A B --key K" gives codes A and B.
var codes = args.Skip(1).TakeWhile(a => !a.StartsWith("--")).ToArray();

var services = new ServiceCollection();
services.AddTobaccoFirmGrpcClient(o =>
{
    o.Endpoint = args[0];
    o.SecurityKey = key;
    o.Iv = iv;
});
using var provider = services.BuildServiceProvider();
var firms = provider.GetRequiredService<IFirmProvider>();
var products = provider.GetRequiredService<IFirmProductProvider>();

foreach (var code in codes)
{
    // A null firm prints "no firm" for that code and the loop goes on.
    var firm = await firms.GetFirmAsync(code);
    Console.WriteLine(firm == null ? $"{code}: no firm" : $"{firm.FirmCode}: {firm.FirmName}, {firm.Mobile}, {firm.Address}");
}

Console.WriteLine("channels:");
foreach (var channel in await firms.GetChannelsAsync())
    Console.WriteLine($"  {channel.ChannelCode}: {channel.ChannelName}");

Console.WriteLine("products:");
// One call fetches products for all given codes together.
foreach (var product in await products.GetFirmProductsAsync(codes))
    Console.WriteLine($"  {product.FirmCode} {product.ProductCode} {product.ProductName} ({product.ProductAliasName}): " +
                      $"recovery {product.RecoveryPrice} at {product.RecoveryPriceUpdateTime}, wholesale {product.WholesalePrice} at {product.WholesalePriceUpdateTime}");
return 0;
