// Stand-in for the maker's hosting library (no registry serves it): gRPC client registration, handed on to Grpc.Net.ClientFactory.
using Grpc.Core;
using Grpc.Core.Interceptors;
using Microsoft.Extensions.DependencyInjection;
using Yangtao.Hosting.GrpcClient.Options;
using Yangtao.Hosting.GrpcCore;
using Yangtao.Hosting.GrpcCore.Options;

namespace Yangtao.Hosting.GrpcClient.Options
{
    /// <summary>
    /// gRPC 客户端配置
    /// </summary>
    public class GrpcClientOptions
    {
        /// <summary>
        /// 服务地址
        /// </summary>
        public string? Endpoint { get; set; }

        /// <summary>
        /// 是否使用登录认证拦截器（登录服务不在此替代实现中，只保留开关）
        /// </summary>
        public bool UseAuthenticationGrpcClientInterceptor { get; set; }

        /// <summary>
        /// 调用签名方式
        /// </summary>
        public SignAuthenticationType SignAuthenticationType { get; set; }

        /// <summary>
        /// AES 签名配置
        /// </summary>
        public AesSignOptions? AesSignOptions { get; set; }
    }
}

namespace Yangtao.Hosting.GrpcClient
{
    /// <summary>
    /// gRPC 客户端注册
    /// </summary>
    public static class GrpcClientServiceExtensions
    {
        /// <summary>
        /// 注册 gRPC 客户端
        /// </summary>
        public static IHttpClientBuilder AddGrpcClientService<TClient>(this IServiceCollection services, Action<GrpcClientOptions> optionAction)
            where TClient : class
        {
            var options = new GrpcClientOptions();
            optionAction.Invoke(options);
            var builder = services.AddGrpcClient<TClient>(o => o.Address = new Uri(options.Endpoint!));
            if (options.SignAuthenticationType == SignAuthenticationType.AesSign)
            {
                var aesSignOptions = options.AesSignOptions ?? new AesSignOptions();
                builder.AddInterceptor(() => new AesSignInterceptor(aesSignOptions));
            }
            return builder;
        }
    }

    /// <summary>
    /// 为每次调用加上 AES 签名
    /// </summary>
    internal class AesSignInterceptor : Interceptor
    {
        private readonly AesSignOptions _options;

        public AesSignInterceptor(AesSignOptions options)
        {
            _options = options;
        }

        public override AsyncUnaryCall<TResponse> AsyncUnaryCall<TRequest, TResponse>(TRequest request,
            ClientInterceptorContext<TRequest, TResponse> context,
            AsyncUnaryCallContinuation<TRequest, TResponse> continuation)
        {
            var headers = context.Options.Headers ?? new Metadata();
            headers.Add(AesSign.HeaderName, AesSign.Create(context.Method.FullName, _options));
            var signed = new ClientInterceptorContext<TRequest, TResponse>(context.Method, context.Host, context.Options.WithHeaders(headers));
            return continuation(request, signed);
        }
    }
}
