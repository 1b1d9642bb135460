/*
 * Builds, on first use, the schema descriptor for WholesaleProductModel and binds that message to
 * its CLR type and parser so that reflection can reach it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tobacco.Product.GrpcModels;

public static class WholesaleProductModelReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, on first access. It decodes the embedded base64 schema, builds a FileDescriptor
  /// with no dependencies, and lists the four property names that reflection maps to the message's
  /// fields in order.
  /// </summary>
  static WholesaleProductModelReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChtXaG9sZXNhbGVQcm9kdWN0TW9kZWwucHJvdG8SF1RvYmFjY29XaG9sZXNh",
          "bGVQcm9kdWN0InsKFVdob2xlc2FsZVByb2R1Y3RNb2RlbBITCgtQcm9kdWN0",
          "Q29kZRgBIAEoCRITCgtQcm9kdWN0TmFtZRgCIAEoCRIWCg5XaG9sZXNhbGVQ",
          "cmljZRgFIAEoARIgChhXaG9sZXNhbGVQcmljZVVwZGF0ZVRpbWUYBiABKANC",
          "HaoCGlRvYmFjY28uUHJvZHVjdC5HcnBjTW9kZWxzYgZwcm90bzM="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Product.GrpcModels.WholesaleProductModel), global::Tobacco.Product.GrpcModels.WholesaleProductModel.Parser, new[]{ "ProductCode", "ProductName", "WholesalePrice", "WholesalePriceUpdateTime" }, null, null, null, null)
        }));
  }
  #endregion

}

#endregion
