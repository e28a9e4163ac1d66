using Mars.inPhoto.Cs.Camera;

namespace Mars.inPhoto.Cs
{
    /// <summary>
    /// Обработчик ошибки камеры
    /// </summary>
    public interface ICameraErrorHanlder
    {
        /// <summary>
        /// Требует ли дальнейшая отработка ошибки переподключения камеры
        /// </summary>
        bool NeedsReconnect { get; }

        /// <summary>
        /// Возвращает текст ошибки для вывода пользователю
        /// </summary>
        string Message { get; }

        /// <summary>
        /// Отработка ошибки
        /// </summary>
        void HandleError(CameraError error, System.Func<ParametersData.ManualExpositionSupportLevel> manualExpositionType);
    }
}
