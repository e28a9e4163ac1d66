/*
 * Tests the WFSDK client against the device service that it starts as wfsdk.exe and calls over
 * gRPC. Each test opens an SDK, lists the devices sim:1 and sim:2, opens cameras and waits for
 * events through Next, which collects event values and returns the first match within 5 s.
 * Failures are forced by giving the service WFSDK_FAILING with a device address. The last theory
 * checks the protobuf encoding of several messages directly.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Bribetec;
using Google.Protobuf;
using Grpc.Core;
using Xunit;

namespace Mars.Tests
{
    // One class: every test starts the device service stand-in on the fixed port 27379.
    public class WFSDKTests
    {
        static WFSDK.WFSDK Start()
        {
            // The SDK starts "wfsdk.exe" from the current directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            return new WFSDK.WFSDK();
        }

        // Close ends the camera's streams; the SDK's Dispose waits for every open stream.
        static void WithCamera(int device, Action<WFSDK.Camera> use)
        {
            // Close sits in finally, before the using block disposes the SDK, so a failed
            // assertion cannot leave streams open for Dispose to wait on.
            using (var sdk = Start())
            {
                var camera = sdk.OpenDevice(sdk.GetDevices()[device]);
                try { use(camera); }
                finally { camera.Close(); }
            }
        }

        static T Next<T>(Action<Action<T>> subscribe, Func<T, bool> match)
        {
            // Events may fire on other threads, and the blocking collection hands their values to
            // this one. The handler is attached and any triggering call is made inside subscribe,
            // so nothing fired before the handler exists can be missed. When the 5 s token
            // cancels, the enumeration throws OperationCanceledException and the test fails.
            var got = new BlockingCollection<T>();
            subscribe(got.Add);
            return got.GetConsumingEnumerable(new CancellationTokenSource(5000).Token).First(match);
        }

        [Fact]
        public void StartListsDevicesAndDisposeStopsService()
        {
            using (var sdk = Start())
            {
                var devices = sdk.GetDevices();
                Assert.Equal(new[] { "sim:1", "sim:2" }, devices.Select(d => d.Address));
                // The first DevicesListChanged after subscribing must carry the same devices that
                // GetDevices returned.
                var listed = Next<Device[]>(h => sdk.DevicesListChanged += new WFSDK.WFSDK.DevicesListChangedHandler(h), l => true);
                Assert.Equal(devices, listed);

                // Dispose kills the service only after 5 s; it exits at once on its line.
                Assert.True(Task.Run(sdk.Dispose).Wait(4000), "the streams or the service did not stop");
            }
            // Binding the fixed port succeeds only once the service has let go of it. ReuseAddress
            // keeps closed connections still lingering from failing the bind.
            var listener = new TcpListener(IPAddress.Loopback, 27379);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            listener.Stop();
        }

        [Fact]
        public void CameraPropertiesFollowSetCalls()
        {
            WithCamera(0, camera =>
            {
                Assert.Equal("Auto", camera.Properties.WhiteBalance);
                Assert.Contains("Cloudy", camera.Properties.SupportedWhiteBalance);
                Assert.Contains("On", camera.Properties.SupportedFlashMode);

                // The three set calls are made after subscribing, and waiting for ExposureMode
                // Manual yields the state after the last of them.
                var changed = Next<WFSDK.PropertiesState>(h =>
                {
                    camera.PropertiesChanged += new WFSDK.Camera.PropertiesChangedHandler(h);
                    camera.SetWhiteBalance("Cloudy");
                    camera.SetFlashMode("On");
                    camera.SetExposureMode("Manual");
                }, p => p.ExposureMode == "Manual");
                Assert.Equal(new[] { "Cloudy", "On", "Manual" }, new[] { changed.WhiteBalance, changed.FlashMode, changed.ExposureMode });
                Assert.Equal("Cloudy", camera.Properties.WhiteBalance);

                // An unsupported value comes back as an InvalidArgument RpcException and leaves
                // the property as it was.
                var e = Assert.Throws<RpcException>(() => camera.SetWhiteBalance("Sepia"));
                Assert.Equal(StatusCode.InvalidArgument, e.StatusCode);
                Assert.Equal("Cloudy", camera.Properties.WhiteBalance);
            });
        }

        [Fact]
        public void PreviewStartsWithFirstHandlerAndStopsWithLast()
        {
            WithCamera(1, camera =>
            {
                // There are two rounds, and a frame in the second shows that removing the last
                // handler stopped the preview and that adding one started it again.
                for (int run = 0; run < 2; run++)
                {
                    WFSDK.Camera.NewPreviewFrameHandler handler = null;
                    // handler keeps the delegate so that exactly that one can be removed
                    // afterwards.
                    var frame = Next<Bitmap>(h => camera.NewPreviewFrame += handler = new WFSDK.Camera.NewPreviewFrameHandler(h), f => true);
                    camera.NewPreviewFrame -= handler;
                    Assert.Equal(new Size(64, 48), frame.Size);
                    // Longer than the 100 ms between frames: a stream left running has failed on a
                    // frame with no handler by now and would serve no new one.
                    Thread.Sleep(300);
                }
            });
        }

        [Fact]
        public void PreviewStartsAgainForANewHandlerAfterAHandlerThrew()
        {
            WithCamera(0, camera =>
            {
                var threw = new ManualResetEventSlim();
                // The handler throws only on the first frame and does nothing after, so it can
                // stay subscribed while the next handler is tested.
                WFSDK.Camera.NewPreviewFrameHandler once = f => { if (!threw.IsSet) { threw.Set(); throw new InvalidOperationException(); } };
                camera.NewPreviewFrame += once;
                Assert.True(threw.Wait(5000));
                // The pause lets the throw take effect before a new handler arrives, and that
                // handler must still receive a frame.
                Thread.Sleep(100);
                WFSDK.Camera.NewPreviewFrameHandler handler = null;
                Next<Bitmap>(h => camera.NewPreviewFrame += handler = new WFSDK.Camera.NewPreviewFrameHandler(h), f => true);
                camera.NewPreviewFrame -= handler;
                camera.NewPreviewFrame -= once;
            });
        }

        [Fact]
        public void StreamsOpenAgainWhenTheServiceIsBack()
        {
            using (var sdk = Start())
            {
                var lists = new BlockingCollection<Device[]>();
                sdk.DevicesListChanged += lists.Add;
                var wait = new CancellationTokenSource(15000).Token;
                // Waits for the first list so that the service is known to be up before it is
                // replaced.
                lists.Take(wait);

                // The SDK keeps the service process in the private field proc, so reading it gives
                // the running service.
                var proc = typeof(WFSDK.WFSDK).GetField("proc", BindingFlags.NonPublic | BindingFlags.Instance);
                var service = (Process)proc.GetValue(sdk);
                service.StandardInput.WriteLine();
                service.WaitForExit();
                // The restart reuses the same start info with WFSDK_FAILING added. The new process
                // is stored back in proc so that Dispose stops it instead of the exited one.
                service.StartInfo.EnvironmentVariables["WFSDK_FAILING"] = "sim:2";
                proc.SetValue(sdk, Process.Start(service.StartInfo));

                // Only a stream opened on the new service brings a list and the failed instance.
                Assert.Equal(2, lists.Take(wait).Length);
                // Index 1 is sim:2, the address named as failing.
                var camera = sdk.OpenDevice(sdk.GetDevices()[1]);
                Assert.Equal(camera.InstanceId, Next<string>(h => sdk.InstanceFail += new WFSDK.WFSDK.InstanceFailHandler(h), id => true));
            }
        }

        [Fact]
        public void ListedDeviceFailsWithItsInstanceIdAndEndsItsStreams()
        {
            // Set before Start so that the service inherits it, and cleared in finally so that
            // later tests start a service without it.
            Environment.SetEnvironmentVariable("WFSDK_FAILING", "sim:2");
            WFSDK.WFSDK sdk;
            try { sdk = Start(); }
            finally { Environment.SetEnvironmentVariable("WFSDK_FAILING", null); }
            using (sdk)
            {
                WFSDK.Camera camera = null;
                // Opening the device inside subscribe attaches InstanceFail first, and the id
                // reported must be the camera's InstanceId.
                var failed = Next<string>(h =>
                {
                    sdk.InstanceFail += new WFSDK.WFSDK.InstanceFailHandler(h);
                    camera = sdk.OpenDevice(sdk.GetDevices()[1]);
                }, id => true);
                Assert.Equal(camera.InstanceId, failed);
                // The failed instance is gone on the service side, so Shoot gets NotFound. Dispose
                // must still finish within 4 s even though the camera was never closed.
                Assert.Equal(StatusCode.NotFound, Assert.Throws<RpcException>(() => camera.Shoot()).StatusCode);
                Assert.True(Task.Run(sdk.Dispose).Wait(4000), "the failed camera's streams did not end");
            }
        }

        [Fact]
        public void ShootReturnsAndWritesPictureAndCloseEndsInstance()
        {
            using (var sdk = Start())
            {
                var camera = sdk.OpenDevice(sdk.GetDevices()[0]);
                // Shoot returns encoded image bytes that decode to a 320x240 bitmap.
                using (var picture = new Bitmap(new MemoryStream(camera.Shoot())))
                    Assert.Equal(new Size(320, 240), picture.Size);
                string path = Path.GetTempFileName();
                // ShootTo writes the image to the given path, and the test checks the file's first
                // two bytes.
                camera.ShootTo(path);
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(path).Take(2));
                File.Delete(path);

                camera.Close();
                // After Close, the instance no longer exists on the service side.
                Assert.Equal(StatusCode.NotFound, Assert.Throws<RpcException>(() => camera.Shoot()).StatusCode);
            }
        }

        [Fact]
        public void RefusedOpenReachesCallerAsRpcException()
        {
            using (var sdk = Start())
            {
                // An address the service does not list is refused with NotFound, which reaches the
                // caller as an RpcException from OpenDevice.
                var e = Assert.Throws<RpcException>(() => sdk.OpenDevice(new Device { Name = "none", Address = "sim:9" }));
                Assert.Equal(StatusCode.NotFound, e.StatusCode);
            }
        }

        /// <summary>
        /// Each message is paired with the exact bytes expected from ToByteArray, written as
        /// uppercase hex; a message holding only default values encodes to nothing.
        /// </summary>
        public static TheoryData<IMessage, string> Messages => new TheoryData<IMessage, string>
        {
            { new Properties { ZoomPosition = 300, WhiteBalance = "A", SupportedWhiteBalance = { "A", "B" }, SupportedExposureMode = { "M" } }, "08AC02120141" + "1A01411A0142" + "3A014D" },
            { new PreviewFrame { Data = ByteString.CopyFrom(1, 2, 0) }, "0A03010200" },
            { new SetZoomReq { InstanceId = "i", Position = 5 }, "0A01691005" },
            { new FailedInstance(), "" }
        };

        [Theory, MemberData(nameof(Messages))]
        public void MessagesRoundTripOnTheWire(IMessage message, string hex)
        {
            byte[] wire = message.ToByteArray();
            // BitConverter puts dashes between bytes, and these are removed to match the hex
            // strings. Parsing the bytes back must give an equal message, and the descriptor name
            // must match the class name.
            Assert.Equal(hex, BitConverter.ToString(wire).Replace("-", ""));
            Assert.Equal(message, message.Descriptor.Parser.ParseFrom(wire));
            Assert.Equal(message.GetType().Name, message.Descriptor.Name);
        }
    }
}
