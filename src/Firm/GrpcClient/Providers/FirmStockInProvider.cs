/*
 * Sends a stock-in record to the firm stock-in gRPC service by copying an IStockIn and its
 * products into a StockInModel request. A null record returns without a call, and the awaited
 * call's response is not used.
 */
using Tobacco.Firm.Grpc.Providers;
using Tobacco.Firm.GrpcClient.Abstractions;
using Tobacco.StockIn.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Firm.GrpcClient.Providers
{
    /// <summary>
    /// 客商出入库
    /// </summary>
    internal class FirmStockInProvider: IFirmStockInProvider
    {
        private readonly FirmStockInGrpcProvider.FirmStockInGrpcProviderClient _firmStockInGrpcProvider;

        /// <summary>
        /// 客商出入库
        /// </summary>
        /// <param name="firmStockInGrpcProvider">客商出入库</param>
        public FirmStockInProvider(FirmStockInGrpcProvider.FirmStockInGrpcProviderClient firmStockInGrpcProvider)
        {
            _firmStockInGrpcProvider = firmStockInGrpcProvider;
        }

        /// <summary>
        /// 入库
        /// </summary>
        /// <param name="data">入库信息</param>
        public async Task InStockAsync(IStockIn data)
        {
            if (data == null) return;
            var request = new StockInModel()
            {
                Customer = data.Customer,
                FirmCode = data.ChannelCode,
                DeliveryOrderId = data.DeliveryOrderId,
                TotalAmount = data.TotalAmount.ToDouble(),
                TotalQuantity = data.TotalQuantity,
            };
            // ToArray runs the projection once so AddRange receives finished product messages;
            // each ChannelProductName is sent as FirmProductName.
            var products = data.Products.Select(product => new StockInProductModel()
            {
                ProductCode = product.ProductCode,
                ProductName = product.ProductName,
                FirmProductName = product.ChannelProductName,
                Price = product.Price.ToDouble(),
                InQuantity = product.InQuantity,
                TotalAmount = product.TotalAmount.ToDouble(),
            }).ToArray();
            request.Products.AddRange(products);
            await _firmStockInGrpcProvider.InStockroomAsync(request);
        }
    }
}
