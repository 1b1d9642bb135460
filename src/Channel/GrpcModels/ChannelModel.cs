/*
 * Holds a channel record of two strings, ChannelCode (field 3) and ChannelName (field 4), and
 * converts it to and from the protobuf binary format. Writing goes WriteTo then InternalWriteTo,
 * which emits only non-empty fields followed by any kept unknown fields, and CalculateSize must
 * count exactly those same bytes. Reading goes MergeFrom(CodedInputStream) then InternalMergeFrom,
 * which loops over tags until input ends, so reading into an existing instance merges rather than
 * replaces. Neither string is ever null: both start empty and the setters reject null. Equality,
 * hashing, cloning and merging all cover the same state: the two strings and the unknown-field
 * set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tobacco.Channel.GrpcModels {

#region Messages
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed class ChannelModel : pb::IMessage<ChannelModel>
    , pb::IBufferMessage
{
    /// <summary>
    /// One shared parser whose factory yields a fresh empty instance for each parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<ChannelModel> _parser = new pb::MessageParser<ChannelModel>(() => new ChannelModel());
    /// <summary>
    /// Keeps fields read from the wire whose tags this type does not handle, so they are written
    /// back out unchanged; stays null until the first such field arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ChannelModel> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
        // Index 2 picks the third message type declared in ChannelModelReflection's file
        // descriptor; the first access runs that class's static initializer.
        get { return global::Tobacco.Channel.GrpcModels.ChannelModelReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChannelModel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChannelModel(ChannelModel other) : this() {
      // Strings are immutable, so sharing the references is enough; only the unknown-field set
      // needs a real copy.
      channelCode_ = other.channelCode_;
      channelName_ = other.channelName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChannelModel Clone() {
      return new ChannelModel(this);
    }

    /// <summary>Field number for the "ChannelCode" field.</summary>
    public const int ChannelCodeFieldNumber = 3;
    /// <summary>
    /// Empty is the default and is treated as unset: it is not written, not hashed, and does not
    /// overwrite in MergeFrom.
    /// </summary>
    private string channelCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ChannelCode {
      get { return channelCode_; }
      set {
        // Null throws instead of being stored, which keeps the Length checks elsewhere from
        // failing.
        channelCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ChannelName" field.</summary>
    public const int ChannelNameFieldNumber = 4;
    private string channelName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ChannelName {
      get { return channelName_; }
      set {
        channelName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not a ChannelModel becomes null here and so compares unequal.
      return Equals(other as ChannelModel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ChannelModel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison; "A" and "a" count as different codes.
      if (ChannelCode != other.ChannelCode) return false;
      if (ChannelName != other.ChannelName) return false;
      // Two null unknown-field sets compare equal, so messages with no unknown data match on their
      // two strings alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Each part is XORed into a seed of 1; skipping empty strings keeps the hash consistent with
      // Equals, since equal messages hold equal strings.
      int hash = 1;
      if (ChannelCode.Length != 0) hash ^= ChannelCode.GetHashCode();
      if (ChannelName.Length != 0) hash ^= ChannelName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging, not as a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based path, which ends up in InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 26 is (3 << 3) | 2: field number 3 with the length-delimited wire type used for
      // strings.
      if (ChannelCode.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ChannelCode);
      }
      if (ChannelName.Length != 0) {
        // Tag 34 is (4 << 3) | 2, field number 4 as a length-delimited string.
        output.WriteRawTag(34);
        output.WriteString(ChannelName);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after the known fields, in the order they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ChannelCode.Length != 0) {
        // One byte for the tag plus the length prefix and UTF-8 bytes; for "AB" that is 1 + (1 +
        // 2) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelCode);
      }
      if (ChannelName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ChannelModel other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so an empty field in the source never clears a value
      // already set here.
      if (other.ChannelCode.Length != 0) {
        ChannelCode = other.ChannelCode;
      }
      if (other.ChannelName.Length != 0) {
        ChannelName = other.ChannelName;
      }
      // Unknown fields from the source are added to this instance's own, not swapped in.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the context-based path, which ends up in InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a field seen twice keeps the
      // last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag besides 26 and 34 is stored, not dropped, so a newer sender's extra fields
            // survive a read and rewrite.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 26: {
            // Matches tag 26 written in InternalWriteTo; going through the setter keeps the
            // not-null rule.
            ChannelCode = input.ReadString();
            break;
          }
          case 34: {
            // Matches tag 34, the ChannelName field.
            ChannelName = input.ReadString();
            break;
          }
        }
      }
    }
  }

#endregion

}

#endregion Designer generated code
