#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bribetec {

/// <summary>
/// Holds the descriptor for every message in this file, built once from the serialized descriptor
/// data in the static constructor below.
/// </summary>
public static class BribetecReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before the first access to Descriptor. Each message's Descriptor property depends
  /// on it, so it must succeed before any message type can be reflected over.
  /// </summary>
  static BribetecReflection() {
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
    // The type info entries must follow the order of the message declarations in the descriptor
    // data, and each name array must follow field order. MessageTypes[n] in each class depends on
    // that order. The empty array means the file imports no other descriptors.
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
/// A discovered device, made of a name and an address. Both default to the empty string, which
/// proto3 treats as unset.
/// </summary>
public sealed class Device : pb::IMessage<Device> {
  private static readonly pb::MessageParser<Device> _parser = new pb::MessageParser<Device>(() => new Device());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Device> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 must stay in step with Device's position in the type info list above. A mismatch
    // would hand this type another message's descriptor.
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Device() {
  }

  /// <summary>
  /// Copying the references is enough because .NET strings are immutable.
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
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Name {
    get { return name_; }
    set {
      // Null is rejected with an exception, so Name is never null and the Length checks elsewhere
      // need no null guard.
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
    // A null argument, or a different type passed through Equals(object), compares unequal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Name != other.Name) return false;
    if (Address != other.Address) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Empty fields are left out so the hash agrees with the wire form, where empty strings are
    // never written. XOR makes the result independent of field order.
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
      // Tag is (field number << 3) | wire type. For field 1 with length-delimited type 2: 1 << 3 |
      // 2 = 10.
      output.WriteRawTag(10);
      output.WriteString(Name);
    }
    if (Address.Length != 0) {
      // Field 2 with wire type 2 gives 2 << 3 | 2 = 18.
      output.WriteRawTag(18);
      output.WriteString(Address);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Name.Length != 0) {
      // One tag byte suffices because both tags are below 128. ComputeStringSize adds the length
      // prefix to the UTF-8 bytes, so Name "cam" costs 1 + (1 + 3) = 5 bytes.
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
    // ReadTag returns 0 at the end of input, which ends the loop. If a field appears more than
    // once, the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags are skipped and dropped, so re-serializing does not carry them forward.
        default:
          input.SkipLastField();
          break;
        case 10: {
          Name = input.ReadString();
          break;
        }
        case 18: {
          Address = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Has no fields, so it always serializes to zero bytes, all instances are equal, and the hash is
/// always 1.
/// </summary>
public sealed class GetDevicesReq : pb::IMessage<GetDevicesReq> {
  private static readonly pb::MessageParser<GetDevicesReq> _parser = new pb::MessageParser<GetDevicesReq>(() => new GetDevicesReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDevicesReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDevicesReq() {
  }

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
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDevicesReq other) {
    if (other == null) {
      return;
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
      }
    }
  }

}

/// <summary>
/// A list of devices, sent as repeated field 1.
/// </summary>
public sealed class DevicesList : pb::IMessage<DevicesList> {
  private static readonly pb::MessageParser<DevicesList> _parser = new pb::MessageParser<DevicesList>(() => new DevicesList());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DevicesList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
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
    // Cloning keeps the copy from sharing the list with the source, so adding to or removing from
    // one does not affect the other.
    devices_ = other.devices_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DevicesList Clone() {
    return new DevicesList(this);
  }

  /// <summary>Field number for the "devices" field.</summary>
  public const int DevicesFieldNumber = 1;
  /// <summary>
  /// Each element is written as its own length-delimited record under tag 10, the same as field 1
  /// with wire type 2. Message elements are never packed.
  /// </summary>
  private static readonly pb::FieldCodec<global::Bribetec.Device> _repeated_devices_codec
      = pb::FieldCodec.ForMessage(10, global::Bribetec.Device.Parser);
  /// <summary>
  /// Read-only with no setter, so the list is never null and callers change it in place.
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
    // List equality compares element by element in order. The same devices in another order
    // compare unequal.
    if(!devices_.Equals(other.devices_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Always mixed in, even when the list is empty, so the hash depends on the list contents.
    hash ^= devices_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing, which matches proto3 handling of an unset repeated field.
    devices_.WriteTo(output, _repeated_devices_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += devices_.CalculateSize(_repeated_devices_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DevicesList other) {
    if (other == null) {
      return;
    }
    // Appends rather than replaces. Duplicate devices are kept.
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
          // Each occurrence of tag 10 adds one device. Lists split across several records in the
          // stream are joined in the order they arrive.
          devices_.AddEntriesFrom(input, _repeated_devices_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Has no fields, like GetDevicesReq, and behaves the same way: zero bytes on the wire, always
/// equal, hash 1.
/// </summary>
public sealed class ReadDevicesReq : pb::IMessage<ReadDevicesReq> {
  private static readonly pb::MessageParser<ReadDevicesReq> _parser = new pb::MessageParser<ReadDevicesReq>(() => new ReadDevicesReq());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ReadDevicesReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Bribetec.BribetecReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadDevicesReq() {
  }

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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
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

#endregion

}

#endregion Designer generated code
