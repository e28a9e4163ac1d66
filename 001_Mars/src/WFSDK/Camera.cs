/*
 * Wraps one device opened through the WFSDK gRPC client, and every request carries its instanceId.
 * Construction fetches the properties once and then starts a server stream that replaces
 * Properties and raises PropertiesChanged for each message. The preview stream runs only while
 * NewPreviewFrame has subscribers: the first add starts it and removing the last one cancels it.
 * Close cancels both streams before asking the service to close the device.
 */
using Grpc.Core;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using WFSDK;

namespace WFSDK 
{
    public class Camera
    {
        public delegate void NewPreviewFrameHandler(Bitmap frame);
        /// <summary>
        /// add and remove both take newPreviewFrameLock so that starting and stopping cannot
        /// interleave; readPreview returns at once when preview is already on, so only the first
        /// subscriber starts a stream.
        /// </summary>
        public event NewPreviewFrameHandler NewPreviewFrame
        {
            add
            {
                lock (newPreviewFrameLock)
                {
                    newPreviewFrameInternal += value;
                    readPreview();
                }
            }
            remove
            {
                lock (newPreviewFrameLock)
                {
                    newPreviewFrameInternal -= value;
                    if (newPreviewFrameInternal == null)
                        stopPreview();
                }
            }
        }
     
        public delegate void PropertiesChangedHandler(PropertiesState props);
        public event PropertiesChangedHandler PropertiesChanged;

        public PropertiesState Properties
        {
            get;
            protected set;
        }

        private WFSDK sdk;
        private string instanceId;

        /// <summary>
        /// True from the start of the preview stream until stopPreview; it prevents a second stream
        /// and skips cancelling when none runs.
        /// </summary>
        private bool previewEnabled = false;
        private object newPreviewFrameLock = new object();
        private event NewPreviewFrameHandler newPreviewFrameInternal;
        private CancellationTokenSource readPreviewCancel;
        private CancellationTokenSource readPropertiesCancel;

        internal Camera(WFSDK sdk, string instanceId)
        {
            this.sdk = sdk;
            this.instanceId = instanceId;

            initProperties();
            readProperties();
        }

        public void Close()
        {
            stopPreview();
            stopReadProperties();
            sdk.client.CloseDevice(new Bribetec.CloseDeviceReq
            {
                InstanceId = instanceId
            });
        }

        /// <summary>
        /// Being async void, this returns to the add accessor at the first await, which lets the
        /// accessor release its lock while frames keep arriving on continuations. Each message's
        /// bytes are decoded into a Bitmap and passed to the subscribers.
        /// </summary>
        protected async void readPreview()
        {
            if (previewEnabled)
                return;

            // cancel keeps this call's own source, so the catch block can tell whether a newer
            // stream has replaced readPreviewCancel.
            var cancel = readPreviewCancel = new CancellationTokenSource();
            var stream = sdk.client.ReadPreview(new Bribetec.ReadPreviewReq
            {
                InstanceId = instanceId
            }, cancellationToken:readPreviewCancel.Token);
            previewEnabled = true;

            try
            {
                while (await stream.ResponseStream.MoveNext())
                {
                    byte[] data = stream.ResponseStream.Current.Data.ToArray();
                    Bitmap bmp = new Bitmap(new MemoryStream(data));
                    newPreviewFrameInternal(bmp);
                }
            }
            catch (Exception e)
            {
                // A failed stream or a throwing subscriber ends this stream; unless a newer one has
                // started, it is cancelled so that the next subscriber starts a new one.
                lock (newPreviewFrameLock)
                    if (cancel == readPreviewCancel)
                        stopPreview();
            }
        }

        protected void stopPreview()
        {
            if (!previewEnabled)
                return;

            // Cancelling the token makes the pending MoveNext throw, which ends the loop in
            // readPreview through its catch.
            readPreviewCancel.Cancel();
            previewEnabled = false;
        }

        /// <summary>
        /// Blocking call that returns the captured image as raw bytes.
        /// </summary>
        public byte[] Shoot()
        {
            var resp = sdk.client.Shoot(new Bribetec.ShootReq 
            {
                InstanceId = instanceId
            });
            return resp.Picture.ToArray();
        }

        public void ShootTo(string resFilePath)
        {
            byte[] buf = Shoot();
            // FileMode.Create overwrites any existing file at resFilePath.
            using (var binWriter = new BinaryWriter(File.Open(resFilePath, FileMode.Create)))
                binWriter.Write(buf);
        }

        /// <summary>
        /// This is a synchronous request, so Properties holds a value before readProperties starts
        /// its stream.
        /// </summary>
        protected void initProperties()
        {
            var resp = sdk.client.GetProperties(new Bribetec.GetPropertiesReq { InstanceId = instanceId });
            Properties = new PropertiesState(resp);
        }

        /// <summary>
        /// Each streamed message becomes a new PropertiesState that replaces Properties before
        /// PropertiesChanged fires with it. Any exception, including the one cancellation causes,
        /// ends the loop silently.
        /// </summary>
        protected async void readProperties()
        {
            readPropertiesCancel = new CancellationTokenSource();
            var stream = sdk.client.ReadProperties(
                new Bribetec.ReadPropertiesReq
                {
                    InstanceId = instanceId
                }, cancellationToken: readPropertiesCancel.Token);

            try
            {
                while (await stream.ResponseStream.MoveNext())
                {
                    var event_ = new PropertiesState(stream.ResponseStream.Current);
                    Properties = event_;
                    // Copying the handler first means an unsubscribe between the null check and
                    // the call cannot leave it null.
                    var handler = PropertiesChanged;
                    if (handler != null)
                        handler(event_);
                }
            }
            catch(Exception e)
            { }
        }

        protected void stopReadProperties()
        {
            // Clearing the source after cancelling makes a later call do nothing.
            if (readPropertiesCancel != null)
            {
                readPropertiesCancel.Cancel();
                readPropertiesCancel = null;
            }
        }

	    /// <summary>
	    /// Like the other setters, this sends one request with the mode string and does not update
	    /// Properties; Properties changes only through initProperties or the properties stream.
	    /// </summary>
	    public void SetWhiteBalance(string mode)
	    {
		    sdk.client.SetWhiteBalance(new Bribetec.SetWhiteBalanceReq
		    {
			    InstanceId = instanceId,
			    Mode = mode
		    });
	    }

        public void SetFlashMode(string mode)
        {
            sdk.client.SetFlashMode(new Bribetec.SetFlashModeReq
            {
                InstanceId = instanceId,
                Mode = mode
            });
        }

        public void SetExposureMode(string mode)
        {
            sdk.client.SetExposureMode(new Bribetec.SetExposureModeReq
            {
                InstanceId = instanceId,
                Mode = mode
            });
        }
		

        public string InstanceId
        {
            get { return instanceId; }
        }

    }
}
