/*
 * Builds, once per process, the protobuf file descriptor for FirmProduct.proto and links each of
 * its twelve message types to its C# class, parser and property names. The descriptor is rebuilt
 * from serialized bytes in the static constructor, and the four descriptors it depends on are
 * passed in so cross-file type references can be resolved. Code that needs reflection over these
 * messages reads Descriptor, and the first such read triggers the whole setup. Each firm request
 * carries FirmCodes and IsToday, and some add ProductCodes or a search Key; the channel requests
 * follow the same shape with ChannelCodes, and every response exposes a Products list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tobacco.Firm.Product.Grpc.Providers {

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
/// <summary>
/// Static, with no instances; all of its state is the single descriptor built by the type
/// initializer.
/// </summary>
public static class FirmProductReflection {

  #region Descriptor
  /// <summary>File descriptor for FirmProduct.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns the value built in the static constructor; it is never null once that constructor
    // finishes, because any failure there surfaces as a TypeInitializationException instead.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only in the static constructor and never changed afterward, so every caller gets the
  /// same descriptor object.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs exactly once, before the first access to any member, and the runtime makes that first run
  /// thread-safe, so no locking is needed here.
  /// </summary>
  static FirmProductReflection() {
    // The serialized file descriptor is stored as Base64 text split into chunks and joined back
    // here; bad text would make FromBase64String throw a FormatException inside the type
    // initializer.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChFGaXJtUHJvZHVjdC5wcm90bxIWVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYxoT",
          "Y29tbW9uL0NvbW1vbi5wcm90bxoZbW9kZWxzL1Byb2R1Y3RNb2RlbC5wcm90",
          "bxodbW9kZWxzL0Zpcm1Qcm9kdWN0TW9kZWwucHJvdG8aIG1vZGVscy9DaGFu",
          "bmVsUHJvZHVjdE1vZGVsLnByb3RvIjwKFkZpcm1zQWxsUHJvZHVjdFJlcXVl",
          "c3QSEQoJRmlybUNvZGVzGAEgAygJEg8KB0lzVG9kYXkYAiABKAgiTwoTRmly",
          "bVByb2R1Y3RzUmVxdWVzdBIRCglGaXJtQ29kZXMYASADKAkSFAoMUHJvZHVj",
          "dENvZGVzGAIgAygJEg8KB0lzVG9kYXkYAyABKAgiSwoYU2VhcmNoRmlybVBy",
          "b2R1Y3RSZXF1ZXN0EhEKCUZpcm1Db2RlcxgBIAMoCRILCgNLZXkYAiABKAkS",
          "DwoHSXNUb2RheRgDIAEoCCJNChNGaXJtUHJvZHVjdFJlc3BvbnNlEjYKCFBy",
          "b2R1Y3RzGAEgAygLMiQuVG9iYWNjb0Zpcm1Qcm9kdWN0LkZpcm1Qcm9kdWN0",
          "TW9kZWwiXQobRmlybVJlY292ZXJ5UHJvZHVjdFJlc3BvbnNlEj4KCFByb2R1",
          "Y3RzGAEgAygLMiwuVG9iYWNjb0Zpcm1Qcm9kdWN0LkZpcm1SZWNvdmVyeVBy",
          "b2R1Y3RNb2RlbCJfChxGaXJtV2hvbGVzYWxlUHJvZHVjdFJlc3BvbnNlEj8K",
          "CFByb2R1Y3RzGAEgAygLMi0uVG9iYWNjb0Zpcm1Qcm9kdWN0LkZpcm1XaG9s",
          "ZXNhbGVQcm9kdWN0TW9kZWwiQQoYQ2hhbm5lbEFsbFByb2R1Y3RSZXF1ZXN0",
          "EhQKDENoYW5uZWxDb2RlcxgBIAMoCRIPCgdJc1RvZGF5GAIgASgIIlUKFkNo",
          "YW5uZWxQcm9kdWN0c1JlcXVlc3QSFAoMQ2hhbm5lbENvZGVzGAEgAygJEhQK",
          "DFByb2R1Y3RDb2RlcxgCIAMoCRIPCgdJc1RvZGF5GAMgASgIIlEKG1NlYXJj",
          "aENoYW5uZWxQcm9kdWN0UmVxdWVzdBIUCgxDaGFubmVsQ29kZXMYASADKAkS",
          "CwoDS2V5GAIgASgJEg8KB0lzVG9kYXkYAyABKAgiVgoWQ2hhbm5lbFByb2R1",
          "Y3RSZXNwb25zZRI8CghQcm9kdWN0cxgBIAMoCzIqLlRvYmFjY29DaGFubmVs",
          "UHJvZHVjdC5DaGFubmVsUHJvZHVjdE1vZGVsImYKHkNoYW5uZWxSZWNvdmVy",
          "eVByb2R1Y3RSZXNwb25zZRJECghQcm9kdWN0cxgBIAMoCzIyLlRvYmFjY29D",
          "aGFubmVsUHJvZHVjdC5DaGFubmVsUmVjb3ZlcnlQcm9kdWN0TW9kZWwiaAof",
          "Q2hhbm5lbFdob2xlc2FsZVByb2R1Y3RSZXNwb25zZRJFCghQcm9kdWN0cxgB",
          "IAMoCzIzLlRvYmFjY29DaGFubmVsUHJvZHVjdC5DaGFubmVsV2hvbGVzYWxl",
          "UHJvZHVjdE1vZGVsMrsSChdGaXJtUHJvZHVjdEdycGNQcm92aWRlchJrCg9H",
          "ZXRGaXJtUHJvZHVjdHMSKy5Ub2JhY2NvRmlybVByb2R1Y3RHcnBjLkZpcm1Q",
          "cm9kdWN0c1JlcXVlc3QaKy5Ub2JhY2NvRmlybVByb2R1Y3RHcnBjLkZpcm1Q",
          "cm9kdWN0UmVzcG9uc2UScQoSR2V0QWxsRmlybVByb2R1Y3RzEi4uVG9iYWNj",
          "b0Zpcm1Qcm9kdWN0R3JwYy5GaXJtc0FsbFByb2R1Y3RSZXF1ZXN0GisuVG9i",
          "YWNjb0Zpcm1Qcm9kdWN0R3JwYy5GaXJtUHJvZHVjdFJlc3BvbnNlEnMKElNl",
          "YXJjaEZpcm1Qcm9kdWN0cxIwLlRvYmFjY29GaXJtUHJvZHVjdEdycGMuU2Vh",
          "cmNoRmlybVByb2R1Y3RSZXF1ZXN0GisuVG9iYWNjb0Zpcm1Qcm9kdWN0R3Jw",
          "Yy5GaXJtUHJvZHVjdFJlc3BvbnNlEnsKF0dldEZpcm1SZWNvdmVyeVByb2R1",
          "Y3RzEisuVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5GaXJtUHJvZHVjdHNSZXF1",
          "ZXN0GjMuVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5GaXJtUmVjb3ZlcnlQcm9k",
          "dWN0UmVzcG9uc2USgQEKGkdldEFsbEZpcm1SZWNvdmVyeVByb2R1Y3RzEi4u",
          "VG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5GaXJtc0FsbFByb2R1Y3RSZXF1ZXN0",
          "GjMuVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5GaXJtUmVjb3ZlcnlQcm9kdWN0",
          "UmVzcG9uc2USgwEKGlNlYXJjaEZpcm1SZWNvdmVyeVByb2R1Y3RzEjAuVG9i",
          "YWNjb0Zpcm1Qcm9kdWN0R3JwYy5TZWFyY2hGaXJtUHJvZHVjdFJlcXVlc3Qa",
          "My5Ub2JhY2NvRmlybVByb2R1Y3RHcnBjLkZpcm1SZWNvdmVyeVByb2R1Y3RS",
          "ZXNwb25zZRJ9ChhHZXRGaXJtV2hvbGVzYWxlUHJvZHVjdHMSKy5Ub2JhY2Nv",
          "RmlybVByb2R1Y3RHcnBjLkZpcm1Qcm9kdWN0c1JlcXVlc3QaNC5Ub2JhY2Nv",
          "RmlybVByb2R1Y3RHcnBjLkZpcm1XaG9sZXNhbGVQcm9kdWN0UmVzcG9uc2US",
          "gwEKG0dldEFsbEZpcm1XaG9sZXNhbGVQcm9kdWN0cxIuLlRvYmFjY29GaXJt",
          "UHJvZHVjdEdycGMuRmlybXNBbGxQcm9kdWN0UmVxdWVzdBo0LlRvYmFjY29G",
          "aXJtUHJvZHVjdEdycGMuRmlybVdob2xlc2FsZVByb2R1Y3RSZXNwb25zZRKF",
          "AQobU2VhcmNoRmlybVdob2xlc2FsZVByb2R1Y3RzEjAuVG9iYWNjb0Zpcm1Q",
          "cm9kdWN0R3JwYy5TZWFyY2hGaXJtUHJvZHVjdFJlcXVlc3QaNC5Ub2JhY2Nv",
          "RmlybVByb2R1Y3RHcnBjLkZpcm1XaG9sZXNhbGVQcm9kdWN0UmVzcG9uc2US",
          "dAoSR2V0Q2hhbm5lbFByb2R1Y3RzEi4uVG9iYWNjb0Zpcm1Qcm9kdWN0R3Jw",
          "Yy5DaGFubmVsUHJvZHVjdHNSZXF1ZXN0Gi4uVG9iYWNjb0Zpcm1Qcm9kdWN0",
          "R3JwYy5DaGFubmVsUHJvZHVjdFJlc3BvbnNlEnkKFUdldEFsbENoYW5uZWxQ",
          "cm9kdWN0cxIwLlRvYmFjY29GaXJtUHJvZHVjdEdycGMuQ2hhbm5lbEFsbFBy",
          "b2R1Y3RSZXF1ZXN0Gi4uVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5DaGFubmVs",
          "UHJvZHVjdFJlc3BvbnNlEnwKFVNlYXJjaENoYW5uZWxQcm9kdWN0cxIzLlRv",
          "YmFjY29GaXJtUHJvZHVjdEdycGMuU2VhcmNoQ2hhbm5lbFByb2R1Y3RSZXF1",
          "ZXN0Gi4uVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5DaGFubmVsUHJvZHVjdFJl",
          "c3BvbnNlEoQBChpHZXRDaGFubmVsUmVjb3ZlcnlQcm9kdWN0cxIuLlRvYmFj",
          "Y29GaXJtUHJvZHVjdEdycGMuQ2hhbm5lbFByb2R1Y3RzUmVxdWVzdBo2LlRv",
          "YmFjY29GaXJtUHJvZHVjdEdycGMuQ2hhbm5lbFJlY292ZXJ5UHJvZHVjdFJl",
          "c3BvbnNlEokBCh1HZXRBbGxDaGFubmVsUmVjb3ZlcnlQcm9kdWN0cxIwLlRv",
          "YmFjY29GaXJtUHJvZHVjdEdycGMuQ2hhbm5lbEFsbFByb2R1Y3RSZXF1ZXN0",
          "GjYuVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5DaGFubmVsUmVjb3ZlcnlQcm9k",
          "dWN0UmVzcG9uc2USjAEKHVNlYXJjaENoYW5uZWxSZWNvdmVyeVByb2R1Y3Rz",
          "EjMuVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5TZWFyY2hDaGFubmVsUHJvZHVj",
          "dFJlcXVlc3QaNi5Ub2JhY2NvRmlybVByb2R1Y3RHcnBjLkNoYW5uZWxSZWNv",
          "dmVyeVByb2R1Y3RSZXNwb25zZRKGAQobR2V0Q2hhbm5lbFdob2xlc2FsZVBy",
          "b2R1Y3RzEi4uVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5DaGFubmVsUHJvZHVj",
          "dHNSZXF1ZXN0GjcuVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5DaGFubmVsV2hv",
          "bGVzYWxlUHJvZHVjdFJlc3BvbnNlEosBCh5HZXRBbGxDaGFubmVsV2hvbGVz",
          "YWxlUHJvZHVjdHMSMC5Ub2JhY2NvRmlybVByb2R1Y3RHcnBjLkNoYW5uZWxB",
          "bGxQcm9kdWN0UmVxdWVzdBo3LlRvYmFjY29GaXJtUHJvZHVjdEdycGMuQ2hh",
          "bm5lbFdob2xlc2FsZVByb2R1Y3RSZXNwb25zZRKOAQoeU2VhcmNoQ2hhbm5l",
          "bFdob2xlc2FsZVByb2R1Y3RzEjMuVG9iYWNjb0Zpcm1Qcm9kdWN0R3JwYy5T",
          "ZWFyY2hDaGFubmVsUHJvZHVjdFJlcXVlc3QaNy5Ub2JhY2NvRmlybVByb2R1",
          "Y3RHcnBjLkNoYW5uZWxXaG9sZXNhbGVQcm9kdWN0UmVzcG9uc2VCJqoCI1Rv",
          "YmFjY28uRmlybS5Qcm9kdWN0LkdycGMuUHJvdmlkZXJzYgZwcm90bzM="));
    // Dependencies must be built before this file can be linked, so reading their Descriptor
    // properties here triggers their own static constructors first. The top-level type info holds
    // no enum types and no extensions, only the twelve message entries, and those are matched to
    // the messages in the serialized data by position, so their order must follow the order in
    // which the messages are declared. In each entry the property names map the fields in
    // declaration order, and the four trailing nulls mean that message has no oneofs, nested
    // enums, extensions or nested types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Grpc.Common.CommonReflection.Descriptor, global::Tobacco.Product.GrpcModels.ProductModelReflection.Descriptor, global::Tobacco.Product.GrpcModels.FirmProductModelReflection.Descriptor, global::Tobacco.Product.GrpcModels.ChannelProductModelReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.FirmsAllProductRequest), global::Tobacco.Firm.Product.Grpc.Providers.FirmsAllProductRequest.Parser, new[]{ "FirmCodes", "IsToday" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.FirmProductsRequest), global::Tobacco.Firm.Product.Grpc.Providers.FirmProductsRequest.Parser, new[]{ "FirmCodes", "ProductCodes", "IsToday" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.SearchFirmProductRequest), global::Tobacco.Firm.Product.Grpc.Providers.SearchFirmProductRequest.Parser, new[]{ "FirmCodes", "Key", "IsToday" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.FirmProductResponse), global::Tobacco.Firm.Product.Grpc.Providers.FirmProductResponse.Parser, new[]{ "Products" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.FirmRecoveryProductResponse), global::Tobacco.Firm.Product.Grpc.Providers.FirmRecoveryProductResponse.Parser, new[]{ "Products" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.FirmWholesaleProductResponse), global::Tobacco.Firm.Product.Grpc.Providers.FirmWholesaleProductResponse.Parser, new[]{ "Products" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.ChannelAllProductRequest), global::Tobacco.Firm.Product.Grpc.Providers.ChannelAllProductRequest.Parser, new[]{ "ChannelCodes", "IsToday" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.ChannelProductsRequest), global::Tobacco.Firm.Product.Grpc.Providers.ChannelProductsRequest.Parser, new[]{ "ChannelCodes", "ProductCodes", "IsToday" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.SearchChannelProductRequest), global::Tobacco.Firm.Product.Grpc.Providers.SearchChannelProductRequest.Parser, new[]{ "ChannelCodes", "Key", "IsToday" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.ChannelProductResponse), global::Tobacco.Firm.Product.Grpc.Providers.ChannelProductResponse.Parser, new[]{ "Products" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.ChannelRecoveryProductResponse), global::Tobacco.Firm.Product.Grpc.Providers.ChannelRecoveryProductResponse.Parser, new[]{ "Products" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Firm.Product.Grpc.Providers.ChannelWholesaleProductResponse), global::Tobacco.Firm.Product.Grpc.Providers.ChannelWholesaleProductResponse.Parser, new[]{ "Products" }, null, null, null, null)
          }));
  }
  #endregion

}

}

#endregion Designer generated code
