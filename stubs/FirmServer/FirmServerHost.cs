// Stand-in for the firm back end: builds the host, its data, its AES signature check and its gRPC services.
using Grpc.Core;
using Grpc.Core.Interceptors;
using Yangtao.Hosting.GrpcCore;
using Yangtao.Hosting.GrpcCore.Options;

namespace FirmServer
{
    /// <summary>
    /// 客商后台替代服务
    /// </summary>
    public static class FirmServerHost
    {
        /// <summary>
        /// 创建服务；配置项 DataFile、SecurityKey、Iv 见 appsettings.json，可由命令行覆盖
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var dataFile = Path.Combine(builder.Environment.ContentRootPath, builder.Configuration["DataFile"] ?? "firms.json");
            builder.Services.AddSingleton(FirmData.Load(dataFile));
            builder.Services.AddSingleton<StockInStore>();
            builder.Services.AddSingleton(new AesSignOptions { SecurityKey = builder.Configuration["SecurityKey"], Iv = builder.Configuration["Iv"] });
            builder.Services.AddGrpc(o => o.Interceptors.Add<AesSignCheckInterceptor>());

            var app = builder.Build();
            app.MapGrpcService<FirmService>();
            app.MapGrpcService<FirmProductService>();
            app.MapGrpcService<FirmStockInService>();
            return app;
        }
    }

    /// <summary>
    /// 校验每次调用的 AES 签名，错误或缺少时拒绝为 Unauthenticated
    /// </summary>
    public class AesSignCheckInterceptor : Interceptor
    {
        private readonly AesSignOptions _options;

        public AesSignCheckInterceptor(AesSignOptions options)
        {
            _options = options;
        }

        public override Task<TResponse> UnaryServerHandler<TRequest, TResponse>(TRequest request, ServerCallContext context,
            UnaryServerMethod<TRequest, TResponse> continuation)
        {
            if (!AesSign.Verify(context.RequestHeaders.GetValue(AesSign.HeaderName), context.Method, _options))
                throw new RpcException(new Status(StatusCode.Unauthenticated, "missing or bad AES signature"));
            return continuation(request, context);
        }
    }
}
