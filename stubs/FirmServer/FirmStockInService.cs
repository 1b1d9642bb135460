// Stand-in for the firm back end: keeps and logs each stock-in it receives.
using System.Collections.Concurrent;
using Grpc.Core;
using Tobacco.Firm.Grpc.Providers;
using Tobacco.StockIn.GrpcModels;

namespace FirmServer
{
    /// <summary>
    /// 收到的入库
    /// </summary>
    public class StockInStore
    {
        public ConcurrentQueue<StockInModel> Received { get; } = new();
    }

    /// <summary>
    /// 客商入库
    /// </summary>
    public class FirmStockInService : FirmStockInGrpcProvider.FirmStockInGrpcProviderBase
    {
        private readonly StockInStore _store;
        private readonly ILogger<FirmStockInService> _logger;

        public FirmStockInService(StockInStore store, ILogger<FirmStockInService> logger)
        {
            _store = store;
            _logger = logger;
        }

        public override Task<global::Grpc.Common.Empty> InStockroom(StockInModel request, ServerCallContext context)
        {
            _store.Received.Enqueue(request);
            _logger.LogInformation("Stock-in {DeliveryOrderId} from {FirmCode} for {Customer}: {TotalQuantity} items, {TotalAmount}",
                request.DeliveryOrderId, request.FirmCode, request.Customer, request.TotalQuantity, request.TotalAmount);
            foreach (var product in request.Products)
                _logger.LogInformation("  {ProductCode} {ProductName} ({FirmProductName}): {InQuantity} x {Price} = {TotalAmount}",
                    product.ProductCode, product.ProductName, product.FirmProductName, product.InQuantity, product.Price, product.TotalAmount);
            return Task.FromResult(new global::Grpc.Common.Empty());
        }
    }
}
