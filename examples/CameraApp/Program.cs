/*
 * Console demo that builds ApplicationInformation from the flags and prints the pipe name derived
 * from it. It then drives one ParametersData through its camera-side and GUI-side setters,
 * printing each step and every PropertyChangedByCamera event. Last, it runs
 * CameraErrorHanlder.HandleError on a worker thread while the main thread runs a Windows Forms
 * message loop. The worker schedules ExitThread on that loop once HandleError returns, which ends
 * Application.Run and the program.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Windows.Forms;
using Mars.Common;
using Mars.inPhoto.Core;
using Mars.inPhoto.Cs.Camera;
using Mars.inPhoto.Cs.Gui;

namespace CameraAppExample
{
    /// <summary>
    /// CameraAppExample.exe [CameraError] [--cli] [--allow-ui-with-cli]
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main thread runs the message loop that any FatalErrorDialog is shown on, and Windows
        /// Forms needs that thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Contains matches whole arguments only, so each flag may stand anywhere among the
            // arguments but must be spelled exactly.
            var info = new ApplicationInformation { IsCli = args.Contains("--cli"), AllowUIwithCli = args.Contains("--allow-ui-with-cli") };
            Console.WriteLine($"PipeName: {new PipeName(info).Get()}");

            // MaxZoom 10 is less than the 15 asked for on the GUI side below, so the "stored" line
            // shows what Zoom_Camera keeps for an out-of-range zoom.
            var data = new ParametersData { MaxZoom = 10 };
            data.ISOSpeedList.AddParameter("ISO 100", 100);
            data.ISOSpeedList.AddParameter("ISO 400", 400);
            data.WhiteBalanceList.AddParameter("Auto", 0);
            data.WhiteBalanceList.AddParameter("Daylight", 1);
            data.PropertyChangedByCamera += (s, e) =>
                Console.WriteLine($"  PropertyChangedByCamera: ISO={data.ISOSpeed_Gui} WB={data.WhiteBalance_Gui} Zoom={data.Zoom_Gui} Mode={data.ShootingMode_Gui}");
            Console.WriteLine("camera: ISOSpeed_Camera = 100");
            data.ISOSpeed_Camera = 100;
            // The same value a second time shows in the output whether a second
            // PropertyChangedByCamera line follows.
            Console.WriteLine("camera: ISOSpeed_Camera = 100 again");
            data.ISOSpeed_Camera = 100;
            Console.WriteLine("camera: ShootingMode_Camera = FromShootingModeString(\"P\")");
            data.ShootingMode_Camera = ParametersData.FromShootingModeString("P");
            Console.WriteLine("gui: ISOSpeed_Gui = \"ISO 400\", WhiteBalance_Gui = \"Daylight\", Zoom_Gui = 15");
            data.ISOSpeed_Gui = "ISO 400";
            data.WhiteBalance_Gui = "Daylight";
            data.Zoom_Gui = 15;
            Console.WriteLine($"  stored: ISOSpeed_Camera={data.ISOSpeed_Camera} WhiteBalance_Camera={data.WhiteBalance_Camera} Zoom_Camera={data.Zoom_Camera}");
            Console.WriteLine("camera: CameraVoidModification()");
            data.CameraVoidModification();

            // The first argument without a leading "--" names the error, and BrokenCommunication
            // is used when there is none. Enum.Parse is case-sensitive here and throws
            // ArgumentException for a name that is not a CameraError member.
            var error = (CameraError)Enum.Parse(typeof(CameraError), args.FirstOrDefault(a => !a.StartsWith("--")) ?? "BrokenCommunication");
            var context = new ApplicationContext();
            // The synchronization context is created on the main thread, so work scheduled through
            // uiScheduler runs there once Application.Run pumps messages.
            var uiScheduler = new SynchronizationContextScheduler(new WindowsFormsSynchronizationContext());
            var handler = new CameraErrorHanlder(null, uiScheduler, () => new FatalErrorDialog());
            // HandleError runs off the main thread, so the main thread stays free to pump messages
            // for whatever it schedules on uiScheduler.
            new Thread(() =>
            {
                // The lambda reads ManualExpositionType when it is called, not when it is passed.
                handler.HandleError(error, () => data.ManualExpositionType);
                Console.WriteLine($"HandleError({error}): Message=\"{handler.Message}\" NeedsReconnect={handler.NeedsReconnect}");
                uiScheduler.Schedule(context.ExitThread);
            }).Start();
            Application.Run(context);
        }
    }
}
