/*
 * Runs the WFSDK client through one session against the device service. It lists the devices and
 * waits up to 5 s for the first DevicesListChanged. It opens the first device, prints its
 * properties and sets white balance from args[1], then flash Auto and exposure Manual, then tries
 * flash "Strobe". After that it counts three preview frames, shoots twice and closes. A second
 * device, if there is one, is opened and closed unless InstanceFail arrives within 3 s.
 */
using System;
using System.Linq;
using System.Threading;
using Grpc.Core;

// Usage: WFSDKExample <output picture path> <white balance mode>; run from the folder holding wfsdk.exe.
internal static class Program
{
    /// <summary>
    /// args[0] is the picture path for ShootTo, args[1] the white balance mode.
    /// </summary>
    private static void Main(string[] args)
    {
        using (var sdk = new WFSDK.WFSDK())
        {
            var devices = sdk.GetDevices();
            Console.WriteLine("GetDevices: " + string.Join(", ", devices.Select(d => d.Name + " at " + d.Address)));
            var listed = new ManualResetEventSlim();
            sdk.DevicesListChanged += list => { Console.WriteLine("DevicesListChanged: " + list.Length + " devices"); listed.Set(); };
            // The result of Wait is not checked, so after 5 s the run goes on whether or not the
            // list arrived.
            listed.Wait(5000);
            var failed = new ManualResetEventSlim();
            // The handler is attached before any device opens, so a failure of the second device
            // further down is caught.
            sdk.InstanceFail += id => { Console.WriteLine("InstanceFail: " + id); failed.Set(); };

            // The run needs at least one listed device.
            var camera = sdk.OpenDevice(devices[0]);
            var p = camera.Properties;
            Console.WriteLine($"OpenDevice: {camera.InstanceId}: white balance {p.WhiteBalance} of [{string.Join(", ", p.SupportedWhiteBalance)}], " +
                $"flash {p.FlashMode} of [{string.Join(", ", p.SupportedFlashMode)}], exposure {p.ExposureMode} of [{string.Join(", ", p.SupportedExposureMode)}]");
            camera.PropertiesChanged += props =>
                Console.WriteLine($"PropertiesChanged: white balance {props.WhiteBalance}, flash {props.FlashMode}, exposure {props.ExposureMode}");
            try
            {
                // A mode outside SupportedWhiteBalance comes back as an RpcException; its status
                // code and detail are printed, and the run continues.
                camera.SetWhiteBalance(args[1]);
            }
            catch (RpcException e)
            {
                Console.WriteLine($"SetWhiteBalance(\"{args[1]}\"): {e.StatusCode}: {e.Status.Detail}");
            }
            camera.SetFlashMode("Auto");
            camera.SetExposureMode("Manual");
            Thread.Sleep(500);
            try
            {
                camera.SetFlashMode("Strobe");
            }
            catch (RpcException e)
            {
                Console.WriteLine($"SetFlashMode(\"Strobe\"): {e.StatusCode}: {e.Status.Detail}");
            }

            int frames = 0;
            var previewed = new ManualResetEventSlim();
            // Frames may arrive on another thread, hence the Interlocked count. The comparison
            // with 3 is true for exactly one frame, so the event is set once.
            WFSDK.Camera.NewPreviewFrameHandler onFrame = frame =>
            {
                Console.WriteLine($"NewPreviewFrame: {frame.Width}x{frame.Height}");
                if (Interlocked.Increment(ref frames) == 3)
                    previewed.Set();
            };
            camera.NewPreviewFrame += onFrame;
            // At most 5 s; with fewer than three frames the run continues anyway.
            previewed.Wait(5000);
            // Detaching the handler stops frame lines from mixing with the output that follows.
            camera.NewPreviewFrame -= onFrame;

            Console.WriteLine("Shoot: " + camera.Shoot().Length + " bytes");
            camera.ShootTo(args[0]);
            Console.WriteLine("ShootTo: wrote " + args[0]);
            camera.Close();
            Console.WriteLine("Close: done");

            // A device listed in WFSDK_FAILING fails about a second after it opens; its instance is
            // gone then, so only a camera that did not fail is closed.
            if (devices.Length > 1)
            {
                var second = sdk.OpenDevice(devices[1]);
                Console.WriteLine("OpenDevice: " + second.InstanceId);
                // Wait returns true only when InstanceFail was raised within 3 s, so Close runs
                // only on an instance the service still has.
                if (!failed.Wait(3000))
                {
                    second.Close();
                    Console.WriteLine("Close: done");
                }
            }
        }
        // Printed after the using block has disposed sdk.
        Console.WriteLine("Dispose: service stopped");
    }
}
