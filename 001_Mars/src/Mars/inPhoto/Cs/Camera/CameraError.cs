/*
 * Enumerates the camera error kinds, and ICameraErrorHanlder.HandleError takes one of them as
 * input.
 */
namespace Mars.inPhoto.Cs.Camera
{
    public enum CameraError
    {
        None,
        FatalError,
        IncorrectMode,
		NotEnoughDiskSpace,
		OldPSModule,
		LowBatteryLevel,
		BrokenCommunication,
		CameraIsBusy,
		CameraIsFault,
		CantEstablishConnection,
		ConnectedCameraIsNotSupported
    };
}
