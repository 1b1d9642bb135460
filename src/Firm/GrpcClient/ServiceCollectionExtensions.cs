/*
 * Registers gRPC clients for the firm, firm product and firm stock-in services, all configured
 * from one caller-filled options object. It then registers singleton implementations of the three
 * matching provider interfaces.
 */
using Microsoft.Extensions.DependencyInjection;
using Tobacco.Firm.GrpcClient.Abstractions;
using Tobacco.Firm.GrpcClient.Providers;
using Tobacco.Firm.Grpc.Providers;
using Tobacco.Firm.Product.Grpc.Providers;
using Yangtao.Hosting.GrpcClient;

namespace Tobacco.Firm.GrpcClient;

/// <summary>
/// 依赖注入扩展
/// </summary>
public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddTobaccoFirmGrpcClient(
        this IServiceCollection services,
        Action<GrpcClientOptions> optionAction)
    {
        GrpcClientOptions clientOptions = new GrpcClientOptions();
        // The callback runs once, at registration, and the filled object is captured by all three
        // client configurations below.
        optionAction.Invoke(clientOptions);

        services.AddGrpcClientService<FirmGrpcProvider.FirmGrpcProviderClient>(options => SetClientOptions(options, clientOptions));

        services.AddGrpcClientService<FirmProductGrpcProvider.FirmProductGrpcProviderClient>(options => SetClientOptions(options, clientOptions));

        services.AddGrpcClientService<FirmStockInGrpcProvider.FirmStockInGrpcProviderClient>(options => SetClientOptions(options, clientOptions));

        services.AddSingleton<IFirmProvider, FirmProvider>();
        services.AddSingleton<IFirmProductProvider, FirmProductProvider>();
        services.AddSingleton<IFirmStockInProvider, FirmStockInProvider>();

        return services;
    }

    /// <summary>
    /// Copies the endpoint onto one client's library options and sets up request signing from the
    /// caller's Iv and SecurityKey.
    /// </summary>
    private static void SetClientOptions(Yangtao.Hosting.GrpcClient.Options.GrpcClientOptions options, GrpcClientOptions clientOptions)
    {
        options.Endpoint = clientOptions.Endpoint;
        // The authentication interceptor is turned off, and AES signing is selected as the sign
        // type.
        options.UseAuthenticationGrpcClientInterceptor = false;
        options.SignAuthenticationType = Yangtao.Hosting.GrpcCore.Options.SignAuthenticationType.AesSign;
        options.AesSignOptions = new Yangtao.Hosting.GrpcCore.Options.AesSignOptions()
        {
            Iv = clientOptions.Iv,
            SecurityKey = clientOptions.SecurityKey
        };
    }
}
