/*
 * Exercises the IFirmProvider client against a shared in-process server fixture: single and bulk
 * lookups of firms and channels by code, and filling of caller-owned items in place, each checked
 * against the fixed data the fixture serves. All test classes in the "server" collection share one
 * ServerFixture, so the server and its data are set up once. Two tests build a second registration
 * signed with a wrong key. One shows that calls with empty codes never reach the server, and the
 * other shows that a bad signature is refused.
 */
using Grpc.Core;
using Microsoft.Extensions.DependencyInjection;
using Tobacco.Firm.GrpcClient.Abstractions;
using Tobacco.Product.Abstractions;
using Tobacco.Product.Abstractions.Enums;
using Xunit;

namespace Tobacco.Firm.GrpcClient.Tests
{
    /// <summary>
    /// xUnit gives every class in the "server" collection the same ServerFixture instance and does
    /// not run those classes in parallel with each other.
    /// </summary>
    [Collection("server")]
    public class FirmProviderTests
    {
        private readonly ServerFixture _fixture;
        private readonly IFirmProvider _firms;

        public FirmProviderTests(ServerFixture fixture)
        {
            _fixture = fixture;
            // This provider comes from the fixture's default registration, whose calls the server
            // accepts, unlike the wrong-key registrations built below.
            _firms = fixture.Services.GetRequiredService<IFirmProvider>();
        }

        [Fact]
        public async Task Registration_ResolvesEveryProviderAndSignsItsCalls()
        {
            Assert.NotNull(_fixture.Services.GetRequiredService<IFirmProductProvider>());
            Assert.NotNull(_fixture.Services.GetRequiredService<IFirmStockInProvider>());
            // A non-empty channel list can only come back from the server, so this shows that
            // calls from the default registration are signed well enough to be accepted.
            Assert.NotEmpty(await _firms.GetChannelsAsync());
        }

        [Fact]
        public async Task GetFirm_ByCode_HasMobileAndAddress()
        {
            var firm = await _firms.GetFirmAsync("F001");

            Assert.NotNull(firm);
            Assert.Equal("F001", firm.FirmCode);
            Assert.Equal("南城烟酒批发部", firm.FirmName);
            Assert.Equal("13800000001", firm.Mobile);
            Assert.Equal("南城区长安路 12 号", firm.Address);
            Assert.Equal(FirmSource.Main, firm.Source);
        }

        [Fact]
        public async Task GetFirms_ByCodes()
        {
            // F404 has no match, and it is left out of the result rather than giving a null entry
            // or an error.
            var firms = await _firms.GetFirmsAsync(new[] { "F001", "F002", "F404" });

            Assert.Equal(new[] { "F001", "F002" }, firms.Select(a => a.FirmCode));
            Assert.Equal("北门便利店", firms.Last().FirmName);
        }

        [Fact]
        public async Task FillFirms_SetsTheNamesOfTheCallersFirms()
        {
            // The second item already holds the name "old", to show that filling overwrites
            // existing names and does not only set blank ones.
            var mine = new[] { new CallerFirm { FirmCode = "F002" }, new CallerFirm { FirmCode = "F001", FirmName = "old" } };

            var filled = await _firms.FillFirmsAsync(mine);

            // Filling works in place: the very array passed in is returned, and its items now
            // carry the server's names.
            Assert.Same(mine, filled);
            Assert.Equal("北门便利店", mine[0].FirmName);
            Assert.Equal("南城烟酒批发部", mine[1].FirmName);
        }

        [Fact]
        public async Task GetChannel_ByCode()
        {
            var channel = await _firms.GetChannelAsync("C002");

            Assert.NotNull(channel);
            Assert.Equal("C002", channel.ChannelCode);
            Assert.Equal("直营门店", channel.ChannelName);
            Assert.Equal(ChannelType.Default, channel.ChannelType);
        }

        [Fact]
        public async Task GetChannels_All()
        {
            var channels = await _firms.GetChannelsAsync();

            Assert.Equal(new[] { "C001", "C002", "C003" }, channels.Select(a => a.ChannelCode));
            Assert.Equal("社区团购", channels.Last().ChannelName);
        }

        [Fact]
        public async Task GetChannels_ByCodes()
        {
            // Codes are asked for as C003, C001 but come back as C001, C003, so the result follows
            // the server's order, not the request's.
            var channels = await _firms.GetChannelsAsync(new[] { "C003", "C001" });

            Assert.Equal(new[] { "C001", "C003" }, channels.Select(a => a.ChannelCode));
            Assert.Equal("线上商城", channels.First().ChannelName);
        }

        [Fact]
        public async Task FillChannels_SetsTheNamesOfTheCallersChannels()
        {
            var mine = new[] { new CallerChannel { ChannelCode = "C003" }, new CallerChannel { ChannelCode = "C001" } };

            var filled = await _firms.FillChannelsAsync(mine);

            Assert.Same(mine, filled);
            Assert.Equal("社区团购", mine[0].ChannelName);
            Assert.Equal("线上商城", mine[1].ChannelName);
        }

        [Fact]
        public async Task UnknownCodes_GiveNullOrLeaveTheCallersItemsAsTheyWere()
        {
            // Unknown codes never throw; a single lookup gives null.
            Assert.Null(await _firms.GetFirmAsync("F404"));
            Assert.Null(await _firms.GetChannelAsync("C404"));

            // The fill leaves items with a blank or unknown code as they were, while still filling
            // the known item beside them.
            var firms = new[] { new CallerFirm { FirmCode = "", FirmName = "blank" }, new CallerFirm { FirmCode = "F404", FirmName = "unknown" }, new CallerFirm { FirmCode = "F001" } };
            await _firms.FillFirmsAsync(firms);
            Assert.Equal(new[] { "blank", "unknown", "南城烟酒批发部" }, firms.Select(a => a.FirmName));

            // A null channel code is skipped just like the blank firm code above.
            var channels = new[] { new CallerChannel { ChannelCode = null, ChannelName = "blank" }, new CallerChannel { ChannelCode = "C404", ChannelName = "unknown" }, new CallerChannel { ChannelCode = "C002" } };
            await _firms.FillChannelsAsync(channels);
            Assert.Equal(new[] { "blank", "unknown", "直营门店" }, channels.Select(a => a.ChannelName));
        }

        [Fact]
        public async Task EmptyCodes_ReturnWithoutACall()
        {
            // Signed with a wrong key, so any call that reached the server would be refused.
            using var refused = _fixture.Register(ServerFixture.WrongSecurityKey);
            // Each call below must return without sending a request, because a sent request would
            // be refused, as the next test shows.
            var firms = refused.GetRequiredService<IFirmProvider>();

            Assert.Null(await firms.GetFirmAsync(""));
            // null! only silences the nullable warning; a null code takes the same early return as
            // an empty one.
            Assert.Null(await firms.GetFirmAsync(null!));
            Assert.Null(await firms.GetChannelAsync(""));
            Assert.Empty(await firms.GetFirmsAsync(Array.Empty<string>()));
            Assert.Empty(await firms.GetChannelsAsync(Array.Empty<string>()));
            var blankFirms = new[] { new CallerFirm { FirmCode = "", FirmName = "kept" } };
            Assert.Same(blankFirms, await firms.FillFirmsAsync(blankFirms));
            var blankChannels = new[] { new CallerChannel { ChannelCode = "", ChannelName = "kept" } };
            Assert.Same(blankChannels, await firms.FillChannelsAsync(blankChannels));
            // Names on blank-code items are untouched, because no lookup took place.
            Assert.Equal("kept", blankFirms[0].FirmName);
            Assert.Equal("kept", blankChannels[0].ChannelName);
        }

        [Fact]
        public async Task WrongSecurityKey_IsRefusedAsUnauthenticated()
        {
            using var refused = _fixture.Register(ServerFixture.WrongSecurityKey);

            // The refusal surfaces as an RpcException from the provider rather than as a null
            // result.
            var error = await Assert.ThrowsAsync<RpcException>(() => refused.GetRequiredService<IFirmProvider>().GetFirmAsync("F001"));

            Assert.Equal(StatusCode.Unauthenticated, error.StatusCode);
        }
    }
}
