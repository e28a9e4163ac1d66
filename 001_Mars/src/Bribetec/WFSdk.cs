/*
 * Declares an RPC service of thirteen methods, nine unary and four server-streaming, and gives
 * both a server base class and a client stub built on one set of static descriptors. Each message
 * type gets a marshaller that writes the message as its protobuf bytes and reads it back with that
 * type's parser. Each descriptor pairs a method name and call kind with the two marshallers it
 * needs. A server subclasses WFSdkBase, overrides handlers and registers the instance through
 * BindService, while a client wraps a channel or CallInvoker in WFSdkClient. Both sides use the
 * same descriptors, so names and message types match on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bribetec {

  /// <summary>Holder for service descriptions.</summary>
  public static class WFSdk  {
    /// <summary>
    /// The full method path is built as "/" + this name + "/" + method name, for example
    /// "/bribetec.WFSdk/Shoot". Client and server must agree on it exactly, or every call ends with
    /// an Unimplemented status instead of reaching the handler.
    /// </summary>
    static readonly string __ServiceName = "bribetec.WFSdk";

    /// <summary>
    /// Writes the request to a new byte array on send and rebuilds it on receipt through the type's
    /// static parser. Both directions are pure functions of the message, so one static instance
    /// serves every concurrent call.
    /// </summary>
    static readonly grpc::Marshaller<global::Bribetec.GetDevicesReq> __Marshaller_GetDevicesReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.GetDevicesReq.Parser.ParseFrom);
    /// <summary>
    /// DevicesList has one marshaller, and both the single-reply device query and the device stream
    /// below use it for their replies.
    /// </summary>
    static readonly grpc::Marshaller<global::Bribetec.DevicesList> __Marshaller_DevicesList = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.DevicesList.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.ReadDevicesReq> __Marshaller_ReadDevicesReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.ReadDevicesReq.Parser.ParseFrom);
    /// <summary>
    /// Open and close each have a request and a reply marshaller, so each can carry its own fields
    /// without affecting the other.
    /// </summary>
    static readonly grpc::Marshaller<global::Bribetec.OpenDeviceReq> __Marshaller_OpenDeviceReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.OpenDeviceReq.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.OpenDeviceResp> __Marshaller_OpenDeviceResp = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.OpenDeviceResp.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.CloseDeviceReq> __Marshaller_CloseDeviceReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.CloseDeviceReq.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.CloseDeviceResp> __Marshaller_CloseDeviceResp = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.CloseDeviceResp.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.ReadPreviewReq> __Marshaller_ReadPreviewReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.ReadPreviewReq.Parser.ParseFrom);
    /// <summary>
    /// The preview stream sends each PreviewFrame through this marshaller as a separate message, so
    /// every frame is serialized and parsed on its own.
    /// </summary>
    static readonly grpc::Marshaller<global::Bribetec.PreviewFrame> __Marshaller_PreviewFrame = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.PreviewFrame.Parser.ParseFrom);
    /// <summary>
    /// The shoot request and reply follow the same pattern as every other unary pair: one message
    /// in, one message out.
    /// </summary>
    static readonly grpc::Marshaller<global::Bribetec.ShootReq> __Marshaller_ShootReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.ShootReq.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.ShootResp> __Marshaller_ShootResp = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.ShootResp.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.SetZoomReq> __Marshaller_SetZoomReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.SetZoomReq.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.SetZoomResp> __Marshaller_SetZoomResp = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.SetZoomResp.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.ReadPropertiesReq> __Marshaller_ReadPropertiesReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.ReadPropertiesReq.Parser.ParseFrom);
    /// <summary>
    /// Properties is the reply type of both ReadProperties and GetProperties, so any change to that
    /// message reaches the streamed and the single reply alike.
    /// </summary>
    static readonly grpc::Marshaller<global::Bribetec.Properties> __Marshaller_Properties = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.Properties.Parser.ParseFrom);
    /// <summary>
    /// GetPropertiesReq and ReadPropertiesReq are separate request types even though they share a
    /// reply, so each call can take its own arguments.
    /// </summary>
    static readonly grpc::Marshaller<global::Bribetec.GetPropertiesReq> __Marshaller_GetPropertiesReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.GetPropertiesReq.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.SetWhiteBalanceReq> __Marshaller_SetWhiteBalanceReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.SetWhiteBalanceReq.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.SetWhiteBalanceResp> __Marshaller_SetWhiteBalanceResp = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.SetWhiteBalanceResp.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.SetFlashModeReq> __Marshaller_SetFlashModeReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.SetFlashModeReq.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.SetFlashModeResp> __Marshaller_SetFlashModeResp = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.SetFlashModeResp.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.SetExposureModeReq> __Marshaller_SetExposureModeReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.SetExposureModeReq.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Bribetec.SetExposureModeResp> __Marshaller_SetExposureModeResp = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.SetExposureModeResp.Parser.ParseFrom);
    /// <summary>
    /// The failed-instances stream has a request marshaller here and an item marshaller on the next
    /// line.
    /// </summary>
    static readonly grpc::Marshaller<global::Bribetec.ReadFailedInstancesReq> __Marshaller_ReadFailedInstancesReq = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.ReadFailedInstancesReq.Parser.ParseFrom);
    /// <summary>
    /// This is the last marshaller. All the marshallers must stay above the descriptors below,
    /// because static field initializers run in text order and a descriptor built before its
    /// marshaller would read null.
    /// </summary>
    static readonly grpc::Marshaller<global::Bribetec.FailedInstance> __Marshaller_FailedInstance = grpc::Marshallers.Create((arg) => pb::MessageExtensions.ToByteArray(arg), global::Bribetec.FailedInstance.Parser.ParseFrom);

    /// <summary>
    /// Unary: one GetDevicesReq in, one DevicesList out. The descriptor reads __ServiceName during
    /// initialization, so that field must also stay declared above it.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.GetDevicesReq, global::Bribetec.DevicesList> __Method_GetDevices = new grpc::Method<global::Bribetec.GetDevicesReq, global::Bribetec.DevicesList>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDevices",
        __Marshaller_GetDevicesReq,
        __Marshaller_DevicesList);

    /// <summary>
    /// Server-streaming with the same DevicesList reply as GetDevices. One request can produce any
    /// number of lists, and the stream ends when the server handler's task completes.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.ReadDevicesReq, global::Bribetec.DevicesList> __Method_ReadDevices = new grpc::Method<global::Bribetec.ReadDevicesReq, global::Bribetec.DevicesList>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ReadDevices",
        __Marshaller_ReadDevicesReq,
        __Marshaller_DevicesList);

    /// <summary>
    /// Unary, so the client receives exactly one OpenDeviceResp or an error status for each
    /// OpenDeviceReq.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.OpenDeviceReq, global::Bribetec.OpenDeviceResp> __Method_OpenDevice = new grpc::Method<global::Bribetec.OpenDeviceReq, global::Bribetec.OpenDeviceResp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OpenDevice",
        __Marshaller_OpenDeviceReq,
        __Marshaller_OpenDeviceResp);

    /// <summary>
    /// Unary counterpart to OpenDevice, with its own request and reply types.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.CloseDeviceReq, global::Bribetec.CloseDeviceResp> __Method_CloseDevice = new grpc::Method<global::Bribetec.CloseDeviceReq, global::Bribetec.CloseDeviceResp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CloseDevice",
        __Marshaller_CloseDeviceReq,
        __Marshaller_CloseDeviceResp);

    /// <summary>
    /// Server-streaming: one ReadPreviewReq opens a stream of PreviewFrame messages that lasts
    /// until the handler returns or the call is cancelled.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.ReadPreviewReq, global::Bribetec.PreviewFrame> __Method_ReadPreview = new grpc::Method<global::Bribetec.ReadPreviewReq, global::Bribetec.PreviewFrame>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ReadPreview",
        __Marshaller_ReadPreviewReq,
        __Marshaller_PreviewFrame);

    /// <summary>
    /// Unary: one ShootReq, one ShootResp.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.ShootReq, global::Bribetec.ShootResp> __Method_Shoot = new grpc::Method<global::Bribetec.ShootReq, global::Bribetec.ShootResp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Shoot",
        __Marshaller_ShootReq,
        __Marshaller_ShootResp);

    /// <summary>
    /// Unary setter with a dedicated reply type.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.SetZoomReq, global::Bribetec.SetZoomResp> __Method_SetZoom = new grpc::Method<global::Bribetec.SetZoomReq, global::Bribetec.SetZoomResp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetZoom",
        __Marshaller_SetZoomReq,
        __Marshaller_SetZoomResp);

    /// <summary>
    /// Server-streaming variant that returns Properties. It shares its marshaller with
    /// GetProperties but is a separate method with its own request type.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.ReadPropertiesReq, global::Bribetec.Properties> __Method_ReadProperties = new grpc::Method<global::Bribetec.ReadPropertiesReq, global::Bribetec.Properties>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ReadProperties",
        __Marshaller_ReadPropertiesReq,
        __Marshaller_Properties);

    /// <summary>
    /// Unary variant that returns a single Properties message. It differs from ReadProperties only
    /// in call kind and request type.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.GetPropertiesReq, global::Bribetec.Properties> __Method_GetProperties = new grpc::Method<global::Bribetec.GetPropertiesReq, global::Bribetec.Properties>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetProperties",
        __Marshaller_GetPropertiesReq,
        __Marshaller_Properties);

    /// <summary>
    /// Unary setter. The three setters that follow each have their own request and reply types.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.SetWhiteBalanceReq, global::Bribetec.SetWhiteBalanceResp> __Method_SetWhiteBalance = new grpc::Method<global::Bribetec.SetWhiteBalanceReq, global::Bribetec.SetWhiteBalanceResp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetWhiteBalance",
        __Marshaller_SetWhiteBalanceReq,
        __Marshaller_SetWhiteBalanceResp);

    /// <summary>
    /// Unary setter with its own reply message.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.SetFlashModeReq, global::Bribetec.SetFlashModeResp> __Method_SetFlashMode = new grpc::Method<global::Bribetec.SetFlashModeReq, global::Bribetec.SetFlashModeResp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetFlashMode",
        __Marshaller_SetFlashModeReq,
        __Marshaller_SetFlashModeResp);

    /// <summary>
    /// Unary setter with its own reply message.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.SetExposureModeReq, global::Bribetec.SetExposureModeResp> __Method_SetExposureMode = new grpc::Method<global::Bribetec.SetExposureModeReq, global::Bribetec.SetExposureModeResp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetExposureMode",
        __Marshaller_SetExposureModeReq,
        __Marshaller_SetExposureModeResp);

    /// <summary>
    /// Server-streaming: one ReadFailedInstancesReq yields FailedInstance messages one by one. This
    /// is the last descriptor, and BindService registers it last.
    /// </summary>
    static readonly grpc::Method<global::Bribetec.ReadFailedInstancesReq, global::Bribetec.FailedInstance> __Method_ReadFailedInstances = new grpc::Method<global::Bribetec.ReadFailedInstancesReq, global::Bribetec.FailedInstance>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ReadFailedInstances",
        __Marshaller_ReadFailedInstancesReq,
        __Marshaller_FailedInstance);

    /// <summary>Base class for the gRPC service.</summary>
    public abstract class WFSdkBase {
      /// <summary>
      /// Every handler in this base class throws an RpcException with status Unimplemented and no
      /// detail text, and gRPC sends that status back to the caller. A subclass answers a call only
      /// if it overrides the matching method.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bribetec.DevicesList> GetDevices(global::Bribetec.GetDevicesReq request, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// A streaming handler writes DevicesList messages to responseStream and signals the end of
      /// the stream by completing its task. Only one write may be pending at a time, so each
      /// WriteAsync must be awaited before the next.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task ReadDevices(global::Bribetec.ReadDevicesReq request, grpc::IServerStreamWriter<global::Bribetec.DevicesList> responseStream, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Overrides return the reply from the task. An RpcException thrown in the override reaches
      /// the client as that exception's status.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bribetec.OpenDeviceResp> OpenDevice(global::Bribetec.OpenDeviceReq request, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Same unary pattern as OpenDevice. Without an override, closing a device reports
      /// Unimplemented.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bribetec.CloseDeviceResp> CloseDevice(global::Bribetec.CloseDeviceReq request, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Frames written to responseStream go to the client in write order. Writes stay valid only
      /// until the returned task completes.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task ReadPreview(global::Bribetec.ReadPreviewReq request, grpc::IServerStreamWriter<global::Bribetec.PreviewFrame> responseStream, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Unary handler, so an override produces one ShootResp for each request.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bribetec.ShootResp> Shoot(global::Bribetec.ShootReq request, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Unary handler with the default Unimplemented reply.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bribetec.SetZoomResp> SetZoom(global::Bribetec.SetZoomReq request, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Streaming handler that writes Properties messages. The stream stays open while the
      /// returned task runs.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task ReadProperties(global::Bribetec.ReadPropertiesReq request, grpc::IServerStreamWriter<global::Bribetec.Properties> responseStream, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Unary handler returning a single Properties message. It is bound separately from
      /// ReadProperties, so overriding one does not implement the other.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bribetec.Properties> GetProperties(global::Bribetec.GetPropertiesReq request, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Unary setter handler. Without an override it reports Unimplemented.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bribetec.SetWhiteBalanceResp> SetWhiteBalance(global::Bribetec.SetWhiteBalanceReq request, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Unary setter handler. Without an override it reports Unimplemented.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bribetec.SetFlashModeResp> SetFlashMode(global::Bribetec.SetFlashModeReq request, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Unary setter handler. Without an override it reports Unimplemented.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bribetec.SetExposureModeResp> SetExposureMode(global::Bribetec.SetExposureModeReq request, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
      /// <summary>
      /// Streaming handler for FailedInstance items. The client's stream finishes, with this task's
      /// status, when the task completes.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task ReadFailedInstances(global::Bribetec.ReadFailedInstancesReq request, grpc::IServerStreamWriter<global::Bribetec.FailedInstance> responseStream, grpc::ServerCallContext context) { throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, "")); }
    }

    /// <summary>Client for the gRPC service.</summary>
    public class WFSdkClient : grpc::ClientBase<WFSdkClient> {
      /// <summary>Creates a new client for WFSdk</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public WFSdkClient(grpc::Channel channel) : base(channel) {
      }
      /// <summary>Creates a new client for WFSdk that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public WFSdkClient(grpc::CallInvoker callInvoker) : base(callInvoker) {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected WFSdkClient() : base() {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected WFSdkClient(ClientBaseConfiguration configuration) : base(configuration) {
      }

      /// <summary>
      /// Packs headers, deadline and token into CallOptions and forwards to the CallOptions
      /// overload. Null headers add no metadata, a null deadline sets no time limit, and the
      /// default token never cancels. Because the forward is a virtual call, a test double that
      /// overrides only the CallOptions overload also intercepts this one.
      /// </summary>
      public virtual global::Bribetec.DevicesList GetDevices(global::Bribetec.GetDevicesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return GetDevices(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Bribetec.DevicesList GetDevices(global::Bribetec.GetDevicesReq request, grpc::CallOptions options) {
        // Blocks the calling thread until the reply arrives. A non-OK status is thrown as
        // RpcException. The null host argument leaves the target to the channel or invoker.
        return CallInvoker.BlockingUnaryCall(__Method_GetDevices, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.DevicesList> GetDevicesAsync(global::Bribetec.GetDevicesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        // Async form with the same option packing as the blocking overload above it.
        return GetDevicesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.DevicesList> GetDevicesAsync(global::Bribetec.GetDevicesReq request, grpc::CallOptions options) {
        // Returns at once. Awaiting the call gives the DevicesList or throws RpcException. The
        // call object also exposes response headers and the final status, and disposing it cancels
        // the call if it is still running.
        return CallInvoker.AsyncUnaryCall(__Method_GetDevices, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Bribetec.DevicesList> ReadDevices(global::Bribetec.ReadDevicesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        // Streaming methods have no blocking form. This overload only packs the options and
        // forwards them.
        return ReadDevices(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Bribetec.DevicesList> ReadDevices(global::Bribetec.ReadDevicesReq request, grpc::CallOptions options) {
        // Starts the call and returns at once. The caller reads ResponseStream with MoveNext until
        // it returns false, and should dispose the call if it stops reading early, which cancels
        // the call.
        return CallInvoker.AsyncServerStreamingCall(__Method_ReadDevices, null, options, request);
      }
      public virtual global::Bribetec.OpenDeviceResp OpenDevice(global::Bribetec.OpenDeviceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        // Blocking form of OpenDevice. It builds CallOptions and delegates to the next overload.
        return OpenDevice(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Bribetec.OpenDeviceResp OpenDevice(global::Bribetec.OpenDeviceReq request, grpc::CallOptions options) {
        // Blocks until OpenDeviceResp arrives or throws RpcException with the server's status,
        // including Unimplemented when the server has no override.
        return CallInvoker.BlockingUnaryCall(__Method_OpenDevice, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.OpenDeviceResp> OpenDeviceAsync(global::Bribetec.OpenDeviceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OpenDeviceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.OpenDeviceResp> OpenDeviceAsync(global::Bribetec.OpenDeviceReq request, grpc::CallOptions options) {
        // Non-blocking OpenDevice that uses the same descriptor as the blocking call, so both
        // reach the same server handler.
        return CallInvoker.AsyncUnaryCall(__Method_OpenDevice, null, options, request);
      }
      public virtual global::Bribetec.CloseDeviceResp CloseDevice(global::Bribetec.CloseDeviceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return CloseDevice(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Bribetec.CloseDeviceResp CloseDevice(global::Bribetec.CloseDeviceReq request, grpc::CallOptions options) {
        // Blocking CloseDevice that follows the same rules as OpenDevice.
        return CallInvoker.BlockingUnaryCall(__Method_CloseDevice, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.CloseDeviceResp> CloseDeviceAsync(global::Bribetec.CloseDeviceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return CloseDeviceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.CloseDeviceResp> CloseDeviceAsync(global::Bribetec.CloseDeviceReq request, grpc::CallOptions options) {
        // Non-blocking CloseDevice. Errors surface when the returned call is awaited, not when it
        // starts.
        return CallInvoker.AsyncUnaryCall(__Method_CloseDevice, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Bribetec.PreviewFrame> ReadPreview(global::Bribetec.ReadPreviewReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        // Packs the options for the preview stream and forwards them.
        return ReadPreview(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Bribetec.PreviewFrame> ReadPreview(global::Bribetec.ReadPreviewReq request, grpc::CallOptions options) {
        // Returns a stream of PreviewFrame messages. The deadline in options covers the whole
        // stream, not each frame.
        return CallInvoker.AsyncServerStreamingCall(__Method_ReadPreview, null, options, request);
      }
      public virtual global::Bribetec.ShootResp Shoot(global::Bribetec.ShootReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return Shoot(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Bribetec.ShootResp Shoot(global::Bribetec.ShootReq request, grpc::CallOptions options) {
        // Blocking Shoot. The thread waits for the full ShootResp.
        return CallInvoker.BlockingUnaryCall(__Method_Shoot, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.ShootResp> ShootAsync(global::Bribetec.ShootReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return ShootAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.ShootResp> ShootAsync(global::Bribetec.ShootReq request, grpc::CallOptions options) {
        // Non-blocking Shoot. The returned call carries the ShootResp once it completes.
        return CallInvoker.AsyncUnaryCall(__Method_Shoot, null, options, request);
      }
      public virtual global::Bribetec.SetZoomResp SetZoom(global::Bribetec.SetZoomReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return SetZoom(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Bribetec.SetZoomResp SetZoom(global::Bribetec.SetZoomReq request, grpc::CallOptions options) {
        // Blocking SetZoom. It throws RpcException on a non-OK status.
        return CallInvoker.BlockingUnaryCall(__Method_SetZoom, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.SetZoomResp> SetZoomAsync(global::Bribetec.SetZoomReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return SetZoomAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.SetZoomResp> SetZoomAsync(global::Bribetec.SetZoomReq request, grpc::CallOptions options) {
        // Non-blocking SetZoom through the same descriptor.
        return CallInvoker.AsyncUnaryCall(__Method_SetZoom, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Bribetec.Properties> ReadProperties(global::Bribetec.ReadPropertiesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        // Packs the options for the Properties stream and forwards them.
        return ReadProperties(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Bribetec.Properties> ReadProperties(global::Bribetec.ReadPropertiesReq request, grpc::CallOptions options) {
        // Streams Properties messages. The caller must keep reading or dispose the call to release
        // it.
        return CallInvoker.AsyncServerStreamingCall(__Method_ReadProperties, null, options, request);
      }
      public virtual global::Bribetec.Properties GetProperties(global::Bribetec.GetPropertiesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return GetProperties(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Bribetec.Properties GetProperties(global::Bribetec.GetPropertiesReq request, grpc::CallOptions options) {
        // Blocking GetProperties. It returns one Properties message, unlike the stream from
        // ReadProperties.
        return CallInvoker.BlockingUnaryCall(__Method_GetProperties, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.Properties> GetPropertiesAsync(global::Bribetec.GetPropertiesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return GetPropertiesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.Properties> GetPropertiesAsync(global::Bribetec.GetPropertiesReq request, grpc::CallOptions options) {
        // Non-blocking GetProperties. Awaiting it gives the same message type as each
        // ReadProperties item.
        return CallInvoker.AsyncUnaryCall(__Method_GetProperties, null, options, request);
      }
      public virtual global::Bribetec.SetWhiteBalanceResp SetWhiteBalance(global::Bribetec.SetWhiteBalanceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return SetWhiteBalance(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Bribetec.SetWhiteBalanceResp SetWhiteBalance(global::Bribetec.SetWhiteBalanceReq request, grpc::CallOptions options) {
        // Blocking white-balance setter.
        return CallInvoker.BlockingUnaryCall(__Method_SetWhiteBalance, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.SetWhiteBalanceResp> SetWhiteBalanceAsync(global::Bribetec.SetWhiteBalanceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return SetWhiteBalanceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.SetWhiteBalanceResp> SetWhiteBalanceAsync(global::Bribetec.SetWhiteBalanceReq request, grpc::CallOptions options) {
        // Non-blocking white-balance setter.
        return CallInvoker.AsyncUnaryCall(__Method_SetWhiteBalance, null, options, request);
      }
      public virtual global::Bribetec.SetFlashModeResp SetFlashMode(global::Bribetec.SetFlashModeReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return SetFlashMode(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Bribetec.SetFlashModeResp SetFlashMode(global::Bribetec.SetFlashModeReq request, grpc::CallOptions options) {
        // Blocking flash-mode setter.
        return CallInvoker.BlockingUnaryCall(__Method_SetFlashMode, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.SetFlashModeResp> SetFlashModeAsync(global::Bribetec.SetFlashModeReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return SetFlashModeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.SetFlashModeResp> SetFlashModeAsync(global::Bribetec.SetFlashModeReq request, grpc::CallOptions options) {
        // Non-blocking flash-mode setter.
        return CallInvoker.AsyncUnaryCall(__Method_SetFlashMode, null, options, request);
      }
      public virtual global::Bribetec.SetExposureModeResp SetExposureMode(global::Bribetec.SetExposureModeReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return SetExposureMode(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Bribetec.SetExposureModeResp SetExposureMode(global::Bribetec.SetExposureModeReq request, grpc::CallOptions options) {
        // Blocking exposure-mode setter.
        return CallInvoker.BlockingUnaryCall(__Method_SetExposureMode, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.SetExposureModeResp> SetExposureModeAsync(global::Bribetec.SetExposureModeReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return SetExposureModeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Bribetec.SetExposureModeResp> SetExposureModeAsync(global::Bribetec.SetExposureModeReq request, grpc::CallOptions options) {
        // Non-blocking exposure-mode setter.
        return CallInvoker.AsyncUnaryCall(__Method_SetExposureMode, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Bribetec.FailedInstance> ReadFailedInstances(global::Bribetec.ReadFailedInstancesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        // Packs the options for the failed-instances stream and forwards them.
        return ReadFailedInstances(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Bribetec.FailedInstance> ReadFailedInstances(global::Bribetec.ReadFailedInstancesReq request, grpc::CallOptions options) {
        // Streams FailedInstance messages. An empty stream that ends with OK status means the
        // server sent none.
        return CallInvoker.AsyncServerStreamingCall(__Method_ReadFailedInstances, null, options, request);
      }
      /// <summary>
      /// ClientBase calls this to build a reconfigured copy of the client, for example one with a
      /// different host. It returns a plain WFSdkClient, so a subclass that does not override it
      /// gets base-class copies.
      /// </summary>
      protected override WFSdkClient NewInstance(ClientBaseConfiguration configuration) {
        return new WFSdkClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(WFSdkBase serviceImpl) {
      // Binds each descriptor to the matching handler on serviceImpl, choosing the unary or
      // server-streaming delegate from the descriptor's type. The delegates target virtual
      // methods, so the subclass overrides are what run, and any handler left unoverridden answers
      // Unimplemented. A null serviceImpl throws NullReferenceException while the first delegate
      // is created. A descriptor not listed here cannot be reached on the server even though
      // clients can still call it.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetDevices, serviceImpl.GetDevices)
          .AddMethod(__Method_ReadDevices, serviceImpl.ReadDevices)
          .AddMethod(__Method_OpenDevice, serviceImpl.OpenDevice)
          .AddMethod(__Method_CloseDevice, serviceImpl.CloseDevice)
          .AddMethod(__Method_ReadPreview, serviceImpl.ReadPreview)
          .AddMethod(__Method_Shoot, serviceImpl.Shoot)
          .AddMethod(__Method_SetZoom, serviceImpl.SetZoom)
          .AddMethod(__Method_ReadProperties, serviceImpl.ReadProperties)
          .AddMethod(__Method_GetProperties, serviceImpl.GetProperties)
          .AddMethod(__Method_SetWhiteBalance, serviceImpl.SetWhiteBalance)
          .AddMethod(__Method_SetFlashMode, serviceImpl.SetFlashMode)
          .AddMethod(__Method_SetExposureMode, serviceImpl.SetExposureMode)
          .AddMethod(__Method_ReadFailedInstances, serviceImpl.ReadFailedInstances).Build();
    }

    /// <summary>File descriptor for BribeTec.proto</summary>
    public static pbr::ServiceDescriptor Descriptor {
      // Returns the first service in this proto file's reflection descriptor. The index holds only
      // while this service is the first one declared in that file.
      get { return global::Bribetec.BribetecReflection.Descriptor.Services[0]; }
    }
  }
}
#endregion
