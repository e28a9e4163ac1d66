/*
 * xUnit tests of ParametersData: how GUI names map to stored camera values, when
 * PropertyChangedByCamera is raised, and Clone. Further tests cover the " CLI" suffix of PipeName
 * and CameraErrorHanlder.HandleError. The HandleError test runs a real message loop on its own STA
 * thread and clicks each FatalErrorDialog automatically as it is shown.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Mars.Common;
using Mars.inPhoto.Core;
using Mars.inPhoto.Cs.Camera;
using Mars.inPhoto.Cs.Gui;
using Xunit;

namespace Mars.Tests
{
    public class CameraAppTests
    {
        /// <summary>
        /// Each test gets a fresh instance with MaxZoom 10 and two ISO names, "ISO 100" for 100 and
        /// "ISO 400" for 400. Every PropertyChangedByCamera adds "changed" to the list the test
        /// passed in.
        /// </summary>
        static ParametersData Data(List<string> events)
        {
            var data = new ParametersData { MaxZoom = 10 };
            data.ISOSpeedList.AddParameter("ISO 100", 100);
            data.ISOSpeedList.AddParameter("ISO 400", 400);
            data.PropertyChangedByCamera += (s, e) => events.Add("changed");
            return data;
        }

        [Fact]
        public void GuiSideMapsNamesToStoredValuesWithoutEvents()
        {
            var events = new List<string>();
            var data = Data(events);
            // The GUI side takes the name and stores its value, 400. Zoom 15 is expected to be
            // held at MaxZoom 10, and neither setter is expected to raise the camera event.
            data.ISOSpeed_Gui = "ISO 400";
            data.Zoom_Gui = 15;
            Assert.Equal(400, data.ISOSpeed_Camera);
            Assert.Equal("ISO 400", data.ISOSpeed_Gui);
            Assert.Equal(10, data.Zoom_Camera);
            Assert.Empty(events);
        }

        [Fact]
        public void CameraSideStoresRawValuesAndRaisesEventOnChangeOnly()
        {
            var events = new List<string>();
            var data = Data(events);
            data.ISOSpeed_Camera = 100;
            Assert.Equal("ISO 100", data.ISOSpeed_Gui);
            data.ShootingMode_Camera = ParametersData.ShootingMode.PLAY;
            data.BatteryLevel_Camera = ParametersData.BatteryLevel.DC;
            data.Zoom_Camera = 3;
            data.CameraVoidModification();
            // Five expected events: one for each of the four changed camera values and one from
            // CameraVoidModification.
            Assert.Equal(5, events.Count);
            // The original is changed after cloning to check that the clone keeps its own values:
            // ISO 100, zoom 3 and PLAY.
            var clone = (ParametersData)data.Clone();
            data.ISOSpeed_Camera = 400;
            Assert.Equal(100, clone.ISOSpeed_Camera);
            Assert.Equal(3, clone.Zoom_Camera);
            Assert.Equal(ParametersData.ShootingMode.PLAY, clone.ShootingMode_Gui);
        }

        [Fact]
        public void SettingTheSameValueAgainRaisesNothing()
        {
            var events = new List<string>();
            var data = Data(events);
            data.ISOSpeed_Camera = 100;
            data.ShootingMode_Camera = ParametersData.ShootingMode.PLAY;
            data.BatteryLevel_Camera = ParametersData.BatteryLevel.DC;
            data.Zoom_Camera = 3;
            // Only the second round of identical values is counted, and it must raise nothing.
            events.Clear();
            data.ISOSpeed_Camera = 100;
            data.ShootingMode_Camera = ParametersData.ShootingMode.PLAY;
            data.BatteryLevel_Camera = ParametersData.BatteryLevel.DC;
            data.Zoom_Camera = 3;
            Assert.Empty(events);
        }

        [Fact]
        public void UnknownNameStoresZeroAndUnmappedValueHasNoName()
        {
            var data = Data(new List<string>());
            data.ISOSpeed_Camera = 400;
            // The unknown name is expected to store 0. Reading the GUI side then throws
            // KeyNotFoundException, because 0 has no name in the list.
            data.ISOSpeed_Gui = "ISO 12800";
            Assert.Equal(0, data.ISOSpeed_Camera);
            Assert.Throws<KeyNotFoundException>(() => data.ISOSpeed_Gui);
        }

        [Theory]
        [InlineData("PLAY", ParametersData.ShootingMode.PLAY)]
        [InlineData("P", ParametersData.ShootingMode.PROGRAM)]
        [InlineData("AUTO", ParametersData.ShootingMode.AUTO)]
        [InlineData(null, ParametersData.ShootingMode.UNKNOWN)]
        public void ShootingModeStringsMap(string text, ParametersData.ShootingMode mode)
        {
            Assert.Equal(mode, ParametersData.FromShootingModeString(text));
        }

        /// <summary>
        /// Both flags set gives " CLI"; either flag alone gives no suffix. The case with both flags
        /// false is not among the rows.
        /// </summary>
        [Theory]
        [InlineData(true, true, " CLI")]
        [InlineData(true, false, "")]
        [InlineData(false, true, "")]
        public void PipeNameAddsCliOnlyWithBothFlags(bool isCli, bool allowUi, string suffix)
        {
            var info = new ApplicationInformation { IsCli = isCli, AllowUIwithCli = allowUi };
            Assert.Equal(AppInfo.ProductName + suffix, new PipeName(info).Get());
        }

        /// <summary>
        /// Each row gives the error, whether the dialog answers Retry, how many dialogs are
        /// expected and whether a reconnect is expected. Only BrokenCommunication shows a dialog,
        /// and only Retry after it should ask for a reconnect.
        /// </summary>
        [Theory]
        [InlineData(CameraError.BrokenCommunication, true, 1, true)]
        [InlineData(CameraError.BrokenCommunication, false, 1, false)]
        [InlineData(CameraError.CameraIsBusy, true, 0, false)]
        [InlineData(CameraError.FatalError, true, 0, false)]
        public async Task HandleErrorAsksForReconnectOnlyOnRetryAfterBrokenCommunication(CameraError error, bool retry, int dialogs, bool reconnect)
        {
            IScheduler ui = null;
            Control uiControl = null;
            var ready = new ManualResetEventSlim();
            // The UI thread creates a control so that ControlScheduler has a window handle to
            // marshal calls to. It sets ready only after ui is assigned, then pumps messages. As a
            // background thread it cannot keep the test process alive.
            var uiThread = new Thread(() =>
            {
                uiControl = new Control();
                uiControl.CreateControl();
                ui = new ControlScheduler(uiControl);
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            ready.Wait();
            var shown = 0;
            var handler = new CameraErrorHanlder(null, ui, () =>
            {
                shown++;
                var dialog = new FatalErrorDialog();
                // Clicking the accept or cancel button as soon as the dialog shows closes it with
                // Retry or Cancel, so the test never waits on a person.
                dialog.Shown += (s, e) => (retry ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
                return dialog;
            });
            // HandleError runs on a pool thread, leaving the UI thread free to show and answer the
            // dialog.
            var run = Task.Run(() => handler.HandleError(error, () => ParametersData.ManualExpositionSupportLevel.None));
            // A 30 s race turns a hang into a failed assertion instead of a test that never ends.
            var done = await Task.WhenAny(run, Task.Delay(TimeSpan.FromSeconds(30))) == run;
            // The message loop is ended on its own thread before the assertions, so it stops even
            // when one of them fails.
            uiControl.BeginInvoke(new Action(Application.ExitThread));
            Assert.True(done, "HandleError did not return");
            // Every row expects the same Status_NoCamera message, whatever the error.
            Assert.Equal(Mars.inPhoto.Core.Properties.Resources.Status_NoCamera, handler.Message);
            Assert.Equal(dialogs, shown);
            Assert.Equal(reconnect, handler.NeedsReconnect);
        }
    }
}
