/*
 * Holds a product's recovery price as a protobuf message and registers its schema. On first use,
 * RecoveryProductModelReflection turns the embedded descriptor bytes into a FileDescriptor and
 * binds its one message type to RecoveryProductModel, whose Descriptor reads it back at index 0.
 * The message keeps product code and name in fields 1 and 2, and a double price and 64-bit update
 * time in fields 5 and 6; numbers 3 and 4 are not used. Writing, sizing, merging, equality and
 * hashing all skip fields at their default, while unknown tags are kept and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tobacco.Product.GrpcModels;

public static class RecoveryProductModelReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, on first access to this class. It decodes the base64 schema, builds a
  /// FileDescriptor with no dependencies, and pairs the message with its CLR type, its Parser and
  /// its property names in field order, which reflection uses to find each property.
  /// </summary>
  static RecoveryProductModelReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChpSZWNvdmVyeVByb2R1Y3RNb2RlbC5wcm90bxIWVG9iYWNjb1JlY292ZXJ5",
          "UHJvZHVjdCJ4ChRSZWNvdmVyeVByb2R1Y3RNb2RlbBITCgtQcm9kdWN0Q29k",
          "ZRgBIAEoCRITCgtQcm9kdWN0TmFtZRgCIAEoCRIVCg1SZWNvdmVyeVByaWNl",
          "GAUgASgBEh8KF1JlY292ZXJ5UHJpY2VVcGRhdGVUaW1lGAYgASgDQh2qAhpU",
          "b2JhY2NvLlByb2R1Y3QuR3JwY01vZGVsc2IGcHJvdG8z"));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Product.GrpcModels.RecoveryProductModel), global::Tobacco.Product.GrpcModels.RecoveryProductModel.Parser, new[]{ "ProductCode", "ProductName", "RecoveryPrice", "RecoveryPriceUpdateTime" }, null, null, null, null)
        }));
  }
  #endregion

}

#region Messages
public sealed partial class RecoveryProductModel : pb::IMessage<RecoveryProductModel>
    , pb::IBufferMessage
{

  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<RecoveryProductModel> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is the only message type registered in the reflection class above; reading it
    // triggers that class's static constructor.
    get { return global::Tobacco.Product.GrpcModels.RecoveryProductModelReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  /// <summary>
  /// A single shared parser whose factory yields an empty message for parsing to fill.
  /// </summary>
  private static readonly pb::MessageParser<RecoveryProductModel> _parser = new pb::MessageParser<RecoveryProductModel>(() => new RecoveryProductModel());

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RecoveryProductModel() {
    OnConstruction();
  }

  /// <summary>
  /// Partial hook called by the constructor; without a body elsewhere, the language drops the call.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RecoveryProductModel(RecoveryProductModel other) : this() {
    // Copies field by field: strings are immutable, so references are shared, while unknown fields
    // are cloned so that the copy does not share that set.
    productCode_ = other.productCode_;
    productName_ = other.productName_;
    recoveryPrice_ = other.recoveryPrice_;
    recoveryPriceUpdateTime_ = other.recoveryPriceUpdateTime_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RecoveryProductModel Clone() {
    return new RecoveryProductModel(this);
  }

  /// <summary>Field number for the "ProductCode" field.</summary>
  public const int ProductCodeFieldNumber = 1;
  private string productCode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProductCode {
    get { return productCode_; }
    set {
      // Null is rejected with an exception, so the string fields stay non-null and the Length
      // tests below need no null check.
      productCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ProductName" field.</summary>
  public const int ProductNameFieldNumber = 2;
  private string productName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProductName {
    get { return productName_; }
    set {
      productName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "RecoveryPrice" field.</summary>
  public const int RecoveryPriceFieldNumber = 5;
  private double recoveryPrice_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double RecoveryPrice {
    get { return recoveryPrice_; }
    set {
      recoveryPrice_ = value;
    }
  }

  /// <summary>Field number for the "RecoveryPriceUpdateTime" field.</summary>
  public const int RecoveryPriceUpdateTimeFieldNumber = 6;
  private long recoveryPriceUpdateTime_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long RecoveryPriceUpdateTime {
    get { return recoveryPriceUpdateTime_; }
    set {
      recoveryPriceUpdateTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as RecoveryProductModel);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(RecoveryProductModel other) {
    // Null is never equal, and the same instance is equal at once.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ProductCode != other.ProductCode) return false;
    if (ProductName != other.ProductName) return false;
    // Bitwise comparison: NaNs with matching bit patterns are equal, while 0.0 and -0.0 are not.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(RecoveryPrice, other.RecoveryPrice)) return false;
    if (RecoveryPriceUpdateTime != other.RecoveryPriceUpdateTime) return false;
    // Messages that match on every known field still differ if their kept unknown fields differ.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each non-default field, so an all-default message with no unknown
    // fields hashes to 1.
    int hash = 1;
    if (ProductCode.Length != 0) hash ^= ProductCode.GetHashCode();
    if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
    if (RecoveryPrice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(RecoveryPrice);
    if (RecoveryPriceUpdateTime != 0L) hash ^= RecoveryPriceUpdateTime.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // JSON text for diagnostics, not the wire bytes.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Goes through WriteRawMessage into InternalWriteTo.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tags are field number times 8 plus wire type: ProductCode is 1*8+2 = 10 and ProductName is
    // 2*8+2 = 18, both length-delimited.
    if (ProductCode.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(ProductCode);
    }
    if (ProductName.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ProductName);
    }
    // The price is field 5 with fixed 64-bit type 1, so its tag is 5*8+1 = 41, followed by 8
    // bytes; -0.0 equals 0D and is left out.
    if (RecoveryPrice != 0D) {
      output.WriteRawTag(41);
      output.WriteDouble(RecoveryPrice);
    }
    // Field 6 is a varint with tag 6*8+0 = 48; a negative time takes ten bytes.
    if (RecoveryPriceUpdateTime != 0L) {
      output.WriteRawTag(48);
      output.WriteInt64(RecoveryPriceUpdateTime);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Mirrors InternalWriteTo byte for byte; for example, a message holding only a price of 2.5
    // gives 1 + 8 = 9 bytes.
    int size = 0;
    if (ProductCode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductCode);
    }
    if (ProductName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductName);
    }
    if (RecoveryPrice != 0D) {
      size += 1 + 8;
    }
    if (RecoveryPriceUpdateTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RecoveryPriceUpdateTime);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(RecoveryProductModel other) {
    // A null source is ignored.
    if (other == null) {
      return;
    }
    // Default values in other never overwrite, so a merge cannot reset a field to empty or 0.
    if (other.ProductCode.Length != 0) {
      ProductCode = other.ProductCode;
    }
    if (other.ProductName.Length != 0) {
      ProductName = other.ProductName;
    }
    if (other.RecoveryPrice != 0D) {
      RecoveryPrice = other.RecoveryPrice;
    }
    if (other.RecoveryPriceUpdateTime != 0L) {
      RecoveryPriceUpdateTime = other.RecoveryPriceUpdateTime;
    }
    // Unknown fields from both sides are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parses on top of the existing values through InternalMergeFrom.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A zero tag marks the end of input, and a field that repeats keeps the last value read.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Unlisted tags go into the unknown field set instead of failing. These include fields 3
        // or 4 and any known number sent with another wire type.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          ProductCode = input.ReadString();
          break;
        }
        case 18: {
          ProductName = input.ReadString();
          break;
        }
        case 41: {
          RecoveryPrice = input.ReadDouble();
          break;
        }
        case 48: {
          RecoveryPriceUpdateTime = input.ReadInt64();
          break;
        }
      }
    }
  }

}

#endregion
#endregion Designer generated code
