/*
 * Stand-in for wfsdk.exe, the camera device service that WFSDK starts as "wfsdk.exe server": not
 * the service. It serves the WFSdk gRPC service on 127.0.0.1:27379 with two simulated cameras whose
 * previews and pictures are drawn with System.Drawing, and stops when a line arrives on its
 * standard input. The environment variable WFSDK_FAILING lists device addresses (commas or spaces):
 * an instance opened on a listed device fails about a second after it opens, as a device whose
 * connection breaks. Its id goes out on every open ReadFailedInstances stream, its open preview and
 * properties streams end, and later calls on it get NotFound. Unset, nothing fails.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Bribetec;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Grpc.Core;

internal static class Program
{
    private static void Main(string[] args)
    {
        var server = new Server(new[] { new ChannelOption("grpc.so_reuseport", 0) })
        {
            Services = { WFSdk.BindService(new CameraService()) },
            Ports = { new ServerPort("127.0.0.1", 27379, ServerCredentials.Insecure) }
        };
        server.Start();
        Console.ReadLine();
        server.KillAsync().Wait();
    }
}

internal class CameraService : WFSdk.WFSdkBase
{
    private class Instance
    {
        public int Camera;
        public Properties Props;
        public readonly CancellationTokenSource Failed = new CancellationTokenSource();
        public event Action Changed;
        public void Change() => Changed?.Invoke();
    }

    private static readonly Device[] devices =
    {
        new Device { Name = "Simulated camera 1", Address = "sim:1" },
        new Device { Name = "Simulated camera 2", Address = "sim:2" }
    };
    private static readonly string[] whiteBalances = { "Auto", "Daylight", "Cloudy", "Tungsten", "Fluorescent" };
    private static readonly string[] failing =
        (Environment.GetEnvironmentVariable("WFSDK_FAILING") ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
    private static readonly Color[] tints = { Color.Gray, Color.Khaki, Color.LightSteelBlue, Color.Orange, Color.PaleGreen };

    private readonly ConcurrentDictionary<string, Instance> instances = new ConcurrentDictionary<string, Instance>();
    private int lastInstance;
    private event Action<string> instanceFailed;

    private DevicesList list()
    {
        return new DevicesList { Devices = { devices } };
    }

    private Instance find(string instanceId)
    {
        if (!instances.TryGetValue(instanceId, out Instance inst))
            throw new RpcException(new Status(StatusCode.NotFound, "no open instance " + instanceId));
        return inst;
    }

    private static async Task untilCancelled(CancellationToken token)
    {
        try { await Task.Delay(Timeout.Infinite, token); }
        catch (TaskCanceledException) { }
    }

    public override Task<DevicesList> GetDevices(GetDevicesReq request, ServerCallContext context)
    {
        return Task.FromResult(list());
    }

    public override async Task ReadDevices(ReadDevicesReq request, IServerStreamWriter<DevicesList> responseStream, ServerCallContext context)
    {
        await responseStream.WriteAsync(list());
        await untilCancelled(context.CancellationToken);
    }

    public override Task<OpenDeviceResp> OpenDevice(OpenDeviceReq request, ServerCallContext context)
    {
        int camera = Array.FindIndex(devices, d => d.Address == request.Address);
        if (camera < 0)
            throw new RpcException(new Status(StatusCode.NotFound, "no device at " + request.Address));
        var props = new Properties
        {
            WhiteBalance = "Auto",
            SupportedWhiteBalance = { whiteBalances },
            FlashMode = "Off",
            SupportedFlashMode = { camera == 0 ? new[] { "Off", "On", "Auto" } : new[] { "Off" } },
            ExposureMode = "Auto",
            SupportedExposureMode = { "Auto", "Manual", "Aperture priority", "Shutter priority" }
        };
        string id = request.Address + "#" + Interlocked.Increment(ref lastInstance);
        instances[id] = new Instance { Camera = camera, Props = props };
        if (Array.IndexOf(failing, request.Address) >= 0)
            Task.Delay(1000).ContinueWith(_ => fail(id));
        return Task.FromResult(new OpenDeviceResp { InstanceId = id });
    }

    public override Task<CloseDeviceResp> CloseDevice(CloseDeviceReq request, ServerCallContext context)
    {
        find(request.InstanceId);
        instances.TryRemove(request.InstanceId, out _);
        return Task.FromResult(new CloseDeviceResp());
    }

    private void fail(string instanceId)
    {
        // An instance closed within the second does not fail.
        if (!instances.TryRemove(instanceId, out Instance inst))
            return;
        inst.Failed.Cancel();
        instanceFailed?.Invoke(instanceId);
    }

    private static byte[] picture(Instance inst, int width, int height, int frame, ImageFormat format)
    {
        int tint = Array.IndexOf(whiteBalances, inst.Props.WhiteBalance);
        using (var bmp = new Bitmap(width, height))
        using (var g = Graphics.FromImage(bmp))
        using (var ms = new MemoryStream())
        {
            g.Clear(tints[tint]);
            g.FillEllipse(inst.Camera == 0 ? Brushes.DarkRed : Brushes.DarkBlue, width / 4, height / 4, width / 2, height / 2);
            g.FillRectangle(Brushes.Black, frame * 4 % width, 0, 4, height);
            bmp.Save(ms, format);
            return ms.ToArray();
        }
    }

    public override async Task ReadPreview(ReadPreviewReq request, IServerStreamWriter<PreviewFrame> responseStream, ServerCallContext context)
    {
        var inst = find(request.InstanceId);
        using (var end = CancellationTokenSource.CreateLinkedTokenSource(context.CancellationToken, inst.Failed.Token))
        {
            try
            {
                for (int frame = 0; !end.IsCancellationRequested; frame++)
                {
                    await responseStream.WriteAsync(new PreviewFrame { Data = ByteString.CopyFrom(picture(inst, 64, 48, frame, ImageFormat.Png)) });
                    await Task.Delay(100, end.Token);
                }
            }
            catch (TaskCanceledException) { }
        }
    }

    public override Task<ShootResp> Shoot(ShootReq request, ServerCallContext context)
    {
        var inst = find(request.InstanceId);
        return Task.FromResult(new ShootResp { Picture = ByteString.CopyFrom(picture(inst, 320, 240, 0, ImageFormat.Jpeg)) });
    }

    public override async Task ReadProperties(ReadPropertiesReq request, IServerStreamWriter<Properties> responseStream, ServerCallContext context)
    {
        var inst = find(request.InstanceId);
        var changed = new SemaphoreSlim(0);
        Action signal = () => changed.Release();
        inst.Changed += signal;
        var end = CancellationTokenSource.CreateLinkedTokenSource(context.CancellationToken, inst.Failed.Token);
        try
        {
            while (true)
            {
                await responseStream.WriteAsync(inst.Props);
                await changed.WaitAsync(end.Token);
            }
        }
        catch (OperationCanceledException) { }
        finally
        {
            inst.Changed -= signal;
            end.Dispose();
        }
    }

    public override Task<Properties> GetProperties(GetPropertiesReq request, ServerCallContext context)
    {
        return Task.FromResult(find(request.InstanceId).Props);
    }

    private void set(string instanceId, string mode, string name, Func<Properties, RepeatedField<string>> supported, Action<Properties> apply)
    {
        var inst = find(instanceId);
        if (!supported(inst.Props).Contains(mode))
            throw new RpcException(new Status(StatusCode.InvalidArgument, "unsupported " + name + " " + mode));
        var props = inst.Props.Clone();
        apply(props);
        inst.Props = props;
        inst.Change();
    }

    public override Task<SetWhiteBalanceResp> SetWhiteBalance(SetWhiteBalanceReq request, ServerCallContext context)
    {
        set(request.InstanceId, request.Mode, "white balance", p => p.SupportedWhiteBalance, p => p.WhiteBalance = request.Mode);
        return Task.FromResult(new SetWhiteBalanceResp());
    }

    public override Task<SetFlashModeResp> SetFlashMode(SetFlashModeReq request, ServerCallContext context)
    {
        set(request.InstanceId, request.Mode, "flash mode", p => p.SupportedFlashMode, p => p.FlashMode = request.Mode);
        return Task.FromResult(new SetFlashModeResp());
    }

    public override Task<SetExposureModeResp> SetExposureMode(SetExposureModeReq request, ServerCallContext context)
    {
        set(request.InstanceId, request.Mode, "exposure mode", p => p.SupportedExposureMode, p => p.ExposureMode = request.Mode);
        return Task.FromResult(new SetExposureModeResp());
    }

    public override async Task ReadFailedInstances(ReadFailedInstancesReq request, IServerStreamWriter<FailedInstance> responseStream, ServerCallContext context)
    {
        var failed = new ConcurrentQueue<string>();
        var arrived = new SemaphoreSlim(0);
        Action<string> signal = id => { failed.Enqueue(id); arrived.Release(); };
        instanceFailed += signal;
        try
        {
            while (true)
            {
                await arrived.WaitAsync(context.CancellationToken);
                failed.TryDequeue(out string id);
                await responseStream.WriteAsync(new FailedInstance { InstanceId = id });
            }
        }
        catch (OperationCanceledException) { }
        finally
        {
            instanceFailed -= signal;
        }
    }
}
