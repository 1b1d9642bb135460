extern alias server;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Tobacco.Product.Abstractions;
using Tobacco.Product.Abstractions.Enums;
using Xunit;

namespace Tobacco.Firm.GrpcClient.Tests
{
    /// <summary>
    /// Starts the stand-in firm back end on 127.0.0.1 with a free port, and registers the library against it as a caller does.
    /// </summary>
    public sealed class ServerFixture : IAsyncLifetime
    {
        public const string SecurityKey = "0123456789abcdef";
        public const string Iv = "abcdef9876543210";
        public const string WrongSecurityKey = "ffffffffffffffff";

        private WebApplication _app = null!;

        public string Endpoint { get; private set; } = "";

        public ServiceProvider Services { get; private set; } = null!;

        public server::FirmServer.StockInStore StockIns => _app.Services.GetRequiredService<server::FirmServer.StockInStore>();

        public async Task InitializeAsync()
        {
            _app = server::FirmServer.FirmServerHost.Build(new[] { "--urls", "http://127.0.0.1:0" });
            await _app.StartAsync();
            Endpoint = _app.Urls.First();
            Services = Register(SecurityKey);
        }

        public ServiceProvider Register(string securityKey)
        {
            var services = new ServiceCollection();
            services.AddTobaccoFirmGrpcClient(o =>
            {
                o.Endpoint = Endpoint;
                o.SecurityKey = securityKey;
                o.Iv = Iv;
            });
            return services.BuildServiceProvider();
        }

        public async Task DisposeAsync()
        {
            await Services.DisposeAsync();
            await _app.DisposeAsync();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// A caller's own firm, whose name the library fills.
    /// </summary>
    public class CallerFirm : IFirm
    {
        public string? FirmCode { get; set; }
        public string? FirmName { get; set; }
        public FirmSource Source => FirmSource.Main;
    }

    /// <summary>
    /// A caller's own channel, whose name the library fills.
    /// </summary>
    public class CallerChannel : IChannel
    {
        public string? ChannelCode { get; set; }
        public string? ChannelName { get; set; }
        public ChannelType ChannelType => ChannelType.Default;
    }
}
