// Stand-in for the firm back end: firm and channel products, answered from the data file's product rows.
using Grpc.Core;
using Tobacco.Firm.Product.Grpc.Providers;
using Tobacco.Product.GrpcModels;

namespace FirmServer
{
    /// <summary>
    /// 客商与渠道产品：全部、按产品编码、按关键字；回收回复带回收价，批发回复带批发价，产品回复两者都带
    /// </summary>
    public class FirmProductService : FirmProductGrpcProvider.FirmProductGrpcProviderBase
    {
        private readonly FirmData _data;

        public FirmProductService(FirmData data)
        {
            _data = data;
        }

        public override Task<FirmProductResponse> GetFirmProducts(FirmProductsRequest request, ServerCallContext context) =>
            Task.FromResult(FirmProducts(FirmRows(request.FirmCodes, request.IsToday, request.ProductCodes)));

        public override Task<FirmProductResponse> GetAllFirmProducts(FirmsAllProductRequest request, ServerCallContext context) =>
            Task.FromResult(FirmProducts(FirmRows(request.FirmCodes, request.IsToday)));

        public override Task<FirmProductResponse> SearchFirmProducts(SearchFirmProductRequest request, ServerCallContext context) =>
            Task.FromResult(FirmProducts(FirmRows(request.FirmCodes, request.IsToday, key: request.Key)));

        public override Task<FirmRecoveryProductResponse> GetFirmRecoveryProducts(FirmProductsRequest request, ServerCallContext context) =>
            Task.FromResult(FirmRecoveryProducts(FirmRows(request.FirmCodes, request.IsToday, request.ProductCodes)));

        public override Task<FirmRecoveryProductResponse> GetAllFirmRecoveryProducts(FirmsAllProductRequest request, ServerCallContext context) =>
            Task.FromResult(FirmRecoveryProducts(FirmRows(request.FirmCodes, request.IsToday)));

        public override Task<FirmRecoveryProductResponse> SearchFirmRecoveryProducts(SearchFirmProductRequest request, ServerCallContext context) =>
            Task.FromResult(FirmRecoveryProducts(FirmRows(request.FirmCodes, request.IsToday, key: request.Key)));

        public override Task<FirmWholesaleProductResponse> GetFirmWholesaleProducts(FirmProductsRequest request, ServerCallContext context) =>
            Task.FromResult(FirmWholesaleProducts(FirmRows(request.FirmCodes, request.IsToday, request.ProductCodes)));

        public override Task<FirmWholesaleProductResponse> GetAllFirmWholesaleProducts(FirmsAllProductRequest request, ServerCallContext context) =>
            Task.FromResult(FirmWholesaleProducts(FirmRows(request.FirmCodes, request.IsToday)));

        public override Task<FirmWholesaleProductResponse> SearchFirmWholesaleProducts(SearchFirmProductRequest request, ServerCallContext context) =>
            Task.FromResult(FirmWholesaleProducts(FirmRows(request.FirmCodes, request.IsToday, key: request.Key)));

        public override Task<ChannelProductResponse> GetChannelProducts(ChannelProductsRequest request, ServerCallContext context) =>
            Task.FromResult(ChannelProducts(ChannelRows(request.ChannelCodes, request.IsToday, request.ProductCodes)));

        public override Task<ChannelProductResponse> GetAllChannelProducts(ChannelAllProductRequest request, ServerCallContext context) =>
            Task.FromResult(ChannelProducts(ChannelRows(request.ChannelCodes, request.IsToday)));

        public override Task<ChannelProductResponse> SearchChannelProducts(SearchChannelProductRequest request, ServerCallContext context) =>
            Task.FromResult(ChannelProducts(ChannelRows(request.ChannelCodes, request.IsToday, key: request.Key)));

        public override Task<ChannelRecoveryProductResponse> GetChannelRecoveryProducts(ChannelProductsRequest request, ServerCallContext context) =>
            Task.FromResult(ChannelRecoveryProducts(ChannelRows(request.ChannelCodes, request.IsToday, request.ProductCodes)));

        public override Task<ChannelRecoveryProductResponse> GetAllChannelRecoveryProducts(ChannelAllProductRequest request, ServerCallContext context) =>
            Task.FromResult(ChannelRecoveryProducts(ChannelRows(request.ChannelCodes, request.IsToday)));

        public override Task<ChannelRecoveryProductResponse> SearchChannelRecoveryProducts(SearchChannelProductRequest request, ServerCallContext context) =>
            Task.FromResult(ChannelRecoveryProducts(ChannelRows(request.ChannelCodes, request.IsToday, key: request.Key)));

        public override Task<ChannelWholesaleProductResponse> GetChannelWholesaleProducts(ChannelProductsRequest request, ServerCallContext context) =>
            Task.FromResult(ChannelWholesaleProducts(ChannelRows(request.ChannelCodes, request.IsToday, request.ProductCodes)));

        public override Task<ChannelWholesaleProductResponse> GetAllChannelWholesaleProducts(ChannelAllProductRequest request, ServerCallContext context) =>
            Task.FromResult(ChannelWholesaleProducts(ChannelRows(request.ChannelCodes, request.IsToday)));

        public override Task<ChannelWholesaleProductResponse> SearchChannelWholesaleProducts(SearchChannelProductRequest request, ServerCallContext context) =>
            Task.FromResult(ChannelWholesaleProducts(ChannelRows(request.ChannelCodes, request.IsToday, key: request.Key)));

        private IEnumerable<ProductRow> FirmRows(IEnumerable<string> codes, bool isToday, IEnumerable<string>? productCodes = null, string? key = null) =>
            FirmData.Select(_data.FirmProducts, a => a.FirmCode, codes, isToday, productCodes, key);

        private IEnumerable<ProductRow> ChannelRows(IEnumerable<string> codes, bool isToday, IEnumerable<string>? productCodes = null, string? key = null) =>
            FirmData.Select(_data.ChannelProducts, a => a.ChannelCode, codes, isToday, productCodes, key);

        private string FirmName(ProductRow row) => _data.Firms.FirstOrDefault(a => a.FirmCode == row.FirmCode)?.FirmName ?? "";

        private string ChannelName(ProductRow row) => _data.Channels.FirstOrDefault(a => a.ChannelCode == row.ChannelCode)?.ChannelName ?? "";

        private FirmProductResponse FirmProducts(IEnumerable<ProductRow> rows)
        {
            var response = new FirmProductResponse();
            response.Products.AddRange(rows.Select(a => new FirmProductModel
            {
                ProductCode = a.ProductCode ?? "", ProductName = a.ProductName ?? "", FirmCode = a.FirmCode ?? "", FirmName = FirmName(a),
                RecoveryPrice = a.RecoveryPrice, RecoveryPriceUpdateTime = a.RecoveryPriceUpdateTime,
                WholesalePrice = a.WholesalePrice, WholesalePriceUpdateTime = a.WholesalePriceUpdateTime,
                ProductAliasName = a.ProductAliasName ?? ""
            }));
            return response;
        }

        private FirmRecoveryProductResponse FirmRecoveryProducts(IEnumerable<ProductRow> rows)
        {
            var response = new FirmRecoveryProductResponse();
            response.Products.AddRange(rows.Select(a => new FirmRecoveryProductModel
            {
                ProductCode = a.ProductCode ?? "", ProductName = a.ProductName ?? "", FirmCode = a.FirmCode ?? "", FirmName = FirmName(a),
                RecoveryPrice = a.RecoveryPrice, RecoveryPriceUpdateTime = a.RecoveryPriceUpdateTime,
                ProductAliasName = a.ProductAliasName ?? ""
            }));
            return response;
        }

        private FirmWholesaleProductResponse FirmWholesaleProducts(IEnumerable<ProductRow> rows)
        {
            var response = new FirmWholesaleProductResponse();
            response.Products.AddRange(rows.Select(a => new FirmWholesaleProductModel
            {
                ProductCode = a.ProductCode ?? "", ProductName = a.ProductName ?? "", FirmCode = a.FirmCode ?? "", FirmName = FirmName(a),
                WholesalePrice = a.WholesalePrice, WholesalePriceUpdateTime = a.WholesalePriceUpdateTime,
                ProductAliasName = a.ProductAliasName ?? ""
            }));
            return response;
        }

        private ChannelProductResponse ChannelProducts(IEnumerable<ProductRow> rows)
        {
            var response = new ChannelProductResponse();
            response.Products.AddRange(rows.Select(a => new ChannelProductModel
            {
                ProductCode = a.ProductCode ?? "", ProductName = a.ProductName ?? "", ChannelCode = a.ChannelCode ?? "", ChannelName = ChannelName(a),
                RecoveryPrice = a.RecoveryPrice, RecoveryPriceUpdateTime = a.RecoveryPriceUpdateTime,
                WholesalePrice = a.WholesalePrice, WholesalePriceUpdateTime = a.WholesalePriceUpdateTime,
                ProductAliasName = a.ProductAliasName ?? ""
            }));
            return response;
        }

        private ChannelRecoveryProductResponse ChannelRecoveryProducts(IEnumerable<ProductRow> rows)
        {
            var response = new ChannelRecoveryProductResponse();
            response.Products.AddRange(rows.Select(a => new ChannelRecoveryProductModel
            {
                ProductCode = a.ProductCode ?? "", ProductName = a.ProductName ?? "", ChannelCode = a.ChannelCode ?? "", ChannelName = ChannelName(a),
                RecoveryPrice = a.RecoveryPrice, RecoveryPriceUpdateTime = a.RecoveryPriceUpdateTime
            }));
            return response;
        }

        private ChannelWholesaleProductResponse ChannelWholesaleProducts(IEnumerable<ProductRow> rows)
        {
            var response = new ChannelWholesaleProductResponse();
            response.Products.AddRange(rows.Select(a => new ChannelWholesaleProductModel
            {
                ProductCode = a.ProductCode ?? "", ProductName = a.ProductName ?? "", ChannelCode = a.ChannelCode ?? "", ChannelName = ChannelName(a),
                WholesalePrice = a.WholesalePrice, WholesalePriceUpdateTime = a.WholesalePriceUpdateTime,
                ProductAliasName = a.ProductAliasName ?? ""
            }));
            return response;
        }
    }
}
