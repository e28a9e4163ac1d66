using System;
using System.Diagnostics;
using System.Linq;
using Google.Protobuf;
using Grpc.Core;
using Bribetec;

namespace WFSDK {
	public class WFSDK : IDisposable {
		Process proc;
		bool disposed;
		Channel commChan;
		internal WFSdk.WFSdkClient client;
		System.Threading.CancellationTokenSource readDevicesCancel;
		System.Threading.CancellationTokenSource readFailedInstancesCancel;
		object deviceListChangedLock = new object();
		Bribetec.Device[] prevDevicesList;

		public delegate void DevicesListChangedHandler(Bribetec.Device[] list);
		public delegate void InstanceFailHandler(string instId);

#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="WFSDK.WFSDK"/> class.
		/// </summary>
		public WFSDK() {
			proc = new Process();
			proc.StartInfo.FileName = "wfsdk.exe";
			proc.StartInfo.Arguments = "server";
			// Needed so Dispose can write to the helper; redirection requires UseShellExecute to
			// be false.
			proc.StartInfo.RedirectStandardInput = true;
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.CreateNoWindow = false;
			proc.Start();

			commChan = new Channel("127.0.0.1:27379", ChannelCredentials.Insecure);
			// The service takes a moment to listen; calls made before it does fail at once.
			commChan.ConnectAsync(DateTime.UtcNow.AddSeconds(10)).Wait();
			client = new WFSdk.WFSdkClient(commChan);

			// Both readers are async void and return at their first await, so the constructor does
			// not wait for data.
			readDevices();
			readFailedInstances();
		}
#endregion

		public Bribetec.Device[] GetDevices() {
			return client.GetDevices(new GetDevicesReq()).Devices.ToArray();
		}

		protected async void readDevices() {
			readDevicesCancel = new System.Threading.CancellationTokenSource();

			var stream = client.ReadDevices(new ReadDevicesReq(), null, null, readDevicesCancel.Token);

			while (true) {
				try {
					// Reading ends when the stream completes or Dispose cancels it; any other failure
					// is swallowed and the stream opened again below.
					while (await stream.ResponseStream.MoveNext()) {
						var devList = stream.ResponseStream.Current.Devices.ToArray();
						prevDevicesList = devList; // copies the reference to a variable that is used when a new handler subscribes
						devicesListChangedInternal?.Invoke(prevDevicesList);
					}
				} catch (Exception) {
					// Unless Dispose cancelled it, a failed stream is opened again once the service is ready.
					if (!readDevicesCancel.IsCancellationRequested) {
						stream = client.ReadDevices(new ReadDevicesReq(), new CallOptions(cancellationToken: readDevicesCancel.Token).WithWaitForReady());
						continue;
					}
				}
				break;
			}
		}

		public event InstanceFailHandler InstanceFail;

		protected async void readFailedInstances() {
			readFailedInstancesCancel = new System.Threading.CancellationTokenSource();

			var stream = client.ReadFailedInstances(new ReadFailedInstancesReq(), null, null, readFailedInstancesCancel.Token);

			while (true) {
				try {
					while (await stream.ResponseStream.MoveNext()) {
						var instId = stream.ResponseStream.Current.InstanceId;
						InstanceFail?.Invoke(instId);
					}
				} catch (Exception) {
					// Unless Dispose cancelled it, a failed stream is opened again once the service is ready.
					if (!readFailedInstancesCancel.IsCancellationRequested) {
						stream = client.ReadFailedInstances(new ReadFailedInstancesReq(), new CallOptions(cancellationToken: readFailedInstancesCancel.Token).WithWaitForReady());
						continue;
					}
				}
				break;
			}
		}

		event DevicesListChangedHandler devicesListChangedInternal;
		public event DevicesListChangedHandler DevicesListChanged {
			add {
				lock (deviceListChangedLock) {
					devicesListChangedInternal += value;

					// A new subscriber is called at once with the last list under the same lock;
					// before the first stream message the list is null and nothing is called.
					if (prevDevicesList != null) {
						// calls the event immediately if we have the devices list
						value(prevDevicesList);
					}
				}
			}
			remove {
				lock (deviceListChangedLock) {
					devicesListChangedInternal -= value;
				}
			}
		}

		/// <summary>
		/// Opens the device
		/// </summary>
		/// <returns>The device.</returns>
		/// <param name="dev">Device data obtained through <see cref="WFSDK.WFSDK.GetDevices()"/>.</param>
		public Camera OpenDevice(Bribetec.Device dev) {
			var instId = client.OpenDevice(new OpenDeviceReq() { Address = dev.Address }).InstanceId;
			return new Camera(this, instId);
		}

#region Destructor
		/// <summary>
		/// Release backend resources.
		/// </summary>
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations before the <see cref="WFSDK.WFSDK"/> is
		/// reclaimed by garbage collection.
		/// </summary>
		/// <remarks>
		/// Do not call <see cref="WFSDK.WFSDK.Finalize"/> from your code. Use <see cref="WFSDK.WFSDK.Dispose()"/> instead.
		/// </remarks>
		~WFSDK() {
			Dispose(false);
		}

		/// <summary>
		/// Disposes the object resources.
		/// </summary>
		/// <remarks>
		/// Only <see cref="WFSDK.WFSDK.Dispose()"/> and the destructor can call this method.
		/// </remarks>
		/// <param name="disposing">Whether or not the object is being disposed (as opposed to destroyed by the GC).</param>
		protected virtual void Dispose(bool disposing) {
			// Repeat calls do nothing; the finalizer path leaves the channel and process
			// untouched.
			if (!disposed) {
				if (disposing) {
					// Order matters: cancel both streams first so their loops end, then close the
					// channel, then stop the helper that serves it.
					readDevicesCancel.Cancel();

					readFailedInstancesCancel.Cancel();

					commChan.ShutdownAsync().Wait();

					// An empty line on the redirected standard input is the helper's cue to stop;
					// it gets 5000 ms to exit before being killed.
					proc.StandardInput.WriteLine();
					proc.StandardInput.Flush();

					if (!proc.WaitForExit(5000)) {
						proc.Kill();
					}
				}

				disposed = true;
			}
		}
#endregion
	}
}
