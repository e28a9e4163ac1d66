/*
 * Declares Google.Protobuf message classes and one static reflection class that builds the file
 * descriptor they all share. The messages carry device name and address pairs, lists of those
 * pairs, InstanceId strings, raw image byte payloads, an unsigned zoom position and string mode
 * settings. Every message class works the same way. Its static Parser creates an empty instance
 * and fills it through MergeFrom(CodedInputStream). Serializing calls CalculateSize to size the
 * buffer and WriteTo to emit the same bytes. Fields left at their default (empty string, empty
 * bytes, zero, empty list) are never written and are treated as absent when merging. The first
 * access to any message's Descriptor runs the reflection class's static constructor, so every
 * descriptor lookup depends on that constructor succeeding.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bribetec {

/// <summary>
/// Holds the file-level descriptor for every message below. Each message's static Descriptor
/// property reads MessageTypes[n] from it, so the position of a type in the list built here must
/// match the index that class uses.
/// </summary>
public static class BribetecReflection {

  #region Descriptor
  /// <summary>
  /// Reading this property forces the static constructor to finish first, so callers see the fully
  /// built descriptor rather than null.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned once, inside the static constructor, and only read afterwards through Descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before the first use of this class. If any step here throws, the runtime wraps the
  /// error in a TypeInitializationException, and every later access to the class fails the same
  /// way.
  /// </summary>
  static BribetecReflection() {
    // The concatenated text is Base64 for a serialized file descriptor. Convert.FromBase64String
    // turns it back into raw bytes and throws FormatException if the text is not valid Base64.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "Cg93ZnNlcnZpY2UucHJvdG8SCXdmc2VydmljZSInCgZEZXZpY2USDAoEbmFt",
      "ZRgBIAEoCRIPCgdhZGRyZXNzGAIgASgJIg8KDUdldERldmljZXNSZXEiMQoL",
      "RGV2aWNlc0xpc3QSIgoHZGV2aWNlcxgBIAMoCzIRLndmc2VydmljZS5EZXZp",
      "Y2UiEAoOUmVhZERldmljZXNSZXEiIAoNT3BlbkRldmljZVJlcRIPCgdhZGRy",
      "ZXNzGAEgASgJIiQKDk9wZW5EZXZpY2VSZXNwEhIKCmluc3RhbmNlSWQYASAB",
      "KAkiJAoOQ2xvc2VEZXZpY2VSZXESEgoKaW5zdGFuY2VJZBgBIAEoCSIRCg9D",
      "bG9zZURldmljZVJlc3AiJAoOUmVhZFByZXZpZXdSZXESEgoKaW5zdGFuY2VJ",
      "ZBgBIAEoCSIcCgxQcmV2aWV3RnJhbWUSDAoEZGF0YRgBIAEoDCIeCghTaG9v",
      "dFJlcRISCgppbnN0YW5jZUlkGAEgASgJIhwKCVNob290UmVzcBIPCgdwaWN0",
      "dXJlGAEgASgMIjIKClNldFpvb21SZXESEgoKaW5zdGFuY2VJZBgBIAEoCRIQ",
      "Cghwb3NpdGlvbhgCIAEoDSINCgtTZXRab29tUmVzcCInChFSZWFkUHJvcGVy",
      "dGllc1JlcRISCgppbnN0YW5jZUlkGAEgASgJIrsBCgpQcm9wZXJ0aWVzEhQK",
      "DHpvb21Qb3NpdGlvbhgBIAEoDRIUCgx3aGl0ZUJhbGFuY2UYAiABKAkSHQoV",
      "c3VwcG9ydGVkV2hpdGVCYWxhbmNlGAMgAygJEhEKCWZsYXNoTW9kZRgEIAEo",
      "CRIaChJzdXBwb3J0ZWRGbGFzaE1vZGUYBSADKAkSFAoMZXhwb3N1cmVNb2Rl",
      "GAYgASgJEh0KFXN1cHBvcnRlZEV4cG9zdXJlTW9kZRgHIAMoCSImChBHZXRQ",
      "cm9wZXJ0aWVzUmVxEhIKCmluc3RhbmNlSWQYASABKAkiNgoSU2V0V2hpdGVC",
      "YWxhbmNlUmVxEhIKCmluc3RhbmNlSWQYASABKAkSDAoEbW9kZRgCIAEoCSIV",
      "ChNTZXRXaGl0ZUJhbGFuY2VSZXNwIjMKD1NldEZsYXNoTW9kZVJlcRISCgpp",
      "bnN0YW5jZUlkGAEgASgJEgwKBG1vZGUYAiABKAkiEgoQU2V0Rmxhc2hNb2Rl",
      "UmVzcCI2ChJTZXRFeHBvc3VyZU1vZGVSZXESEgoKaW5zdGFuY2VJZBgBIAEo",
      "CRIMCgRtb2RlGAIgASgJIhUKE1NldEV4cG9zdXJlTW9kZVJlc3AiGAoWUmVh",
      "ZEZhaWxlZEluc3RhbmNlc1JlcSIkCg5GYWlsZWRJbnN0YW5jZRISCgppbnN0",
      "YW5jZUlkGAEgASgJMrMHCgVXRlNkaxJACgpHZXREZXZpY2VzEhgud2ZzZXJ2",
      "aWNlLkdldERldmljZXNSZXEaFi53ZnNlcnZpY2UuRGV2aWNlc0xpc3QiABJE",
      "CgtSZWFkRGV2aWNlcxIZLndmc2VydmljZS5SZWFkRGV2aWNlc1JlcRoWLndm",
      "c2VydmljZS5EZXZpY2VzTGlzdCIAMAESQwoKT3BlbkRldmljZRIYLndmc2Vy",
      "dmljZS5PcGVuRGV2aWNlUmVxGhkud2ZzZXJ2aWNlLk9wZW5EZXZpY2VSZXNw",
      "IgASRgoLQ2xvc2VEZXZpY2USGS53ZnNlcnZpY2UuQ2xvc2VEZXZpY2VSZXEa",
      "Gi53ZnNlcnZpY2UuQ2xvc2VEZXZpY2VSZXNwIgASRQoLUmVhZFByZXZpZXcS",
      "GS53ZnNlcnZpY2UuUmVhZFByZXZpZXdSZXEaFy53ZnNlcnZpY2UuUHJldmll",
      "d0ZyYW1lIgAwARI0CgVTaG9vdBITLndmc2VydmljZS5TaG9vdFJlcRoULndm",
      "c2VydmljZS5TaG9vdFJlc3AiABI6CgdTZXRab29tEhUud2ZzZXJ2aWNlLlNl",
      "dFpvb21SZXEaFi53ZnNlcnZpY2UuU2V0Wm9vbVJlc3AiABJJCg5SZWFkUHJv",
      "cGVydGllcxIcLndmc2VydmljZS5SZWFkUHJvcGVydGllc1JlcRoVLndmc2Vy",
      "dmljZS5Qcm9wZXJ0aWVzIgAwARJFCg1HZXRQcm9wZXJ0aWVzEhsud2ZzZXJ2",
      "aWNlLkdldFByb3BlcnRpZXNSZXEaFS53ZnNlcnZpY2UuUHJvcGVydGllcyIA",
      "ElIKD1NldFdoaXRlQmFsYW5jZRIdLndmc2VydmljZS5TZXRXaGl0ZUJhbGFu",
      "Y2VSZXEaHi53ZnNlcnZpY2UuU2V0V2hpdGVCYWxhbmNlUmVzcCIAEkkKDFNl",
      "dEZsYXNoTW9kZRIaLndmc2VydmljZS5TZXRGbGFzaE1vZGVSZXEaGy53ZnNl",
      "cnZpY2UuU2V0Rmxhc2hNb2RlUmVzcCIAElIKD1NldEV4cG9zdXJlTW9kZRId",
      "Lndmc2VydmljZS5TZXRFeHBvc3VyZU1vZGVSZXEaHi53ZnNlcnZpY2UuU2V0",
      "RXhwb3N1cmVNb2RlUmVzcCIAElcKE1JlYWRGYWlsZWRJbnN0YW5jZXMSIS53",
      "ZnNlcnZpY2UuUmVhZEZhaWxlZEluc3RhbmNlc1JlcRoZLndmc2VydmljZS5G",
      "YWlsZWRJbnN0YW5jZSIAMAFiBnByb3RvMw=="));
    // FromGeneratedCode parses the bytes and binds each message descriptor to its CLR type; the
    // empty array means this descriptor depends on no other file. The 25 type entries appear in
    // the same order as the MessageTypes indices 0 to 24 that the classes below read. Each name
    // array lists the CLR property names that reflection binds to that message's fields, and the
    // trailing nulls declare no oneofs, nested enums or nested message types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.Device), global::Bribetec.Device.Parser, new[]{ "Name", "Address" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.GetDevicesReq), global::Bribetec.GetDevicesReq.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.DevicesList), global::Bribetec.DevicesList.Parser, new[]{ "Devices" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.ReadDevicesReq), global::Bribetec.ReadDevicesReq.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.OpenDeviceReq), global::Bribetec.OpenDeviceReq.Parser, new[]{ "Address" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.OpenDeviceResp), global::Bribetec.OpenDeviceResp.Parser, new[]{ "InstanceId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.CloseDeviceReq), global::Bribetec.CloseDeviceReq.Parser, new[]{ "InstanceId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.CloseDeviceResp), global::Bribetec.CloseDeviceResp.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.ReadPreviewReq), global::Bribetec.ReadPreviewReq.Parser, new[]{ "InstanceId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.PreviewFrame), global::Bribetec.PreviewFrame.Parser, new[]{ "Data" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.ShootReq), global::Bribetec.ShootReq.Parser, new[]{ "InstanceId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.ShootResp), global::Bribetec.ShootResp.Parser, new[]{ "Picture" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.SetZoomReq), global::Bribetec.SetZoomReq.Parser, new[]{ "InstanceId", "Position" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.SetZoomResp), global::Bribetec.SetZoomResp.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.ReadPropertiesReq), global::Bribetec.ReadPropertiesReq.Parser, new[]{ "InstanceId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.Properties), global::Bribetec.Properties.Parser, new[]{ "ZoomPosition", "WhiteBalance", "SupportedWhiteBalance", "FlashMode", "SupportedFlashMode", "ExposureMode", "SupportedExposureMode" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.GetPropertiesReq), global::Bribetec.GetPropertiesReq.Parser, new[]{ "InstanceId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.SetWhiteBalanceReq), global::Bribetec.SetWhiteBalanceReq.Parser, new[]{ "InstanceId", "Mode" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.SetWhiteBalanceResp), global::Bribetec.SetWhiteBalanceResp.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.SetFlashModeReq), global::Bribetec.SetFlashModeReq.Parser, new[]{ "InstanceId", "Mode" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.SetFlashModeResp), global::Bribetec.SetFlashModeResp.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.SetExposureModeReq), global::Bribetec.SetExposureModeReq.Parser, new[]{ "InstanceId", "Mode" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.SetExposureModeResp), global::Bribetec.SetExposureModeResp.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.ReadFailedInstancesReq), global::Bribetec.ReadFailedInstancesReq.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bribetec.FailedInstance), global::Bribetec.FailedInstance.Parser, new[]{ "InstanceId" }, null, null, null)
        }));
  }
  #endregion

}
#region Messages
/// <summary>
/// Holds two strings: Name as field 1 and Address as field 2. Device is also the element type of
/// DevicesList.Devices, so any change to its wire form changes how that list is encoded.
/// </summary>
public sealed class Device : pb::IMessage<Device> {
  /// <summary>
  /// One parser is shared by all callers. Its factory returns a fresh empty Device for each parse,
  /// so parsed messages never share state through it.
  /// </summary>
  private static readonly pb::MessageParser<Device> _parser = new pb::MessageParser<Device>(() => new Device());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Device> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 must stay in step with the first entry registered in BribetecReflection's static
    // constructor, or reflection would see the wrong field layout for this class.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[0]; }
  }

  /// <summary>
  /// The explicit interface implementation lets code that holds only an IMessage reach the same
  /// static descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Device() {
  }

  /// <summary>
  /// Copying the two references gives a complete, independent copy because .NET strings are
  /// immutable, so a later change to either object cannot reach the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Device(Device other) : this() {
    name_ = other.name_;
    address_ = other.address_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Device Clone() {
    return new Device(this);
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string rather than null. This lets WriteTo, CalculateSize, GetHashCode and
  /// MergeFrom read Length without null checks.
  /// </summary>
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, which keeps the never-null rule the
      // Length checks rely on. To clear the field, assign the empty string instead.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "address" field.</summary>
  public const int AddressFieldNumber = 2;
  private string address_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Address {
    get { return address_; }
    set {
      address_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Device);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Device other) {
    // Null is never equal, not even to a default Device whose fields are all empty.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same reference is equal at once, without comparing fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String != compares content ordinally, so "Cam" and "cam" differ. An unset field and one set
    // to "" cannot be told apart.
    if (Name != other.Name) return false;
    if (Address != other.Address) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-empty fields, so a default Device hashes to 1. Equal
    // Devices have equal strings, so they always hash alike.
    int hash = 1;
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Address.Length != 0) hash ^= Address.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Name.Length != 0) {
      // Tag 10 is field 1 shifted left three bits, combined with wire type 2 (length-delimited): 1
      // << 3 | 2 = 10.
      output.WriteRawTag(10);
      output.WriteString(Name);
    }
    if (Address.Length != 0) {
      // Tag 18 is field 2 with wire type 2: 2 << 3 | 2 = 18.
      output.WriteRawTag(18);
      output.WriteString(Address);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Address.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Address);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Device other) {
    if (other == null) {
      return;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Address.Length != 0) {
      Address = other.Address;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unrecognised tags are skipped and not kept, including a known field number sent with an
        // unexpected wire type. Re-serializing the message therefore omits them.
        default:
          input.SkipLastField();
          break;
        case 10: {
          // ReadString decodes UTF-8 and assigns through the property, so Name stays non-null.
          Name = input.ReadString();
          break;
        }
        case 18: {
          // Field 2 arrives under tag 18 and fills Address in the same way.
          Address = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Has no fields. It serializes to zero bytes, and any two instances are equal.
/// </summary>
public sealed class GetDevicesReq : pb::IMessage<GetDevicesReq> {
  private static readonly pb::MessageParser<GetDevicesReq> _parser = new pb::MessageParser<GetDevicesReq>(() => new GetDevicesReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDevicesReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDevicesReq() {
  }

  /// <summary>
  /// There is nothing to copy because the message has no fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDevicesReq(GetDevicesReq other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDevicesReq Clone() {
    return new GetDevicesReq(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetDevicesReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDevicesReq other) {
    // Null is still unequal, even though no field could differ.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With no fields to compare, every non-null GetDevicesReq equals every other.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Always 1, which matches the rule that all instances are equal.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Nothing is written, so an encoded GetDevicesReq is an empty byte sequence.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Always 0, in agreement with WriteTo.
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDevicesReq other) {
    // A null source is ignored; otherwise there is nothing to take from it.
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Every tag falls to default and is skipped, so any well-formed input parses into the same
    // empty message.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Wraps one repeated field of Device messages as field 1. List order is kept on the wire and
/// counts for equality.
/// </summary>
public sealed class DevicesList : pb::IMessage<DevicesList> {
  private static readonly pb::MessageParser<DevicesList> _parser = new pb::MessageParser<DevicesList>(() => new DevicesList());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DevicesList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DevicesList() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DevicesList(DevicesList other) : this() {
    // RepeatedField.Clone gives the copy its own list, so adding or removing entries on one list
    // does not affect the other.
    devices_ = other.devices_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DevicesList Clone() {
    return new DevicesList(this);
  }

  /// <summary>Field number for the "devices" field.</summary>
  public const int DevicesFieldNumber = 1;
  /// <summary>
  /// A static codec shared by all instances. Tag 10 is field 1 with wire type 2, and each element
  /// is written as that tag, a length, then the Device's own bytes.
  /// </summary>
  private static readonly pb::FieldCodec<global::Bribetec.Device> _repeated_devices_codec
      = pb::FieldCodec.ForMessage(10, global::Bribetec.Device.Parser);
  /// <summary>
  /// Readonly and exposed without a setter, so callers change its contents through Add, Remove or
  /// Clear rather than replacing the list. It is never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::Bribetec.Device> devices_ = new pbc::RepeatedField<global::Bribetec.Device>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::Bribetec.Device> Devices {
    get { return devices_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DevicesList);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DevicesList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField.Equals compares count and then elements in order using Device.Equals, so the
    // same devices in a different order are not equal.
    if(!devices_.Equals(other.devices_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always folded in, even when the list is empty.
    hash ^= devices_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes one tag-length-body record per element and nothing at all for an empty list.
    devices_.WriteTo(output, _repeated_devices_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // One Device with Name "cam" has a 5-byte body, so its entry costs 1 tag byte + 1 length byte
    // + 5 = 7; two such devices give 14.
    size += devices_.CalculateSize(_repeated_devices_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DevicesList other) {
    if (other == null) {
      return;
    }
    // Appends other's entries after the current ones rather than replacing them. Merging a
    // two-device list into a one-device list gives three entries.
    devices_.Add(other.devices_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 record adds one Device parsed from its body, so entries build up in
          // arrival order and duplicates are kept.
          devices_.AddEntriesFrom(input, _repeated_devices_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Like GetDevicesReq, it has no fields and always encodes to zero bytes. The two differ only in
/// type and descriptor.
/// </summary>
public sealed class ReadDevicesReq : pb::IMessage<ReadDevicesReq> {
  private static readonly pb::MessageParser<ReadDevicesReq> _parser = new pb::MessageParser<ReadDevicesReq>(() => new ReadDevicesReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ReadDevicesReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadDevicesReq() {
  }

  /// <summary>
  /// The message has no field to copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadDevicesReq(ReadDevicesReq other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadDevicesReq Clone() {
    return new ReadDevicesReq(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ReadDevicesReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ReadDevicesReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Every non-null ReadDevicesReq equals every other.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Constant, because no field can vary it.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// The encoded body is always empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Zero, to match the empty WriteTo.
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ReadDevicesReq other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Any incoming field is skipped and dropped.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Carries one string, Address, as field 1.
/// </summary>
public sealed class OpenDeviceReq : pb::IMessage<OpenDeviceReq> {
  private static readonly pb::MessageParser<OpenDeviceReq> _parser = new pb::MessageParser<OpenDeviceReq>(() => new OpenDeviceReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<OpenDeviceReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OpenDeviceReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OpenDeviceReq(OpenDeviceReq other) : this() {
    // Sharing the immutable string is enough for an independent copy.
    address_ = other.address_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OpenDeviceReq Clone() {
    return new OpenDeviceReq(this);
  }

  /// <summary>Field number for the "address" field.</summary>
  public const int AddressFieldNumber = 1;
  /// <summary>
  /// Defaults to the empty string, so an unset Address is never written.
  /// </summary>
  private string address_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Address {
    get { return address_; }
    set {
      // Null is refused with ArgumentNullException.
      address_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as OpenDeviceReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(OpenDeviceReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality rests on an ordinal comparison of the single field.
    if (Address != other.Address) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A default OpenDeviceReq hashes to 1.
    if (Address.Length != 0) hash ^= Address.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Address.Length != 0) {
      // Here Address is field 1, so its tag is 10 rather than the 18 it has inside Device. The two
      // messages do not share field numbers.
      output.WriteRawTag(10);
      output.WriteString(Address);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Address.Length != 0) {
      // An Address of 12 ASCII characters costs 1 tag byte + 1 length byte + 12 = 14 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Address);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(OpenDeviceReq other) {
    if (other == null) {
      return;
    }
    // Only a non-empty Address overwrites, so merging from a default OpenDeviceReq changes
    // nothing.
    if (other.Address.Length != 0) {
      Address = other.Address;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // If field 1 repeats in the input, the last occurrence wins.
          Address = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries a single InstanceId string as field 1.
/// </summary>
public sealed class OpenDeviceResp : pb::IMessage<OpenDeviceResp> {
  private static readonly pb::MessageParser<OpenDeviceResp> _parser = new pb::MessageParser<OpenDeviceResp>(() => new OpenDeviceResp());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<OpenDeviceResp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OpenDeviceResp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OpenDeviceResp(OpenDeviceResp other) : this() {
    // The string reference is shared; strings are immutable, so the copy is independent.
    instanceId_ = other.instanceId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OpenDeviceResp Clone() {
    return new OpenDeviceResp(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  /// <summary>
  /// Empty until set, and an empty InstanceId is omitted when writing.
  /// </summary>
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      // Setting null throws ArgumentNullException instead of storing it.
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as OpenDeviceResp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(OpenDeviceResp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Instances are equal when their InstanceId strings match ordinally.
    if (InstanceId != other.InstanceId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // XORs into the starting 1 only when the id is non-empty.
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      // Tag 10 marks field 1 as a length-delimited value.
      output.WriteRawTag(10);
      output.WriteString(InstanceId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      // An InstanceId of 36 ASCII characters gives 1 + 1 + 36 = 38 bytes, because any length under
      // 128 fits in one varint byte.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(OpenDeviceResp other) {
    if (other == null) {
      return;
    }
    // An empty source id leaves this one unchanged.
    if (other.InstanceId.Length != 0) {
      InstanceId = other.InstanceId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Later duplicates of field 1 overwrite earlier ones.
          InstanceId = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries only an InstanceId string as field 1, with the same encoding as OpenDeviceResp. The two
/// differ only by type and descriptor.
/// </summary>
public sealed class CloseDeviceReq : pb::IMessage<CloseDeviceReq> {
  private static readonly pb::MessageParser<CloseDeviceReq> _parser = new pb::MessageParser<CloseDeviceReq>(() => new CloseDeviceReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CloseDeviceReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CloseDeviceReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CloseDeviceReq(CloseDeviceReq other) : this() {
    // Copies the immutable string reference.
    instanceId_ = other.instanceId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CloseDeviceReq Clone() {
    return new CloseDeviceReq(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      // Null is rejected, which keeps the Length checks below valid.
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CloseDeviceReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CloseDeviceReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The only field decides equality.
    if (InstanceId != other.InstanceId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A default instance hashes to 1.
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      output.WriteRawTag(10);
      // WriteString emits the length varint and then the UTF-8 bytes.
      output.WriteString(InstanceId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      // A 200-character ASCII id needs a two-byte length varint because 200 ≥ 128, so the total is
      // 1 + 2 + 200 = 203 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CloseDeviceReq other) {
    if (other == null) {
      return;
    }
    // Merging from a source with an empty id is a no-op.
    if (other.InstanceId.Length != 0) {
      InstanceId = other.InstanceId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Assigns through the setter, so the stored value is never null.
          InstanceId = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Has no fields and encodes to zero bytes; all instances are equal.
/// </summary>
public sealed class CloseDeviceResp : pb::IMessage<CloseDeviceResp> {
  private static readonly pb::MessageParser<CloseDeviceResp> _parser = new pb::MessageParser<CloseDeviceResp>(() => new CloseDeviceResp());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CloseDeviceResp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CloseDeviceResp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CloseDeviceResp(CloseDeviceResp other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CloseDeviceResp Clone() {
    return new CloseDeviceResp(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CloseDeviceResp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CloseDeviceResp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // No field can differ, so any non-null instance is equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Always 0.
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CloseDeviceResp other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // The loop consumes and skips whatever fields arrive.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Holds one InstanceId string as field 1.
/// </summary>
public sealed class ReadPreviewReq : pb::IMessage<ReadPreviewReq> {
  private static readonly pb::MessageParser<ReadPreviewReq> _parser = new pb::MessageParser<ReadPreviewReq>(() => new ReadPreviewReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ReadPreviewReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadPreviewReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadPreviewReq(ReadPreviewReq other) : this() {
    // Shares the immutable string.
    instanceId_ = other.instanceId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadPreviewReq Clone() {
    return new ReadPreviewReq(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      // Null throws ArgumentNullException.
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ReadPreviewReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ReadPreviewReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the one string ordinally.
    if (InstanceId != other.InstanceId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An empty id leaves the hash at 1.
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      // Writes tag 10, and only when the id is non-empty.
      output.WriteRawTag(10);
      output.WriteString(InstanceId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      // The id "a1" costs 1 tag byte + 1 length byte + 2 = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ReadPreviewReq other) {
    if (other == null) {
      return;
    }
    // Only a non-empty id replaces the current one.
    if (other.InstanceId.Length != 0) {
      InstanceId = other.InstanceId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // The last field-1 record in the input wins.
          InstanceId = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds one bytes field, Data, as field 1. Nothing in this class inspects the payload.
/// </summary>
public sealed class PreviewFrame : pb::IMessage<PreviewFrame> {
  private static readonly pb::MessageParser<PreviewFrame> _parser = new pb::MessageParser<PreviewFrame>(() => new PreviewFrame());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PreviewFrame> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PreviewFrame() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PreviewFrame(PreviewFrame other) : this() {
    // ByteString is immutable, so sharing the reference gives an independent copy without
    // duplicating the payload.
    data_ = other.data_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PreviewFrame Clone() {
    return new PreviewFrame(this);
  }

  /// <summary>Field number for the "data" field.</summary>
  public const int DataFieldNumber = 1;
  /// <summary>
  /// Defaults to ByteString.Empty, so Data is never null and Length can always be read.
  /// </summary>
  private pb::ByteString data_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString Data {
    get { return data_; }
    set {
      // Null is rejected with ArgumentNullException. Use ByteString.Empty to clear the field.
      data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PreviewFrame);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PreviewFrame other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString overloads != to compare contents, so two frames holding identical bytes in
    // different objects are equal.
    if (Data != other.Data) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Empty data leaves the hash at 1.
    if (Data.Length != 0) hash ^= Data.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Data.Length != 0) {
      output.WriteRawTag(10);
      // WriteBytes writes the length varint and then the raw bytes after tag 10.
      output.WriteBytes(Data);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Data.Length != 0) {
      // A 300-byte frame costs 1 tag byte + 2 length bytes (300 needs two varint bytes) + 300 =
      // 303 bytes.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PreviewFrame other) {
    if (other == null) {
      return;
    }
    if (other.Data.Length != 0) {
      // Empty Data in the source leaves the current Data unchanged.
      Data = other.Data;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Reads the length-delimited payload as a ByteString. A second field-1 record replaces
          // the first rather than being joined to it.
          Data = input.ReadBytes();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries one InstanceId string as field 1, with the same layout as ReadPreviewReq under its own
/// descriptor.
/// </summary>
public sealed class ShootReq : pb::IMessage<ShootReq> {
  private static readonly pb::MessageParser<ShootReq> _parser = new pb::MessageParser<ShootReq>(() => new ShootReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ShootReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 10 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ShootReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ShootReq(ShootReq other) : this() {
    // Copies the immutable id reference.
    instanceId_ = other.instanceId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ShootReq Clone() {
    return new ShootReq(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      // Null is refused.
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ShootReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ShootReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The one field decides equality.
    if (InstanceId != other.InstanceId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A default ShootReq hashes to 1.
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      output.WriteRawTag(10);
      // Written only when non-empty, under tag 10.
      output.WriteString(InstanceId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      // An id of 6 ASCII characters gives 1 + 1 + 6 = 8 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ShootReq other) {
    if (other == null) {
      return;
    }
    if (other.InstanceId.Length != 0) {
      // Merging cannot clear the id, because empty values are ignored.
      InstanceId = other.InstanceId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // The last occurrence of field 1 wins.
          InstanceId = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries one bytes field, Picture, as field 1. The bytes are passed through without inspection.
/// </summary>
public sealed class ShootResp : pb::IMessage<ShootResp> {
  private static readonly pb::MessageParser<ShootResp> _parser = new pb::MessageParser<ShootResp>(() => new ShootResp());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ShootResp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 11 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ShootResp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ShootResp(ShootResp other) : this() {
    // The immutable ByteString is shared rather than duplicated.
    picture_ = other.picture_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ShootResp Clone() {
    return new ShootResp(this);
  }

  /// <summary>Field number for the "picture" field.</summary>
  public const int PictureFieldNumber = 1;
  /// <summary>
  /// Starts as ByteString.Empty, so an unset Picture is never written.
  /// </summary>
  private pb::ByteString picture_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString Picture {
    get { return picture_; }
    set {
      // Null throws ArgumentNullException.
      picture_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ShootResp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ShootResp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the contents of the two ByteStrings, not their references.
    if (Picture != other.Picture) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An empty Picture does not change the hash.
    if (Picture.Length != 0) hash ^= Picture.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Picture.Length != 0) {
      output.WriteRawTag(10);
      // Tag 10, then the length varint, then the raw bytes.
      output.WriteBytes(Picture);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Picture.Length != 0) {
      // A 100,000-byte picture needs a 3-byte length varint, because 100,000 lies between 16,384
      // and 2,097,151. The total is 1 + 3 + 100,000 = 100,004 bytes.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Picture);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ShootResp other) {
    if (other == null) {
      return;
    }
    if (other.Picture.Length != 0) {
      // An empty source Picture leaves this one as it is.
      Picture = other.Picture;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // A repeated field-1 record replaces the earlier Picture.
          Picture = input.ReadBytes();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries an InstanceId string as field 1 and an unsigned 32-bit Position as field 2, which is
/// encoded as a varint.
/// </summary>
public sealed class SetZoomReq : pb::IMessage<SetZoomReq> {
  private static readonly pb::MessageParser<SetZoomReq> _parser = new pb::MessageParser<SetZoomReq>(() => new SetZoomReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SetZoomReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 12 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetZoomReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetZoomReq(SetZoomReq other) : this() {
    instanceId_ = other.instanceId_;
    // Position is a value type, so assignment copies it.
    position_ = other.position_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetZoomReq Clone() {
    return new SetZoomReq(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  /// <summary>
  /// Empty by default and omitted from the output while empty.
  /// </summary>
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "position" field.</summary>
  public const int PositionFieldNumber = 2;
  /// <summary>
  /// Defaults to 0, and a Position of 0 looks the same on the wire as an unset one.
  /// </summary>
  private uint position_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Position {
    get { return position_; }
    set {
      // A value type cannot be null, so there is no precondition check.
      position_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SetZoomReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SetZoomReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (InstanceId != other.InstanceId) return false;
    // Numeric comparison; both fields must match.
    if (Position != other.Position) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    // A zero Position is skipped, so a default SetZoomReq hashes to 1.
    if (Position != 0) hash ^= Position.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      // Tag 10 for the field-1 string.
      output.WriteRawTag(10);
      output.WriteString(InstanceId);
    }
    if (Position != 0) {
      // Tag 16 is field 2 with wire type 0 (varint): 2 << 3 | 0 = 16.
      output.WriteRawTag(16);
      // WriteUInt32 stores seven bits per byte, so small positions take one byte.
      output.WriteUInt32(Position);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    if (Position != 0) {
      // Position 5 costs 1 + 1 = 2 bytes, Position 300 costs 1 + 2 = 3, and uint.MaxValue costs 1
      // + 5 = 6.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Position);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SetZoomReq other) {
    if (other == null) {
      return;
    }
    if (other.InstanceId.Length != 0) {
      InstanceId = other.InstanceId;
    }
    // Merging can never set Position back to 0, because a zero source value is skipped.
    if (other.Position != 0) {
      Position = other.Position;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          InstanceId = input.ReadString();
          break;
        }
        case 16: {
          // Only tag 16 reaches this case. If field 2 arrives with another wire type, the tag
          // differs and the default case skips the value.
          Position = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Has no fields, always encodes to zero bytes, and all instances are equal.
/// </summary>
public sealed class SetZoomResp : pb::IMessage<SetZoomResp> {
  private static readonly pb::MessageParser<SetZoomResp> _parser = new pb::MessageParser<SetZoomResp>(() => new SetZoomResp());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SetZoomResp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 13 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetZoomResp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetZoomResp(SetZoomResp other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetZoomResp Clone() {
    return new SetZoomResp(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SetZoomResp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SetZoomResp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // No field can make two instances differ.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Empty body.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SetZoomResp other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Skips every incoming field.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Holds one InstanceId string as field 1.
/// </summary>
public sealed class ReadPropertiesReq : pb::IMessage<ReadPropertiesReq> {
  private static readonly pb::MessageParser<ReadPropertiesReq> _parser = new pb::MessageParser<ReadPropertiesReq>(() => new ReadPropertiesReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ReadPropertiesReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 14 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadPropertiesReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadPropertiesReq(ReadPropertiesReq other) : this() {
    // Copies the immutable string reference.
    instanceId_ = other.instanceId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadPropertiesReq Clone() {
    return new ReadPropertiesReq(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      // Null is rejected with ArgumentNullException.
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ReadPropertiesReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ReadPropertiesReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equal when the ids match ordinally.
    if (InstanceId != other.InstanceId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A default instance hashes to 1.
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      output.WriteRawTag(10);
      // Written only when non-empty.
      output.WriteString(InstanceId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      // An id of 10 ASCII characters costs 1 + 1 + 10 = 12 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ReadPropertiesReq other) {
    if (other == null) {
      return;
    }
    if (other.InstanceId.Length != 0) {
      // An empty source id is ignored.
      InstanceId = other.InstanceId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Later duplicates overwrite earlier ones.
          InstanceId = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Groups an unsigned ZoomPosition (field 1) with three pairs of fields: a single string followed
/// by a repeated string list, as fields 2/3, 4/5 and 6/7. When parsing, the single fields keep the
/// last value received, while the lists keep every entry in arrival order.
/// </summary>
public sealed class Properties : pb::IMessage<Properties> {
  private static readonly pb::MessageParser<Properties> _parser = new pb::MessageParser<Properties>(() => new Properties());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Properties> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 15 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Properties() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Properties(Properties other) : this() {
    // Single fields are copied directly, and each list is cloned, so the copy's lists can be
    // changed without affecting this message.
    zoomPosition_ = other.zoomPosition_;
    whiteBalance_ = other.whiteBalance_;
    supportedWhiteBalance_ = other.supportedWhiteBalance_.Clone();
    flashMode_ = other.flashMode_;
    supportedFlashMode_ = other.supportedFlashMode_.Clone();
    exposureMode_ = other.exposureMode_;
    supportedExposureMode_ = other.supportedExposureMode_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Properties Clone() {
    return new Properties(this);
  }

  /// <summary>Field number for the "zoomPosition" field.</summary>
  public const int ZoomPositionFieldNumber = 1;
  /// <summary>
  /// Defaults to 0, and 0 is never written.
  /// </summary>
  private uint zoomPosition_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint ZoomPosition {
    get { return zoomPosition_; }
    set {
      zoomPosition_ = value;
    }
  }

  /// <summary>Field number for the "whiteBalance" field.</summary>
  public const int WhiteBalanceFieldNumber = 2;
  /// <summary>
  /// Empty by default; an empty value is omitted from the output.
  /// </summary>
  private string whiteBalance_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string WhiteBalance {
    get { return whiteBalance_; }
    set {
      // Null is rejected here and in the other string setters of this class.
      whiteBalance_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "supportedWhiteBalance" field.</summary>
  public const int SupportedWhiteBalanceFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 with wire type 2: 3 &lt;&lt; 3 | 2 = 26.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_supportedWhiteBalance_codec
      = pb::FieldCodec.ForString(26);
  /// <summary>
  /// Readonly and never null. Callers edit the contents rather than replacing the list.
  /// </summary>
  private readonly pbc::RepeatedField<string> supportedWhiteBalance_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<string> SupportedWhiteBalance {
    get { return supportedWhiteBalance_; }
  }

  /// <summary>Field number for the "flashMode" field.</summary>
  public const int FlashModeFieldNumber = 4;
  private string flashMode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string FlashMode {
    get { return flashMode_; }
    set {
      flashMode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "supportedFlashMode" field.</summary>
  public const int SupportedFlashModeFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2: 5 &lt;&lt; 3 | 2 = 42.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_supportedFlashMode_codec
      = pb::FieldCodec.ForString(42);
  /// <summary>
  /// Same ownership rule as the other lists: contents can change, but the instance is fixed.
  /// </summary>
  private readonly pbc::RepeatedField<string> supportedFlashMode_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<string> SupportedFlashMode {
    get { return supportedFlashMode_; }
  }

  /// <summary>Field number for the "exposureMode" field.</summary>
  public const int ExposureModeFieldNumber = 6;
  private string exposureMode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ExposureMode {
    get { return exposureMode_; }
    set {
      exposureMode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "supportedExposureMode" field.</summary>
  public const int SupportedExposureModeFieldNumber = 7;
  /// <summary>
  /// Tag 58 is field 7 with wire type 2: 7 &lt;&lt; 3 | 2 = 58.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_supportedExposureMode_codec
      = pb::FieldCodec.ForString(58);
  /// <summary>
  /// The third readonly list; never null.
  /// </summary>
  private readonly pbc::RepeatedField<string> supportedExposureMode_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<string> SupportedExposureMode {
    get { return supportedExposureMode_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Properties);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Properties other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Checks each field in declaration order and returns false at the first difference.
    if (ZoomPosition != other.ZoomPosition) return false;
    if (WhiteBalance != other.WhiteBalance) return false;
    // Lists compare element by element in order, so ["a","b"] and ["b","a"] are not equal.
    if(!supportedWhiteBalance_.Equals(other.supportedWhiteBalance_)) return false;
    if (FlashMode != other.FlashMode) return false;
    if(!supportedFlashMode_.Equals(other.supportedFlashMode_)) return false;
    if (ExposureMode != other.ExposureMode) return false;
    if(!supportedExposureMode_.Equals(other.supportedExposureMode_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Zero and empty single fields are skipped, but the lists below are always folded in.
    if (ZoomPosition != 0) hash ^= ZoomPosition.GetHashCode();
    if (WhiteBalance.Length != 0) hash ^= WhiteBalance.GetHashCode();
    // The list hash is XORed in whether or not the list is empty.
    hash ^= supportedWhiteBalance_.GetHashCode();
    if (FlashMode.Length != 0) hash ^= FlashMode.GetHashCode();
    hash ^= supportedFlashMode_.GetHashCode();
    if (ExposureMode.Length != 0) hash ^= ExposureMode.GetHashCode();
    hash ^= supportedExposureMode_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes in ascending field-number order, so each single string is followed by its own list.
    if (ZoomPosition != 0) {
      // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8.
      output.WriteRawTag(8);
      output.WriteUInt32(ZoomPosition);
    }
    if (WhiteBalance.Length != 0) {
      // Tag 18 for the field-2 string.
      output.WriteRawTag(18);
      output.WriteString(WhiteBalance);
    }
    // Each element gets its own tag-26 record, including an empty string in the list. An empty
    // list writes nothing.
    supportedWhiteBalance_.WriteTo(output, _repeated_supportedWhiteBalance_codec);
    if (FlashMode.Length != 0) {
      // Tag 34 is field 4 with wire type 2.
      output.WriteRawTag(34);
      output.WriteString(FlashMode);
    }
    supportedFlashMode_.WriteTo(output, _repeated_supportedFlashMode_codec);
    if (ExposureMode.Length != 0) {
      // Tag 50 is field 6 with wire type 2.
      output.WriteRawTag(50);
      output.WriteString(ExposureMode);
    }
    supportedExposureMode_.WriteTo(output, _repeated_supportedExposureMode_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Worked case: ZoomPosition 3, WhiteBalance "x", SupportedWhiteBalance ["x","y"], everything
    // else empty. The total is 2 + 3 + (3 + 3) = 11 bytes.
    int size = 0;
    if (ZoomPosition != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ZoomPosition);
    }
    if (WhiteBalance.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(WhiteBalance);
    }
    // For a list, the codec adds a tag byte, a length varint and the bytes for each element:
    // ["a","bc"] gives (1 + 1 + 1) + (1 + 1 + 2) = 7.
    size += supportedWhiteBalance_.CalculateSize(_repeated_supportedWhiteBalance_codec);
    if (FlashMode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FlashMode);
    }
    size += supportedFlashMode_.CalculateSize(_repeated_supportedFlashMode_codec);
    if (ExposureMode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ExposureMode);
    }
    // Summing in write order keeps this total equal to what WriteTo emits.
    size += supportedExposureMode_.CalculateSize(_repeated_supportedExposureMode_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Properties other) {
    if (other == null) {
      return;
    }
    // A zero ZoomPosition in the source does not overwrite a non-zero one here.
    if (other.ZoomPosition != 0) {
      ZoomPosition = other.ZoomPosition;
    }
    if (other.WhiteBalance.Length != 0) {
      WhiteBalance = other.WhiteBalance;
    }
    // Appends without removing duplicates: merging ["a"] into ["a"] gives ["a","a"].
    supportedWhiteBalance_.Add(other.supportedWhiteBalance_);
    if (other.FlashMode.Length != 0) {
      FlashMode = other.FlashMode;
    }
    // The same append rule applies to the field-5 list.
    supportedFlashMode_.Add(other.supportedFlashMode_);
    if (other.ExposureMode.Length != 0) {
      ExposureMode = other.ExposureMode;
    }
    // And to the field-7 list.
    supportedExposureMode_.Add(other.supportedExposureMode_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // ReadUInt32 reads the field-1 varint, and a later occurrence overwrites an earlier one.
          ZoomPosition = input.ReadUInt32();
          break;
        }
        case 18: {
          WhiteBalance = input.ReadString();
          break;
        }
        case 26: {
          // Each tag-26 record appends one string, so a list spread over many records rebuilds in
          // order.
          supportedWhiteBalance_.AddEntriesFrom(input, _repeated_supportedWhiteBalance_codec);
          break;
        }
        case 34: {
          // Field 4, single string; the last value received wins.
          FlashMode = input.ReadString();
          break;
        }
        case 42: {
          // Tag 42 records append to the field-5 list.
          supportedFlashMode_.AddEntriesFrom(input, _repeated_supportedFlashMode_codec);
          break;
        }
        case 50: {
          // Field 6, single string.
          ExposureMode = input.ReadString();
          break;
        }
        case 58: {
          // Tag 58 records append to the field-7 list. Any other tag falls to the default case and
          // is skipped.
          supportedExposureMode_.AddEntriesFrom(input, _repeated_supportedExposureMode_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Has the same single-InstanceId layout as ReadPropertiesReq but is a separate type with its own
/// descriptor.
/// </summary>
public sealed class GetPropertiesReq : pb::IMessage<GetPropertiesReq> {
  private static readonly pb::MessageParser<GetPropertiesReq> _parser = new pb::MessageParser<GetPropertiesReq>(() => new GetPropertiesReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetPropertiesReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 16 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetPropertiesReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetPropertiesReq(GetPropertiesReq other) : this() {
    // Copies the immutable string reference.
    instanceId_ = other.instanceId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetPropertiesReq Clone() {
    return new GetPropertiesReq(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      // Null throws ArgumentNullException.
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetPropertiesReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetPropertiesReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The one field decides equality.
    if (InstanceId != other.InstanceId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A default instance hashes to 1.
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      // Tag 10, and only when the id is non-empty.
      output.WriteRawTag(10);
      output.WriteString(InstanceId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      // An empty id adds nothing, so a default message has size 0.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetPropertiesReq other) {
    if (other == null) {
      return;
    }
    // Merging cannot clear the id.
    if (other.InstanceId.Length != 0) {
      InstanceId = other.InstanceId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // The last field-1 record wins.
          InstanceId = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries two strings, InstanceId as field 1 and Mode as field 2. Nothing here checks Mode against
/// a set of allowed values.
/// </summary>
public sealed class SetWhiteBalanceReq : pb::IMessage<SetWhiteBalanceReq> {
  private static readonly pb::MessageParser<SetWhiteBalanceReq> _parser = new pb::MessageParser<SetWhiteBalanceReq>(() => new SetWhiteBalanceReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SetWhiteBalanceReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 17 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetWhiteBalanceReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetWhiteBalanceReq(SetWhiteBalanceReq other) : this() {
    // Both fields are immutable strings, so copying the references is enough.
    instanceId_ = other.instanceId_;
    mode_ = other.mode_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetWhiteBalanceReq Clone() {
    return new SetWhiteBalanceReq(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "mode" field.</summary>
  public const int ModeFieldNumber = 2;
  /// <summary>
  /// Mode is empty by default and omitted while empty.
  /// </summary>
  private string mode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Mode {
    get { return mode_; }
    set {
      // Null is refused with ArgumentNullException.
      mode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SetWhiteBalanceReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SetWhiteBalanceReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (InstanceId != other.InstanceId) return false;
    // Both strings must match ordinally for the messages to be equal.
    if (Mode != other.Mode) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    // Each non-empty field is XORed into the starting 1.
    if (Mode.Length != 0) hash ^= Mode.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      output.WriteRawTag(10);
      // Tag 10 for InstanceId.
      output.WriteString(InstanceId);
    }
    if (Mode.Length != 0) {
      // Tag 18 is field 2 with wire type 2, whereas the field-2 Position in SetZoomReq uses tag 16
      // because it is a varint.
      output.WriteRawTag(18);
      output.WriteString(Mode);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    if (Mode.Length != 0) {
      // InstanceId "i1" and Mode "m" give (1 + 1 + 2) + (1 + 1 + 1) = 7 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Mode);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SetWhiteBalanceReq other) {
    if (other == null) {
      return;
    }
    if (other.InstanceId.Length != 0) {
      InstanceId = other.InstanceId;
    }
    // Only a non-empty source Mode replaces the current one.
    if (other.Mode.Length != 0) {
      Mode = other.Mode;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          InstanceId = input.ReadString();
          break;
        }
        case 18: {
          // A repeated field-2 record replaces Mode; other tags are skipped.
          Mode = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Has no fields and always encodes to zero bytes.
/// </summary>
public sealed class SetWhiteBalanceResp : pb::IMessage<SetWhiteBalanceResp> {
  private static readonly pb::MessageParser<SetWhiteBalanceResp> _parser = new pb::MessageParser<SetWhiteBalanceResp>(() => new SetWhiteBalanceResp());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SetWhiteBalanceResp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 18 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetWhiteBalanceResp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetWhiteBalanceResp(SetWhiteBalanceResp other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetWhiteBalanceResp Clone() {
    return new SetWhiteBalanceResp(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SetWhiteBalanceResp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SetWhiteBalanceResp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // All non-null instances are equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SetWhiteBalanceResp other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Skips all incoming fields.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Has the same two-string layout as SetWhiteBalanceReq: InstanceId as field 1 and Mode as field 2.
/// </summary>
public sealed class SetFlashModeReq : pb::IMessage<SetFlashModeReq> {
  private static readonly pb::MessageParser<SetFlashModeReq> _parser = new pb::MessageParser<SetFlashModeReq>(() => new SetFlashModeReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SetFlashModeReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 19 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetFlashModeReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetFlashModeReq(SetFlashModeReq other) : this() {
    instanceId_ = other.instanceId_;
    // Copies the immutable Mode reference.
    mode_ = other.mode_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetFlashModeReq Clone() {
    return new SetFlashModeReq(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "mode" field.</summary>
  public const int ModeFieldNumber = 2;
  /// <summary>
  /// Empty by default and therefore omitted on the wire.
  /// </summary>
  private string mode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Mode {
    get { return mode_; }
    set {
      // Null throws, so Mode.Length is always safe to read.
      mode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SetFlashModeReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SetFlashModeReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (InstanceId != other.InstanceId) return false;
    // Mode is compared ordinally, so different letter case counts as different.
    if (Mode != other.Mode) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    // An empty Mode leaves the hash unchanged.
    if (Mode.Length != 0) hash ^= Mode.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(InstanceId);
    }
    if (Mode.Length != 0) {
      // Tag 18 is the field-2 string.
      output.WriteRawTag(18);
      output.WriteString(Mode);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    if (Mode.Length != 0) {
      // A 5-character ASCII Mode adds 1 + 1 + 5 = 7 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Mode);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SetFlashModeReq other) {
    if (other == null) {
      return;
    }
    if (other.InstanceId.Length != 0) {
      InstanceId = other.InstanceId;
    }
    if (other.Mode.Length != 0) {
      // An empty source Mode is ignored.
      Mode = other.Mode;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          InstanceId = input.ReadString();
          break;
        }
        case 18: {
          // The last field-2 record wins.
          Mode = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Has no fields and always encodes to zero bytes.
/// </summary>
public sealed class SetFlashModeResp : pb::IMessage<SetFlashModeResp> {
  private static readonly pb::MessageParser<SetFlashModeResp> _parser = new pb::MessageParser<SetFlashModeResp>(() => new SetFlashModeResp());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SetFlashModeResp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 20 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetFlashModeResp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetFlashModeResp(SetFlashModeResp other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetFlashModeResp Clone() {
    return new SetFlashModeResp(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SetFlashModeResp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SetFlashModeResp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Any two non-null instances are equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SetFlashModeResp other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Every field is skipped.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Has the same InstanceId plus Mode layout as the other two-string setters, under its own
/// descriptor.
/// </summary>
public sealed class SetExposureModeReq : pb::IMessage<SetExposureModeReq> {
  private static readonly pb::MessageParser<SetExposureModeReq> _parser = new pb::MessageParser<SetExposureModeReq>(() => new SetExposureModeReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SetExposureModeReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 21 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetExposureModeReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetExposureModeReq(SetExposureModeReq other) : this() {
    instanceId_ = other.instanceId_;
    // Copies the immutable Mode reference.
    mode_ = other.mode_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetExposureModeReq Clone() {
    return new SetExposureModeReq(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "mode" field.</summary>
  public const int ModeFieldNumber = 2;
  /// <summary>
  /// Mode defaults to the empty string.
  /// </summary>
  private string mode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Mode {
    get { return mode_; }
    set {
      // Null is rejected.
      mode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SetExposureModeReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SetExposureModeReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (InstanceId != other.InstanceId) return false;
    // Both fields take part in equality.
    if (Mode != other.Mode) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    // Only non-empty fields affect the hash.
    if (Mode.Length != 0) hash ^= Mode.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(InstanceId);
    }
    if (Mode.Length != 0) {
      // Field 2 goes under tag 18, after field 1.
      output.WriteRawTag(18);
      output.WriteString(Mode);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    if (Mode.Length != 0) {
      // With both fields empty, the size is 0 and the message encodes to nothing.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Mode);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SetExposureModeReq other) {
    if (other == null) {
      return;
    }
    if (other.InstanceId.Length != 0) {
      InstanceId = other.InstanceId;
    }
    if (other.Mode.Length != 0) {
      // Merging keeps the current Mode when the source's Mode is empty.
      Mode = other.Mode;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          InstanceId = input.ReadString();
          break;
        }
        case 18: {
          // A duplicated field 2 keeps its last value.
          Mode = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Has no fields and always encodes to zero bytes.
/// </summary>
public sealed class SetExposureModeResp : pb::IMessage<SetExposureModeResp> {
  private static readonly pb::MessageParser<SetExposureModeResp> _parser = new pb::MessageParser<SetExposureModeResp>(() => new SetExposureModeResp());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SetExposureModeResp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 22 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetExposureModeResp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetExposureModeResp(SetExposureModeResp other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetExposureModeResp Clone() {
    return new SetExposureModeResp(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SetExposureModeResp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SetExposureModeResp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // All non-null instances compare equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SetExposureModeResp other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Skips whatever arrives.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Has no fields and always encodes to zero bytes.
/// </summary>
public sealed class ReadFailedInstancesReq : pb::IMessage<ReadFailedInstancesReq> {
  private static readonly pb::MessageParser<ReadFailedInstancesReq> _parser = new pb::MessageParser<ReadFailedInstancesReq>(() => new ReadFailedInstancesReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ReadFailedInstancesReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 23 in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadFailedInstancesReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadFailedInstancesReq(ReadFailedInstancesReq other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadFailedInstancesReq Clone() {
    return new ReadFailedInstancesReq(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ReadFailedInstancesReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ReadFailedInstancesReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Every non-null instance equals every other.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ReadFailedInstancesReq other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Any incoming field is skipped.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Carries one InstanceId string as field 1.
/// </summary>
public sealed class FailedInstance : pb::IMessage<FailedInstance> {
  private static readonly pb::MessageParser<FailedInstance> _parser = new pb::MessageParser<FailedInstance>(() => new FailedInstance());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<FailedInstance> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 24, the last entry in the reflection class's type list.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[24]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FailedInstance() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FailedInstance(FailedInstance other) : this() {
    // Copies the immutable string reference.
    instanceId_ = other.instanceId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FailedInstance Clone() {
    return new FailedInstance(this);
  }

  /// <summary>Field number for the "instanceId" field.</summary>
  public const int InstanceIdFieldNumber = 1;
  private string instanceId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InstanceId {
    get { return instanceId_; }
    set {
      // Null is refused with ArgumentNullException.
      instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as FailedInstance);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(FailedInstance other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality is an ordinal comparison of the id.
    if (InstanceId != other.InstanceId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A default FailedInstance hashes to 1.
    if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (InstanceId.Length != 0) {
      output.WriteRawTag(10);
      // Written under tag 10, and only when non-empty.
      output.WriteString(InstanceId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (InstanceId.Length != 0) {
      // An id of 8 ASCII characters costs 1 + 1 + 8 = 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(FailedInstance other) {
    if (other == null) {
      return;
    }
    if (other.InstanceId.Length != 0) {
      // An empty source id leaves this one unchanged.
      InstanceId = other.InstanceId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // The last field-1 record wins, and other tags are skipped.
          InstanceId = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
