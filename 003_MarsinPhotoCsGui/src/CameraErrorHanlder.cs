/*
 * Turns a camera error into a status message and a reconnect flag that callers read after
 * HandleError returns. Each call first resets both, then a broken-communication error shows the
 * fatal error dialog on the UI scheduler and waits for it to close. The dialog's result decides
 * NeedsReconnect.
 */
using Autofac;
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Mars.Common.Tools;
using Mars.inPhoto.Core.Services;
using Mars.inPhoto.Core;
using Mars.inPhoto.Cs.Camera;
using static Mars.inPhoto.Cs.Camera.ParametersData;

namespace Mars.inPhoto.Cs.Gui
{
    public class CameraErrorHanlder : ICameraErrorHanlder, IService
    {
        public bool NeedsReconnect { get; private set; }
        public string Message { get; private set; }

        private readonly IMessagingService messaging;
        private readonly IScheduler uiScheduler;
        /// <summary>
        /// Called once per dialog shown, so every fatal error gets a new dialog instance.
        /// </summary>
        private readonly Func<FatalErrorDialog> createFatalErrorDialog;

        public CameraErrorHanlder(IMessagingService messaging, IScheduler uiScheduler, Func<FatalErrorDialog> createFatalErrorDialog) {
            this.messaging = messaging;
            this.uiScheduler = uiScheduler;
            this.createFatalErrorDialog = createFatalErrorDialog;
        }

        public void HandleError(CameraError error, Func<ManualExpositionSupportLevel> ManualExpositionType)
        {
            Languages.AdjustCurrentThreadCulture();
            
            // Every error, even one outside the switch, leaves this message and a cleared
            // reconnect flag.
            Message = 
                Core.Properties.Resources.Status_NoCamera;
            NeedsReconnect = false;
            
            switch (error)
            {
                case CameraError.BrokenCommunication:
                    // First() blocks until the dialog closes, so NeedsReconnect is set before
                    // HandleError returns.
                    Observable.Start(ShowFatalErrorDialog, uiScheduler).First(); 
                    break;
                case CameraError.CameraIsBusy:
                case CameraError.CameraIsFault:
                case CameraError.CantEstablishConnection:
                case CameraError.ConnectedCameraIsNotSupported:
                    break;
                default: return;
            }
        }

        public void ShowFatalErrorDialog()
        {
            var result = createFatalErrorDialog().ShowDialog();

            // Only Retry requests a reconnect; any other result leaves the flag false.
            NeedsReconnect = result == System.Windows.Forms.DialogResult.Retry;
        }
    }
}
