/*
 * Runs IFirmProductProvider against the server that the shared ServerFixture starts, resolving the
 * provider from the fixture's services. Each product kind gets the same three checks: all rows, a
 * keyword search and a product-code lookup. Later tests cover isToday false, prices and
 * Unix-second times as they reach the models, empty keys that must not make a call, and the
 * binding of the generated contract types. Every expected code, name and price is hard-coded, so
 * it must match what the server answers.
 */
using Microsoft.Extensions.DependencyInjection;
using Tobacco.Channel.GrpcModels;
using Tobacco.Firm.GrpcClient.Abstractions;
using Tobacco.Firm.Product.Grpc.Providers;
using Tobacco.Product.Abstractions;
using Tobacco.Product.GrpcModels;
using Xunit;

namespace Tobacco.Firm.GrpcClient.Tests
{
    /// <summary>
    /// xUnit shares one ServerFixture instance across every class in the "server" collection and
    /// does not run those classes in parallel with each other.
    /// </summary>
    [Collection("server")]
    public class FirmProductProviderTests
    {
        /// <summary>
        /// Choosing F001 alone or both firms changes the rows that come back: F001's recovery rows
        /// are P001 and P002, and adding F002 brings in P003.
        /// </summary>
        private static readonly string[] F001 = { "F001" };
        private static readonly string[] Firms = { "F001", "F002" };
        private static readonly string[] C001 = { "C001" };
        private static readonly string[] Channels = { "C001", "C002" };

        private readonly ServerFixture _fixture;
        private readonly IFirmProductProvider _products;

        /// <summary>
        /// xUnit creates a new instance for each test, so the provider is resolved again for each
        /// test from the same shared fixture.
        /// </summary>
        public FirmProductProviderTests(ServerFixture fixture)
        {
            _fixture = fixture;
            _products = fixture.Services.GetRequiredService<IFirmProductProvider>();
        }

        /// <summary>
        /// Projects only the codes so lists can be compared in order. Results typed as IFirmProduct
        /// or IChannelProduct pass in through IEnumerable covariance.
        /// </summary>
        private static IEnumerable<string?> Codes(IEnumerable<IProduct> products) => products.Select(a => a.ProductCode);

        /// <summary>
        /// FromUnixTimeSeconds gives a UTC instant and LocalDateTime shifts it by the machine's
        /// offset, so the expected times follow the test machine's time zone. The nullable result
        /// lets these values sit beside null in one expected tuple or array.
        /// </summary>
        private static DateTime? Time(long seconds) => DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;

        [Fact]
        public async Task FirmProducts_AllByKeyAndByProductCodes()
        {
            // Assert.Equal on sequences compares element by element in order, so these lists also
            // fix the order of the answer. Here that is F001's P001 and P002, followed by F002's
            // P003.
            Assert.Equal(new[] { "P001", "P002", "P003" }, Codes(await _products.GetFirmProductsAsync(Firms)));
            // The key matches P002 through its alias 精白沙, not through its code or name.
            Assert.Equal(new[] { "P002" }, Codes(await _products.GetFirmProductsAsync(Firms, "精白")));

            var product = Assert.Single(await _products.GetFirmProductsAsync(Firms, new[] { "P003" }));
            Assert.Equal(("F002", "北门便利店", "黄山（红方印）", "红方印"), (product.FirmCode, product.FirmName, product.ProductName, product.ProductAliasName));
            // Decimal literals compare exactly, so the prices must reach the model as exactly 12
            // and 13.
            Assert.Equal((12m, 13m), (product.RecoveryPrice, product.WholesalePrice));
        }

        [Fact]
        public async Task FirmRecoveryProducts_AllByKeyAndByProductCodes()
        {
            Assert.Equal(new[] { "P001", "P002" }, Codes(await _products.GetFirmRecoveryProductsAsync(F001)));
            Assert.Equal(new[] { "P001" }, Codes(await _products.GetFirmRecoveryProductsAsync(F001, "软红")));

            var product = Assert.Single(await _products.GetFirmRecoveryProductsAsync(F001, new[] { "P002" }));
            Assert.Equal(("南城烟酒批发部", "精白沙", 9m), (product.FirmName, product.ProductAliasName, product.RecoveryPrice));
        }

        [Fact]
        public async Task FirmWholesaleProducts_AllByKeyAndByProductCodes()
        {
            Assert.Equal(new[] { "P001", "P002", "P003" }, Codes(await _products.GetFirmWholesaleProductsAsync(Firms)));
            Assert.Equal(new[] { "P003" }, Codes(await _products.GetFirmWholesaleProductsAsync(Firms, "黄山")));

            var product = Assert.Single(await _products.GetFirmWholesaleProductsAsync(F001, new[] { "P001" }));
            Assert.Equal(("F001", "软红塔", 8.25m), (product.FirmCode, product.ProductAliasName, product.WholesalePrice));
        }

        [Fact]
        public async Task ChannelProducts_AllByKeyAndByProductCodes()
        {
            // The order follows the rows rather than the product codes: C001's P001 and P003 come
            // first, then C002's P002.
            Assert.Equal(new[] { "P001", "P003", "P002" }, Codes(await _products.GetChannelProductsAsync(Channels)));
            Assert.Equal(new[] { "P003" }, Codes(await _products.GetChannelProductsAsync(Channels, "红方")));

            var product = Assert.Single(await _products.GetChannelProductsAsync(Channels, new[] { "P002" }));
            Assert.Equal(("C002", "直营门店", "白沙（硬精品）", "精白沙"), (product.ChannelCode, product.ChannelName, product.ProductName, product.ProductAliasName));
            Assert.Equal((8.9m, 10.4m), (product.RecoveryPrice, product.WholesalePrice));
        }

        [Fact]
        public async Task ChannelRecoveryProducts_AllByKeyAndByProductCodes()
        {
            Assert.Equal(new[] { "P001", "P003" }, Codes(await _products.GetChannelRecoveryProductsAsync(C001)));
            // The lowercase key still finds P002, so matching on the product code is expected to
            // ignore case.
            Assert.Equal(new[] { "P002" }, Codes(await _products.GetChannelRecoveryProductsAsync(Channels, "p002")));

            var product = Assert.Single(await _products.GetChannelRecoveryProductsAsync(C001, new[] { "P001" }));
            Assert.Equal(("线上商城", "红塔山（软经典）", 7.4m), (product.ChannelName, product.ProductName, product.RecoveryPrice));
        }

        [Fact]
        public async Task ChannelWholesaleProducts_AllByKeyAndByProductCodes()
        {
            Assert.Equal(new[] { "P002" }, Codes(await _products.GetChannelWholesaleProductsAsync(new[] { "C002" })));
            Assert.Equal(new[] { "P001" }, Codes(await _products.GetChannelWholesaleProductsAsync(Channels, "软红塔")));

            var product = Assert.Single(await _products.GetChannelWholesaleProductsAsync(C001, new[] { "P003" }));
            Assert.Equal(("C001", "黄山（红方印）", 12.9m), (product.ChannelCode, product.ProductName, product.WholesalePrice));
        }

        [Fact]
        public async Task NotToday_GivesTheOtherRows()
        {
            // With isToday false, F001 has exactly one row, and its recovery price of 7.25 differs
            // from today's.
            Assert.Equal(7.25m, Assert.Single(await _products.GetFirmProductsAsync(F001, false)).RecoveryPrice);
            Assert.Equal(8m, Assert.Single(await _products.GetFirmWholesaleProductsAsync(F001, "红塔", false)).WholesalePrice);
            // P002 has no not-today row for F001, so the lookup by code gives an empty list rather
            // than today's row.
            Assert.Empty(await _products.GetFirmRecoveryProductsAsync(F001, new[] { "P002" }, false));
            Assert.Equal(7.2m, Assert.Single(await _products.GetChannelRecoveryProductsAsync(C001, false)).RecoveryPrice);
            // The string "P001" binds to the keyword overload, because a string is not an
            // IEnumerable<string>. It finds the row through its code containing the key, unlike
            // the product-code lookup on the next line.
            Assert.Equal(8.1m, Assert.Single(await _products.GetChannelProductsAsync(C001, "P001", false)).WholesalePrice);
            Assert.Equal(8.1m, Assert.Single(await _products.GetChannelWholesaleProductsAsync(C001, new[] { "P001" }, false)).WholesalePrice);
        }

        [Fact]
        public async Task PricesAndTimes_ArriveConverted_AndAZeroTimeIsNull()
        {
            var firm = (await _products.GetFirmProductsAsync(F001)).ToList();
            // Index 0 is P001 and index 1 is P002, as listed for F001. P001's wholesale time is
            // 3600 seconds after its recovery time.
            Assert.Equal((Time(1765756800), Time(1765760400)), (firm[0].RecoveryPriceUpdateTime, firm[0].WholesalePriceUpdateTime));
            // P002's times are expected as null, because a stored time of zero must not turn into
            // the Unix epoch.
            Assert.Equal((null, null), (firm[1].RecoveryPriceUpdateTime, firm[1].WholesalePriceUpdateTime));

            var firmRecovery = (await _products.GetFirmRecoveryProductsAsync(F001)).ToList();
            Assert.Equal(new[] { Time(1765756800), null }, firmRecovery.Select(a => a.RecoveryPriceUpdateTime));
            var firmWholesale = (await _products.GetFirmWholesaleProductsAsync(F001)).ToList();
            Assert.Equal(new[] { Time(1765760400), null }, firmWholesale.Select(a => a.WholesalePriceUpdateTime));

            var channel = (await _products.GetChannelProductsAsync(C001)).ToList();
            // For C001, index 0 is P001 and index 1 is P003.
            Assert.Equal((Time(1765756800), Time(1765760400)), (channel[0].RecoveryPriceUpdateTime, channel[0].WholesalePriceUpdateTime));
            Assert.Equal((null, null), (channel[1].RecoveryPriceUpdateTime, channel[1].WholesalePriceUpdateTime));
            var channelRecovery = (await _products.GetChannelRecoveryProductsAsync(C001)).ToList();
            Assert.Equal(new[] { Time(1765756800), null }, channelRecovery.Select(a => a.RecoveryPriceUpdateTime));
            var channelWholesale = (await _products.GetChannelWholesaleProductsAsync(C001)).ToList();
            Assert.Equal(new[] { Time(1765760400), null }, channelWholesale.Select(a => a.WholesalePriceUpdateTime));
        }

        [Fact]
        public async Task EmptyKey_ReturnsEmptyWithoutACall()
        {
            // Signed with a wrong key, so any call that reached the server would be refused.
            using var refused = _fixture.Register(ServerFixture.WrongSecurityKey);
            // Uses the provider from the wrong-key registration, so a call that reached the server
            // would throw instead of returning empty. Disposing `refused` at the end of the test
            // drops that registration.
            var products = refused.GetRequiredService<IFirmProductProvider>();

            Assert.Empty(await products.GetFirmProductsAsync(F001, ""));
            // The cast picks the keyword overload. A bare null would be ambiguous between the
            // string and IEnumerable<string> overloads, and `!` silences the nullable warning on
            // the non-nullable parameter. Null keys must give empty results without a call, just
            // as empty ones do.
            Assert.Empty(await products.GetFirmRecoveryProductsAsync(F001, (string)null!));
            Assert.Empty(await products.GetFirmWholesaleProductsAsync(F001, ""));
            Assert.Empty(await products.GetChannelProductsAsync(C001, ""));
            Assert.Empty(await products.GetChannelRecoveryProductsAsync(C001, ""));
            Assert.Empty(await products.GetChannelWholesaleProductsAsync(C001, (string)null!));
        }

        [Fact]
        public void Contracts_BindToTheKeptReflectionClasses()
        {
            // Assert.Same checks object identity, so each message's file descriptor must be the
            // very instance exposed by that reflection class, not an equal copy. The FullName
            // checks pin the proto package and message names.
            Assert.Same(FirmProductReflection.Descriptor, FirmProductResponse.Descriptor.File);
            Assert.Same(WholesaleProductModelReflection.Descriptor, WholesaleProductModel.Descriptor.File);
            Assert.Equal("TobaccoChannel.ChannelModel", ChannelModel.Descriptor.FullName);
            Assert.Equal("TobaccoChannelProduct.ChannelWholesaleProductModel", ChannelWholesaleProductModel.Descriptor.FullName);
        }
    }
}
