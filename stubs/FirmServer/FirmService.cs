// Stand-in for the firm back end: firms and channels, answered from the data file.
using Grpc.Core;
using Tobacco.Channel.GrpcModels;
using Tobacco.Firm.Grpc.Providers;
using Tobacco.Firm.GrpcModels;

namespace FirmServer
{
    /// <summary>
    /// 客商与渠道
    /// </summary>
    public class FirmService : FirmGrpcProvider.FirmGrpcProviderBase
    {
        private readonly FirmData _data;

        public FirmService(FirmData data)
        {
            _data = data;
        }

        public override Task<FirmResponse> Firm(FirmCodeModel request, ServerCallContext context)
        {
            var firm = _data.Firms.FirstOrDefault(a => a.FirmCode == request.FirmCode);
            return Task.FromResult(new FirmResponse { Result = firm == null ? null : ToModel(firm) });
        }

        public override Task<FirmsResponse> Firms(FirmCodesModel request, ServerCallContext context)
        {
            var response = new FirmsResponse();
            response.Firms.AddRange(_data.Firms.Where(a => request.FirmCodes.Contains(a.FirmCode)).Select(ToModel));
            return Task.FromResult(response);
        }

        public override Task<ChannelResponse> Channel(ChannelCodeModel request, ServerCallContext context)
        {
            var channel = _data.Channels.FirstOrDefault(a => a.ChannelCode == request.ChannelCode);
            return Task.FromResult(new ChannelResponse { Result = channel == null ? null : ToModel(channel) });
        }

        public override Task<ChannelsResponse> GetChannels(global::Grpc.Common.Empty request, ServerCallContext context)
        {
            return Task.FromResult(Channels(_data.Channels));
        }

        public override Task<ChannelsResponse> Channels(ChannelCodesModel request, ServerCallContext context)
        {
            return Task.FromResult(Channels(_data.Channels.Where(a => request.ChannelCodes.Contains(a.ChannelCode))));
        }

        private static ChannelsResponse Channels(IEnumerable<ChannelRow> channels)
        {
            var response = new ChannelsResponse();
            response.Channels.AddRange(channels.Select(ToModel));
            return response;
        }

        private static FirmModel ToModel(FirmRow firm) => new()
        {
            FirmCode = firm.FirmCode ?? "",
            FirmName = firm.FirmName ?? "",
            Mobile = firm.Mobile ?? "",
            Address = firm.Address ?? ""
        };

        private static ChannelModel ToModel(ChannelRow channel) => new()
        {
            ChannelCode = channel.ChannelCode ?? "",
            ChannelName = channel.ChannelName ?? ""
        };
    }
}
