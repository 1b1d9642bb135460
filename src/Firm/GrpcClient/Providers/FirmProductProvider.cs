/*
 * Serves firm and channel product lookups by turning each call into a gRPC request, sending it
 * through one shared generated client, and wrapping each returned product in a model type. Every
 * public method follows the same path: a private builder fills a request message, the matching
 * client method is awaited, and the reply's Products list is projected into wrapper objects. Each
 * of the six product kinds has three overloads: all products for the given codes, a keyword
 * search, and a lookup by explicit product codes. A null reply or an empty product list is turned
 * into a shared empty array instead of null. The class has no mutable state, so calls need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tobacco.Firm.Product.Grpc.Providers;
using Tobacco.Firm.GrpcClient.Models;
using Tobacco.Product.Abstractions;
using Yangtao.Hosting.Extensions;
using Tobacco.Firm.GrpcClient.Abstractions;

namespace Tobacco.Firm.GrpcClient.Providers
{

    /// <summary>
    /// Implements IFirmProductProvider with eighteen public methods built from one pattern; a
    /// change to the null or empty handling has to be repeated in each of them.
    /// </summary>
    internal class FirmProductProvider : IFirmProductProvider
    {
        /// <summary>
        /// Generated gRPC client used by every method; each public method awaits one call on it and
        /// holds no other connection state.
        /// </summary>
        private readonly FirmProductGrpcProvider.FirmProductGrpcProviderClient _productProvider;

        /// <summary>
        /// Shared empty results returned whenever the server sends nothing, so callers get a
        /// non-null, zero-length sequence rather than null.
        /// </summary>
        private readonly IEnumerable<IFirmProduct> EmptyFirmProducts;
        private readonly IEnumerable<IFirmRecoveryProduct> EmptyFirmRecoveryProducts;
        private readonly IEnumerable<IFirmWholesaleProduct> EmptyFirmWholesaleProducts;

        /// <summary>
        /// Channel counterparts of the firm empty results above, used in the same way by the
        /// channel methods.
        /// </summary>
        private readonly IEnumerable<IChannelProduct> EmptyChannelProducts;
        private readonly IEnumerable<IChannelRecoveryProduct> EmptyChannelRecoveryProducts;
        private readonly IEnumerable<IChannelWholesaleProduct> EmptyChannelWholesaleProducts;

        /// <summary>
        /// The client is the only injected dependency; the empty results are created here once and
        /// reused by every call on this instance.
        /// </summary>
        public FirmProductProvider(FirmProductGrpcProvider.FirmProductGrpcProviderClient productProvider)
        {
            _productProvider = productProvider;
            EmptyFirmProducts = Array.Empty<IFirmProduct>();
            EmptyFirmRecoveryProducts = Array.Empty<IFirmRecoveryProduct>();
            EmptyFirmWholesaleProducts = Array.Empty<IFirmWholesaleProduct>();

            EmptyChannelProducts = Array.Empty<IChannelProduct>();
            EmptyChannelRecoveryProducts = Array.Empty<IChannelRecoveryProduct>();
            EmptyChannelWholesaleProducts = Array.Empty<IChannelWholesaleProduct>();
        }

        /// <summary>
        /// Asks the server for every firm product under the given firm codes. isToday is passed
        /// through to the request unchanged.
        /// </summary>
        public async Task<IEnumerable<IFirmProduct>> GetFirmProductsAsync(IEnumerable<string> firmCodes, bool isToday = true)
        {
            // The two-argument overload builds a FirmsAllProductRequest, which carries firm codes
            // and the flag but no product codes.
            var request = BuildFirmRequest(firmCodes, isToday);

            // No catch surrounds the await, so any exception thrown by the call reaches the caller
            // instead of producing an empty result.
            var r = await _productProvider.GetAllFirmProductsAsync(request);
            // A null reply and an empty Products list are treated the same way, and the caller
            // cannot tell them apart.
            if (r == null) return EmptyFirmProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyFirmProducts;
            // Select is deferred. Each FirmProduct is created only when the caller enumerates the
            // result, and a second enumeration creates new wrapper objects.
            return r.Products.Select(a => new FirmProduct(a));
        }

        /// <summary>
        /// Keyword search over the given firms. When key fails the IsNullOrEmpty check, the empty
        /// result is returned and no request is sent.
        /// </summary>
        public async Task<IEnumerable<IFirmProduct>> GetFirmProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true)
        {
            // This guard comes before any request is built, so an empty key never reaches the
            // server.
            if (key.IsNullOrEmpty()) return EmptyFirmProducts;
            var request = BuildFirmRequest(key, firmCodes, isToday);
            var r = await _productProvider.SearchFirmProductsAsync(request);
            if (r == null) return EmptyFirmProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyFirmProducts;
            return r.Products.Select(a => new FirmProduct(a));
        }

        /// <summary>
        /// Looks up specific products: both code lists go into one FirmProductsRequest and are sent
        /// in a single call.
        /// </summary>
        public async Task<IEnumerable<IFirmProduct>> GetFirmProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true)
        {
            var request = BuildFirmRequest(firmCodes, productCodes, isToday);
            var r = await _productProvider.GetFirmProductsAsync(request);
            if (r == null) return EmptyFirmProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyFirmProducts;
            return r.Products.Select(a => new FirmProduct(a));
        }

        /// <summary>
        /// Same flow as the firm product listing, but it calls the recovery endpoint and wraps each
        /// item in FirmRecoveryProduct.
        /// </summary>
        public async Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes, bool isToday = true)
        {
            var request = BuildFirmRequest(firmCodes, isToday);

            var r = await _productProvider.GetAllFirmRecoveryProductsAsync(request);
            if (r == null) return EmptyFirmRecoveryProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyFirmRecoveryProducts;
            return r.Products.Select(a => new FirmRecoveryProduct(a));
        }

        /// <summary>
        /// Recovery-product keyword search; an empty key short-circuits to the shared empty result
        /// the same way the firm product search does.
        /// </summary>
        public async Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true)
        {
            if (key.IsNullOrEmpty()) return EmptyFirmRecoveryProducts;
            var request = BuildFirmRequest(key, firmCodes, isToday);
            var r = await _productProvider.SearchFirmRecoveryProductsAsync(request);
            if (r == null) return EmptyFirmRecoveryProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyFirmRecoveryProducts;
            return r.Products.Select(a => new FirmRecoveryProduct(a));
        }

        /// <summary>
        /// Recovery products filtered by explicit product codes under the given firms.
        /// </summary>
        public async Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true)
        {
            var request = BuildFirmRequest(firmCodes, productCodes, isToday);
            var r = await _productProvider.GetFirmRecoveryProductsAsync(request);
            if (r == null) return EmptyFirmRecoveryProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyFirmRecoveryProducts;
            return r.Products.Select(a => new FirmRecoveryProduct(a));
        }

        /// <summary>
        /// Lists wholesale products for the given firms, following the same null and empty handling
        /// as the other listings.
        /// </summary>
        public async Task<IEnumerable<IFirmWholesaleProduct>> GetFirmWholesaleProductsAsync(IEnumerable<string> firmCodes, bool isToday = true)
        {
            var request = BuildFirmRequest(firmCodes, isToday);

            var r = await _productProvider.GetAllFirmWholesaleProductsAsync(request);
            if (r == null) return EmptyFirmWholesaleProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyFirmWholesaleProducts;
            return r.Products.Select(a => new FirmWholesaleProduct(a));
        }

        /// <summary>
        /// Wholesale keyword search; the request is built by the key-first BuildFirmRequest
        /// overload.
        /// </summary>
        public async Task<IEnumerable<IFirmWholesaleProduct>> GetFirmWholesaleProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true)
        {
            if (key.IsNullOrEmpty()) return EmptyFirmWholesaleProducts;
            var request = BuildFirmRequest(key, firmCodes, isToday);
            var r = await _productProvider.SearchFirmWholesaleProductsAsync(request);
            if (r == null) return EmptyFirmWholesaleProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyFirmWholesaleProducts;
            return r.Products.Select(a => new FirmWholesaleProduct(a));
        }

        /// <summary>
        /// Wholesale products for explicit product codes; it reuses the FirmProductsRequest shape
        /// that the firm and recovery lookups use.
        /// </summary>
        public async Task<IEnumerable<IFirmWholesaleProduct>> GetFirmWholesaleProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true)
        {
            var request = BuildFirmRequest(firmCodes, productCodes, isToday);
            var r = await _productProvider.GetFirmWholesaleProductsAsync(request);
            if (r == null) return EmptyFirmWholesaleProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyFirmWholesaleProducts;
            return r.Products.Select(a => new FirmWholesaleProduct(a));
        }


        /// <summary>
        /// Channel listing: the codes passed as firmCodes are placed in the request's ChannelCodes
        /// field by BuildChannelRequest.
        /// </summary>
        public async Task<IEnumerable<IChannelProduct>> GetChannelProductsAsync(IEnumerable<string> firmCodes, bool isToday = true)
        {
            var request = BuildChannelRequest(firmCodes, isToday);

            var r = await _productProvider.GetAllChannelProductsAsync(request);
            if (r == null) return EmptyChannelProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyChannelProducts;
            return r.Products.Select(a => new ChannelProduct(a));
        }

        /// <summary>
        /// Channel keyword search. As in the firm searches, an empty key returns the shared empty
        /// result before any call is made.
        /// </summary>
        public async Task<IEnumerable<IChannelProduct>> GetChannelProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true)
        {
            if (key.IsNullOrEmpty()) return EmptyChannelProducts;
            // The channel builder takes firmCodes before key, which is the reverse of
            // BuildFirmRequest; the overload is chosen by parameter types, so swapping the
            // arguments would not compile.
            var request = BuildChannelRequest(firmCodes, key, isToday);
            var r = await _productProvider.SearchChannelProductsAsync(request);
            if (r == null) return EmptyChannelProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyChannelProducts;
            return r.Products.Select(a => new ChannelProduct(a));
        }

        /// <summary>
        /// Channel products for explicit product codes, sent as a ChannelProductsRequest.
        /// </summary>
        public async Task<IEnumerable<IChannelProduct>> GetChannelProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true)
        {
            var request = BuildChannelRequest(firmCodes, productCodes, isToday);
            var r = await _productProvider.GetChannelProductsAsync(request);
            if (r == null) return EmptyChannelProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyChannelProducts;
            return r.Products.Select(a => new ChannelProduct(a));
        }

        /// <summary>
        /// Channel recovery listing; the reply is wrapped in ChannelRecoveryProduct.
        /// </summary>
        public async Task<IEnumerable<IChannelRecoveryProduct>> GetChannelRecoveryProductsAsync(IEnumerable<string> firmCodes, bool isToday = true)
        {
            var request = BuildChannelRequest(firmCodes, isToday);

            var r = await _productProvider.GetAllChannelRecoveryProductsAsync(request);
            if (r == null) return EmptyChannelRecoveryProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyChannelRecoveryProducts;
            return r.Products.Select(a => new ChannelRecoveryProduct(a));
        }

        /// <summary>
        /// Channel recovery search, guarded against an empty key.
        /// </summary>
        public async Task<IEnumerable<IChannelRecoveryProduct>> GetChannelRecoveryProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true)
        {
            if (key.IsNullOrEmpty()) return EmptyChannelRecoveryProducts;
            var request = BuildChannelRequest(firmCodes, key, isToday);
            var r = await _productProvider.SearchChannelRecoveryProductsAsync(request);
            if (r == null) return EmptyChannelRecoveryProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyChannelRecoveryProducts;
            return r.Products.Select(a => new ChannelRecoveryProduct(a));
        }

        /// <summary>
        /// Channel recovery products filtered by product codes.
        /// </summary>
        public async Task<IEnumerable<IChannelRecoveryProduct>> GetChannelRecoveryProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true)
        {
            var request = BuildChannelRequest(firmCodes, productCodes, isToday);
            var r = await _productProvider.GetChannelRecoveryProductsAsync(request);
            if (r == null) return EmptyChannelRecoveryProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyChannelRecoveryProducts;
            return r.Products.Select(a => new ChannelRecoveryProduct(a));
        }

        /// <summary>
        /// Channel wholesale listing; it has the same shape as the other channel listings.
        /// </summary>
        public async Task<IEnumerable<IChannelWholesaleProduct>> GetChannelWholesaleProductsAsync(IEnumerable<string> firmCodes, bool isToday = true)
        {
            var request = BuildChannelRequest(firmCodes, isToday);

            var r = await _productProvider.GetAllChannelWholesaleProductsAsync(request);
            if (r == null) return EmptyChannelWholesaleProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyChannelWholesaleProducts;
            return r.Products.Select(a => new ChannelWholesaleProduct(a));
        }

        /// <summary>
        /// Channel wholesale keyword search.
        /// </summary>
        public async Task<IEnumerable<IChannelWholesaleProduct>> GetChannelWholesaleProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true)
        {
            if (key.IsNullOrEmpty()) return EmptyChannelWholesaleProducts;
            var request = BuildChannelRequest(firmCodes, key, isToday);
            var r = await _productProvider.SearchChannelWholesaleProductsAsync(request);
            if (r == null) return EmptyChannelWholesaleProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyChannelWholesaleProducts;
            return r.Products.Select(a => new ChannelWholesaleProduct(a));
        }

        /// <summary>
        /// Channel wholesale products for explicit product codes; this is the last of the eighteen
        /// public lookups.
        /// </summary>
        public async Task<IEnumerable<IChannelWholesaleProduct>> GetChannelWholesaleProductsAsync(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true)
        {
            var request = BuildChannelRequest(firmCodes, productCodes, isToday);
            var r = await _productProvider.GetChannelWholesaleProductsAsync(request);
            if (r == null) return EmptyChannelWholesaleProducts;
            if (r.Products.IsNullOrEmpty()) return EmptyChannelWholesaleProducts;
            return r.Products.Select(a => new ChannelWholesaleProduct(a));
        }


        /// <summary>
        /// Builds the product-code request shared by the three firm lookups by code. Every item of
        /// both sequences is added to the request's repeated fields.
        /// </summary>
        private static FirmProductsRequest BuildFirmRequest(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday)
        {
            var request = new FirmProductsRequest { IsToday = isToday };
            // Product codes are added before firm codes; the two fields are independent, so the
            // order has no effect on the message.
            request.ProductCodes.AddRange(productCodes);
            request.FirmCodes.AddRange(firmCodes);
            return request;
        }
        /// <summary>
        /// Builds the listing request. Its default isToday is never used here, because every caller
        /// passes the flag explicitly.
        /// </summary>
        private static FirmsAllProductRequest BuildFirmRequest(IEnumerable<string> firmCodes, bool isToday = true)
        {
            var request = new FirmsAllProductRequest { IsToday = isToday };
            request.FirmCodes.AddRange(firmCodes);
            return request;
        }
        /// <summary>
        /// Builds the search request. The key is placed in the message as it arrives, since the
        /// callers have already rejected empty keys.
        /// </summary>
        private static SearchFirmProductRequest BuildFirmRequest(string key, IEnumerable<string> firmCodes, bool isToday = true)
        {
            var request = new SearchFirmProductRequest { Key = key, IsToday = isToday };
            request.FirmCodes.AddRange(firmCodes);
            return request;
        }



        /// <summary>
        /// Channel version of the product-code request builder; its parameter keeps the name
        /// firmCodes even though the values fill ChannelCodes.
        /// </summary>
        private static ChannelProductsRequest BuildChannelRequest(IEnumerable<string> firmCodes, IEnumerable<string> productCodes, bool isToday = true)
        {
            var request = new ChannelProductsRequest { IsToday = isToday };
            request.ProductCodes.AddRange(productCodes);
            // The codes passed as firmCodes land in ChannelCodes, which is the only list of owner
            // codes that a ChannelProductsRequest carries.
            request.ChannelCodes.AddRange(firmCodes);
            return request;
        }
        /// <summary>
        /// Builds the channel listing request from the codes and the isToday flag only.
        /// </summary>
        private static ChannelAllProductRequest BuildChannelRequest(IEnumerable<string> firmCodes, bool isToday = true)
        {
            var request = new ChannelAllProductRequest { IsToday = isToday };
            request.ChannelCodes.AddRange(firmCodes);
            return request;
        }
        private static SearchChannelProductRequest BuildChannelRequest(IEnumerable<string> firmCodes, string key, bool isToday = true)
        {
            var request = new SearchChannelProductRequest { Key = key, IsToday = isToday };
            request.ChannelCodes.AddRange(firmCodes);
            return request;
        }
    }
}
