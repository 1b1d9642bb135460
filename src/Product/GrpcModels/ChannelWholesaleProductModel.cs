/*
 * Holds one product's wholesale price for a channel as a protobuf message with seven fields:
 * product code, name and alias, channel code and name, a double price and a 64-bit update time.
 * Values come in through the property setters, the copy constructor or Clone, MergeFrom of another
 * message, or parsing through Parser and InternalMergeFrom. They go out through WriteTo, which
 * reaches InternalWriteTo. Default values (empty string, 0) are never put on the wire, and
 * CalculateSize, Equals, GetHashCode and MergeFrom use the same skip test. A field that is added
 * or renumbered must therefore be changed in all of these and in the copy constructor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tobacco.Product.GrpcModels;
#region Messages
public sealed partial class ChannelWholesaleProductModel : pb::IMessage<ChannelWholesaleProductModel>
    , pb::IBufferMessage
{

  /// <summary>
  /// Fields read with a tag this type does not handle are kept here so that they are written back
  /// out unchanged; null means none have been kept.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ChannelWholesaleProductModel> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 picks the third message type declared in the ChannelProductModelReflection file
    // descriptor, so it must follow the declaration order there.
    get { return global::Tobacco.Product.GrpcModels.ChannelProductModelReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  /// <summary>
  /// A single shared parser whose factory makes an empty message for parsing to fill.
  /// </summary>
  private static readonly pb::MessageParser<ChannelWholesaleProductModel> _parser = new pb::MessageParser<ChannelWholesaleProductModel>(() => new ChannelWholesaleProductModel());

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ChannelWholesaleProductModel() {
    OnConstruction();
  }

  /// <summary>
  /// Partial hook called by the constructor; if no other part of the class gives it a body, the
  /// language drops the call.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ChannelWholesaleProductModel(ChannelWholesaleProductModel other) : this() {
    // Strings are immutable, so sharing references with the source is enough; the unknown field
    // set is cloned instead, so later merges into one message do not change the other's set.
    productCode_ = other.productCode_;
    productName_ = other.productName_;
    channelCode_ = other.channelCode_;
    channelName_ = other.channelName_;
    wholesalePrice_ = other.wholesalePrice_;
    wholesalePriceUpdateTime_ = other.wholesalePriceUpdateTime_;
    productAliasName_ = other.productAliasName_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ChannelWholesaleProductModel Clone() {
    return new ChannelWholesaleProductModel(this);
  }

  /// <summary>Field number for the "ProductCode" field.</summary>
  public const int ProductCodeFieldNumber = 1;
  private string productCode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProductCode {
    get { return productCode_; }
    set {
      // CheckNotNull throws on null, so the string fields are never null and the Length tests
      // below need no null check.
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

  /// <summary>Field number for the "ChannelCode" field.</summary>
  public const int ChannelCodeFieldNumber = 3;
  private string channelCode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ChannelCode {
    get { return channelCode_; }
    set {
      channelCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ChannelName" field.</summary>
  public const int ChannelNameFieldNumber = 4;
  private string channelName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ChannelName {
    get { return channelName_; }
    set {
      channelName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "WholesalePrice" field.</summary>
  public const int WholesalePriceFieldNumber = 5;
  private double wholesalePrice_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double WholesalePrice {
    get { return wholesalePrice_; }
    set {
      // No check is made here: any double, including NaN and negative values, is stored as given.
      wholesalePrice_ = value;
    }
  }

  /// <summary>Field number for the "WholesalePriceUpdateTime" field.</summary>
  public const int WholesalePriceUpdateTimeFieldNumber = 6;
  private long wholesalePriceUpdateTime_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long WholesalePriceUpdateTime {
    get { return wholesalePriceUpdateTime_; }
    set {
      wholesalePriceUpdateTime_ = value;
    }
  }

  /// <summary>Field number for the "ProductAliasName" field.</summary>
  public const int ProductAliasNameFieldNumber = 7;
  private string productAliasName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProductAliasName {
    get { return productAliasName_; }
    set {
      productAliasName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ChannelWholesaleProductModel);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ChannelWholesaleProductModel other) {
    // A null argument is never equal, and the same instance is equal without comparing any fields.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ProductCode != other.ProductCode) return false;
    if (ProductName != other.ProductName) return false;
    if (ChannelCode != other.ChannelCode) return false;
    if (ChannelName != other.ChannelName) return false;
    // Compares the doubles by bit pattern, so a NaN equals a NaN with the same bits, while 0.0 and
    // -0.0 are unequal.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(WholesalePrice, other.WholesalePrice)) return false;
    if (WholesalePriceUpdateTime != other.WholesalePriceUpdateTime) return false;
    if (ProductAliasName != other.ProductAliasName) return false;
    // Unknown fields count too: two messages with the same known values but different kept fields
    // are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that differs from its default, so a message
    // with all defaults and nothing unknown hashes to 1.
    int hash = 1;
    if (ProductCode.Length != 0) hash ^= ProductCode.GetHashCode();
    if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
    if (ChannelCode.Length != 0) hash ^= ChannelCode.GetHashCode();
    if (ChannelName.Length != 0) hash ^= ChannelName.GetHashCode();
    if (WholesalePrice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(WholesalePrice);
    if (WholesalePriceUpdateTime != 0L) hash ^= WholesalePriceUpdateTime.GetHashCode();
    if (ProductAliasName.Length != 0) hash ^= ProductAliasName.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Gives a JSON rendering for logs and debugging, not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage routes into InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag byte is the field number shifted left three bits plus the wire type. ProductCode is
    // field 1 with length-delimited type 2, so 1*8+2 = 10, and the other strings give 18, 26, 34
    // and 58.
    if (ProductCode.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(ProductCode);
    }
    if (ProductName.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ProductName);
    }
    if (ChannelCode.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(ChannelCode);
    }
    if (ChannelName.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(ChannelName);
    }
    // The price uses the fixed 64-bit type 1, giving 5*8+1 = 41, followed by exactly 8 bytes.
    // Because -0.0 compares equal to 0D, it is not written and reads back as 0.
    if (WholesalePrice != 0D) {
      output.WriteRawTag(41);
      output.WriteDouble(WholesalePrice);
    }
    if (WholesalePriceUpdateTime != 0L) {
      // The update time is a varint of type 0, giving 6*8+0 = 48; a negative value takes ten bytes
      // on the wire.
      output.WriteRawTag(48);
      output.WriteInt64(WholesalePriceUpdateTime);
    }
    if (ProductAliasName.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(ProductAliasName);
    }
    // Kept unknown fields are appended after all the known ones.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must return the exact byte count that InternalWriteTo produces, using the same skip tests.
    // Each field costs one tag byte plus its value; for example, ProductCode "AB" costs 1 tag + 1
    // length + 2 bytes = 4.
    int size = 0;
    if (ProductCode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductCode);
    }
    if (ProductName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductName);
    }
    if (ChannelCode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelCode);
    }
    if (ChannelName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelName);
    }
    if (WholesalePrice != 0D) {
      // One tag byte plus the fixed 8 bytes of a double.
      size += 1 + 8;
    }
    if (WholesalePriceUpdateTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(WholesalePriceUpdateTime);
    }
    if (ProductAliasName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductAliasName);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ChannelWholesaleProductModel other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only values that differ from their default overwrite, so a merge cannot clear a field: an
    // empty string or 0 in other leaves the current value in place.
    if (other.ProductCode.Length != 0) {
      ProductCode = other.ProductCode;
    }
    if (other.ProductName.Length != 0) {
      ProductName = other.ProductName;
    }
    if (other.ChannelCode.Length != 0) {
      ChannelCode = other.ChannelCode;
    }
    if (other.ChannelName.Length != 0) {
      ChannelName = other.ChannelName;
    }
    if (other.WholesalePrice != 0D) {
      WholesalePrice = other.WholesalePrice;
    }
    if (other.WholesalePriceUpdateTime != 0L) {
      WholesalePriceUpdateTime = other.WholesalePriceUpdateTime;
    }
    if (other.ProductAliasName.Length != 0) {
      ProductAliasName = other.ProductAliasName;
    }
    // Unknown fields of both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads tag/value pairs from the stream on top of the current values, through
    // InternalMergeFrom below.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
    // than once keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Any tag not listed here goes into the unknown field set rather than being dropped. This
        // includes a known field number sent with another wire type, such as ProductCode sent as a
        // varint, which gives tag 8.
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
        case 26: {
          ChannelCode = input.ReadString();
          break;
        }
        case 34: {
          ChannelName = input.ReadString();
          break;
        }
        case 41: {
          WholesalePrice = input.ReadDouble();
          break;
        }
        case 48: {
          WholesalePriceUpdateTime = input.ReadInt64();
          break;
        }
        case 58: {
          ProductAliasName = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion
#endregion Designer generated code
