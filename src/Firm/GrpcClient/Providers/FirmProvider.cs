/*
 * Wraps the firm gRPC client to look up firms and channels by code and turn the returned messages
 * into FirmInfo and ChannelInfo objects. Empty input codes give null or an empty result without a
 * remote call, and a null response or unset result does the same. The fill methods build on the
 * batch lookups: they collect the non-empty codes from the given items, make one batch call, and
 * copy the names found back onto those same items. The only shared state is the injected client.
 */
using Tobacco.Channel.GrpcModels;
using Tobacco.Firm.Grpc.Providers;
using Tobacco.Firm.GrpcClient.Abstractions;
using Tobacco.Firm.GrpcClient.Models;
using Tobacco.Firm.GrpcModels;
using Tobacco.Product.Abstractions;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Firm.GrpcClient.Providers
{
    /// <summary>
    /// 客商
    /// </summary>
    internal class FirmProvider: IFirmProvider
    {
        /// <summary>
        /// Generated gRPC client; every remote call in this class goes through it.
        /// </summary>
        private readonly FirmGrpcProvider.FirmGrpcProviderClient _firmProvider;

        /// <summary>
        /// 客商
        /// </summary>
        /// <param name="firmProvider">客商</param>
        public FirmProvider(FirmGrpcProvider.FirmGrpcProviderClient firmProvider)
        {
            _firmProvider = firmProvider;
        }

        /// <summary>
        /// 获取客商信息
        /// </summary>
        /// <param name="firmCode">客商编码</param>
        /// <returns>客商信息</returns>
        public async Task<IExternalFirm?> GetFirmAsync(string firmCode)
        {
            // An empty code returns null at once, so no request is sent for it.
            if (firmCode.IsNullOrEmpty()) return null;
            var r = await _firmProvider.FirmAsync(new FirmCodeModel()
                {
                    FirmCode = firmCode
                }
            );
            if (r == null) return null;
            // A response whose Result is unset also yields null instead of a FirmInfo.
            if (r.Result == null) return null;
            return new FirmInfo(r.Result);
        }

        /// <summary>
        /// 获取客商
        /// </summary>
        /// <param name="firmCodes">客商编码</param>
        /// <returns>客商</returns>
        public async Task<IEnumerable<IExternalFirm>> GetFirmsAsync(IEnumerable<string> firmCodes)
        {
            var emptyResult = Array.Empty<IExternalFirm>();
            if (firmCodes.IsNullOrEmpty()) return emptyResult;
            var request = new FirmCodesModel();
            request.FirmCodes.AddRange(firmCodes);
            var r = await _firmProvider.FirmsAsync(request);
            if (r == null) return emptyResult;
            if (r.Firms.IsNullOrEmpty()) return emptyResult;
            // The Select is lazy: each enumeration of the returned sequence builds new FirmInfo
            // objects from the response.
            return r.Firms.Select(a => new FirmInfo(a));
        }

        /// <summary>
        /// 填充客商
        /// </summary>
        /// <param name="firms">客商</param>
        /// <returns>客商</returns>
        public async Task<IEnumerable<IFirm>> FillFirmsAsync(IEnumerable<IFirm> firms)
        {
            if(firms.IsNullOrEmpty())return firms;
            // Items with a null or empty code are left out of the request; this query is deferred
            // and runs when GetFirmsAsync adds it to the request.
            var firmCodes = firms.Where(a => a.FirmCode.NotNullAndEmpty()).Select(a => a.FirmCode);
            if (firmCodes.IsNullOrEmpty()) return firms;
            var r = await GetFirmsAsync(firmCodes);
            if (r.IsNullOrEmpty()) return firms;
            // Items are updated in place and the same sequence is returned, so callers see the new
            // names on the objects they passed. For example, with codes A, empty and B and a
            // response holding only A, only the first item's FirmName changes.
            foreach (var item in firms)
            {
                if (item.FirmCode.IsNullOrEmpty()) continue;
                // Codes are matched with case-sensitive string equality, and if the response holds
                // a code twice the first one wins. Since r is a lazy Select, each lookup rebuilds
                // the FirmInfo objects it scans.
                var firm = r.FirstOrDefault(a => a.FirmCode == item.FirmCode);
                if (firm == null) continue;
                item.FirmName = firm.FirmName;
            }
            return firms;
        }

        /// <summary>
        /// 获取渠道
        /// </summary>
        /// <param name="channelCode">渠道编码</param>
        /// <returns>渠道</returns>
        public async Task<IChannel?> GetChannelAsync(string channelCode)
        {
            if (channelCode.IsNullOrEmpty()) return null;
            var r = await _firmProvider.ChannelAsync(new ChannelCodeModel()
                {
                    ChannelCode = channelCode
                }
            );
            if (r == null) return null;
            if (r.Result == null) return null;
            return new ChannelInfo(r.Result);
        }

        /// <summary>
        /// 获取渠道
        /// </summary>
        /// <returns>渠道</returns>
        public async Task<IEnumerable<IChannel>> GetChannelsAsync()
        {
            var emptyResult = Array.Empty<IChannel>();
            // Fetches every channel with an empty request; unlike the coded lookups, nothing is
            // checked before the call.
            var r = await _firmProvider.GetChannelsAsync(new global::Grpc.Common.Empty());
            if (r.Channels.IsNullOrEmpty()) return emptyResult;
            return r.Channels.Select(a => new ChannelInfo(a));
        }

        /// <summary>
        /// 获取渠道
        /// </summary>
        /// <param name="channelCodes">渠道编码</param>
        /// <returns>渠道</returns>
        public async Task<IEnumerable<IChannel>> GetChannelsAsync(IEnumerable<string> channelCodes)
        {
            var emptyResult = Array.Empty<IChannel>();
            if (channelCodes.IsNullOrEmpty()) return emptyResult;
            var request = new ChannelCodesModel();
            request.ChannelCodes.AddRange(channelCodes);
            var r = await _firmProvider.ChannelsAsync(request);
            if (r == null) return emptyResult;
            if (r.Channels.IsNullOrEmpty()) return emptyResult;
            return r.Channels.Select(a => new ChannelInfo(a));
        }

        /// <summary>
        /// 填充渠道
        /// </summary>
        /// <param name="channels">渠道</param>
        /// <returns>渠道</returns>
        public async Task<IEnumerable<IChannel>> FillChannelsAsync(IEnumerable<IChannel> channels)
        {
            if(channels.IsNullOrEmpty())return channels;
            var channelCodes = channels.Where(a => a.ChannelCode.NotNullAndEmpty()).Select(a => a.ChannelCode);
            if (channelCodes.IsNullOrEmpty()) return channels;
            var r = await GetChannelsAsync(channelCodes);
            if (r.IsNullOrEmpty()) return channels;
            foreach (var item in channels)
            {
                if (item.ChannelCode.IsNullOrEmpty()) continue;
                var channel = r.FirstOrDefault(a => a.ChannelCode == item.ChannelCode);
                if (channel == null) continue;
                item.ChannelName = channel.ChannelName;
            }
            return channels;
        }
    }
}
