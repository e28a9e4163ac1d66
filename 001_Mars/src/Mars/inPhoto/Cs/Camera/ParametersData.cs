/*
 * Holds the current camera settings as integer codes that two sides share. The GUI reads and
 * writes them as display names through the *_Gui properties, and the camera side reads and writes
 * raw integers through the *_Camera properties. Each setting has a ParameterList that maps between
 * names and codes, and it must be filled through AddParameter before names can be resolved. Every
 * access to a setting field takes lock(this) on the instance, so the two sides may run on
 * different threads. Only camera-side writes that change a value raise PropertyChangedByCamera;
 * GUI writes change fields silently.
 */
using System;
using System.Linq;

namespace Mars.inPhoto.Cs.Camera
{
    public class ParametersData : ICloneable
    {
        #region public
        /// <summary>
        /// Two-way lookup between display names and integer codes for one setting. If a second name
        /// is added for an existing code, NameByVal returns the later name while ValByName still
        /// resolves both; for example, ("A",1) then ("B",1) gives NameByVal(1) == "B".
        /// </summary>
        public class ParameterList
        {
            public System.Collections.Generic.List<string> Parameters
            {
                get
                {
                    // Built from the keys of nameToVal, so a name added twice appears once; the
                    // result is a new list, so callers can change it without affecting the lookup.
                    return System.Linq.Enumerable.ToList(nameToVal.Keys);
                }
            }
            public int ValByName(string name)
            {
                // Throws KeyNotFoundException for a name that was never added, which SetByGui
                // catches.
                return nameToVal[name];
            }
            public string NameByVal(int val)
            {
                // Throws KeyNotFoundException for a code that was never added, and GetByGui passes
                // that on to the GUI getter, for example while a field still holds its initial 0
                // and no parameter has code 0.
                return valToName[val];
            }

            public void AddParameter(string name, int val)
            {
                parameters.Add(name);
                // Re-adding a name overwrites its code here but leaves the old code's entry in
                // valToName, so ("A",1) then ("A",2) makes both NameByVal(1) and NameByVal(2)
                // return "A".
                nameToVal[name] = val;
                valToName[val] = name;
            }

            private readonly System.Collections.Generic.List<string> parameters = new System.Collections.Generic.List<string>();
            private readonly System.Collections.Generic.Dictionary<string, int> nameToVal = new System.Collections.Generic.Dictionary<string,int>();
            private readonly System.Collections.Generic.Dictionary<int, string> valToName = new System.Collections.Generic.Dictionary<int,string>();
        }

        /// <summary>
        /// One member per setting, passed by each GUI setter to SetByGui; the RedEyeCorr properties
        /// pass RedEyeComp_id.
        /// </summary>
        public enum ParametersId
        {
            MeteringType_id,
            Resolution_id,
            ImageQuality_id,
            WhiteBalance_id,
            ISOSpeed_id,
            FocusingZone_id,
            FlashMode_id,
            Zoom_id,
            Tv_id,
            Av_id,
            ExpComp_id,
            FlashComp_id,
            RedEyeComp_id,
            RedEyeLamp_id,
            FlashPower_id
        }

        // параметры полученые от камеры и сгенерированные
        // parameters from camera and generated
        public ParameterList MeteringTypeList
        {
            get;
            private set;
        }
        public ParameterList ResolutionList
        {
            get;
            private set;
        }
        public ParameterList ImageQualityList
        {
            get;
            private set;
        }
        public ParameterList WhiteBalanceList
        {
            get;
            private set;
        }
        public ParameterList ISOSpeedList
        {
            get;
            private set;
        }
        public ParameterList FocusingZoneList
        {
            get;
            private set;
        }
        public ParameterList FlashModeList
        {
            get;
            private set;
        }
        public ParameterList TvList
        {
            get;
            private set;
        }
        public ParameterList AvList
        {
            get;
            private set;
        }
        public ParameterList ExpCompList
        {
            get;
            private set;
        }
        public ParameterList FlashCompList
        {
            get;
            private set;
        }
        public ParameterList RedEyeCorrList
        {
            get;
            private set;
        }
        public ParameterList RedEyeLampList
        {
            get;
            private set;
        }
        public ParameterList FlashPowerList
        {
            get;
            private set;
        }

        /// <summary>
        /// Upper bound applied by the Zoom_Gui setter; it is read and written without the lock,
        /// unlike the setting fields.
        /// </summary>
        public int MaxZoom
        {
            get;
            set;
        }

		/// <summary>
		/// Read-only view for the GUI; only BatteryLevel_Camera changes the value.
		/// </summary>
		public BatteryLevel BatteryLevel_Gui
		{
			get
			{
				lock (this)
				{
					return batteryLevel;
				}
			}
		}

		/// <summary>
		/// Read-only view for the GUI; only ShootingMode_Camera changes the value.
		/// </summary>
		public ShootingMode ShootingMode_Gui
		{
			get
			{
				lock (this)
				{
					return shootingMode;
				}
			}
		}

        /// <summary>
        /// Raises PropertyChangedByCamera without changing any field, so subscribers get notified
        /// even though no value differs.
        /// </summary>
        public void CameraVoidModification()
        {
            SendPropertyChangedByCamera();
        }
        #endregion

        /// <summary>
        /// Every list starts empty, so until names are added, GUI getters throw and GUI setters
        /// store 0. Integer settings start at 0, the shooting mode at AUTO and the battery level at
        /// L1.
        /// </summary>
        public ParametersData()
        {
            MeteringTypeList = new ParameterList();
            ResolutionList = new ParameterList();
            ImageQualityList = new ParameterList();
            WhiteBalanceList = new ParameterList();
            ISOSpeedList = new ParameterList();
            FocusingZoneList = new ParameterList();
            FlashModeList = new ParameterList();
            TvList = new ParameterList();
            AvList = new ParameterList();
            ExpCompList = new ParameterList();
            FlashCompList = new ParameterList();
            RedEyeCorrList = new ParameterList();
            RedEyeLampList = new ParameterList();
            FlashPowerList = new ParameterList();
            ManualExpositionType = ManualExpositionSupportLevel.None;

			shootingMode = ShootingMode.AUTO;
			batteryLevel = BatteryLevel.L1;
        }

        #region protected
        /// <summary>
        /// Resolves the name to its code and stores it under the lock. If the name is unknown, the
        /// exception from ValByName is swallowed and new_val stays 0, so the setting becomes 0; for
        /// example, writing "Auto" while the list is empty stores 0. No PropertyChangedByCamera
        /// event is raised on this path.
        /// </summary>
        private void SetByGui(ParameterList int_list, ref int curr_val, string name, ParametersId id)
        {
            int new_val = 0;
            try
            {
                // The lookup runs before the lock is taken, so the ParameterList itself is not
                // guarded by that lock.
                new_val = int_list.ValByName(name);
            }
            catch { }

            lock (this)
            {
                if (new_val != curr_val)
                    curr_val = new_val;
            }
        }

        /// <summary>
        /// Translates the stored code to its name under the lock; if the code has no name,
        /// KeyNotFoundException leaves the GUI getter. The ref only lets each property point at its
        /// own field.
        /// </summary>
        private string GetByGui(ParameterList int_list, ref int val)
        {
            string buf;
            lock (this)
            {
                buf = int_list.NameByVal(val);
            }
            return buf;
        }

        /// <summary>
        /// Stores the camera's code and raises PropertyChangedByCamera only if the code differs, so
        /// writing 3 and then 3 again notifies once. The event fires after the lock is released, so
        /// other threads are not held up while handlers run.
        /// </summary>
        private void SetByCamera(ref int curr_val, int new_val)
        {
            bool changed = false;
            lock (this)
            {
                changed = (new_val != curr_val);
                if (changed)
                    curr_val = new_val;
            }
            if (changed)
                PropertyChangedByCamera?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Copies the field under the same lock the writers take, so the read is ordered with
        /// writes from other threads.
        /// </summary>
        private int GetByCamera(ref int val)
        {
            int buf;
            lock (this)
            {
                buf = val;
            }
            return buf;
        }
        #endregion

        #region GUI
        /// <summary>
        /// Each *_Gui string property converts through its own ParameterList: reading returns the
        /// name of the current code, and writing stores the code for the given name.
        /// </summary>
        public string MeteringType_Gui
        {
            get
            {
                return GetByGui(MeteringTypeList, ref meteringType);
            }
            set
            {
                SetByGui(MeteringTypeList, ref meteringType, value, ParametersId.MeteringType_id);
            }
        }

        public string Resolution_Gui
        {
            get
            {
                return GetByGui(ResolutionList, ref resolution);
            }
            set
            {
                SetByGui(ResolutionList, ref resolution, value, ParametersId.Resolution_id);
            }
        }

        public string ImageQuality_Gui
        {
            get
            {
                return GetByGui(ImageQualityList, ref imageQuality);
            }
            set
            {
                SetByGui(ImageQualityList, ref imageQuality, value, ParametersId.ImageQuality_id);
            }
        }
        public string WhiteBalance_Gui
        {
            get
            {
                return GetByGui(WhiteBalanceList, ref whiteBalance);
            }
            set
            {
                SetByGui(WhiteBalanceList, ref whiteBalance, value, ParametersId.WhiteBalance_id);
            }
        }

        public string ISOSpeed_Gui
        {
            get
            {
                return GetByGui(ISOSpeedList, ref isoSpeed);
            }
            set
            {
                SetByGui(ISOSpeedList, ref isoSpeed, value, ParametersId.ISOSpeed_id);
            }
        }

        public string FocusingZone_Gui
        {
            get
            {
                return GetByGui(FocusingZoneList, ref focusingZone);
            }
            set
            {
                SetByGui(FocusingZoneList, ref focusingZone, value, ParametersId.FocusingZone_id);
            }
        }

        public string FlashMode_Gui
        {
            get
            {
                return GetByGui(FlashModeList, ref flashMode);
            }
            set
            {
                SetByGui(FlashModeList, ref flashMode, value, ParametersId.FlashMode_id);
            }
        }

        public string Tv_Gui
        {
            get
            {
                return GetByGui(TvList, ref tv);
            }
            set
            {
                SetByGui(TvList, ref tv, value, ParametersId.Tv_id);
            }
        }

        public string Av_Gui
        {
            get
            {
                return GetByGui(AvList, ref av);
            }
            set
            {
                SetByGui(AvList, ref av, value, ParametersId.Av_id);
            }
        }

        public string ExpComp_Gui
        {
            get
            {
                return GetByGui(ExpCompList, ref expComp);
            }
            set
            {
                SetByGui(ExpCompList, ref expComp, value, ParametersId.ExpComp_id);
            }
        }
        public string FlashComp_Gui
        {
            get
            {
                return GetByGui(FlashCompList, ref flashComp);
            }
            set
            {
                SetByGui(FlashCompList, ref flashComp, value, ParametersId.FlashComp_id);
            }
        }

        public string RedEyeCorr_Gui
        {
            get
            {
                return GetByGui(RedEyeCorrList, ref redEyeCorr);
            }
            set
            {
                SetByGui(RedEyeCorrList, ref redEyeCorr, value, ParametersId.RedEyeComp_id);
            }
        }

        public string RedEyeLamp_Gui
        {
            get
            {
                return GetByGui(RedEyeLampList, ref redEyeLamp);
            }
            set
            {
                SetByGui(RedEyeLampList, ref redEyeLamp, value, ParametersId.RedEyeLamp_id);
            }
        }

        /// <summary>
        /// Zoom is a plain integer with no ParameterList. The setter returns early on an equal
        /// value and then caps anything above MaxZoom, so with MaxZoom 10, writing 15 stores 10.
        /// There is no lower bound, and no event is raised.
        /// </summary>
        public int Zoom_Gui
        {
            get
            {
                lock (this)
                {
                    return zoom;
                }
            }
            set
            {
                lock (this)
                {
                    if (zoom == value)
                        return;

                    if (value > MaxZoom)
                        value = MaxZoom;

                    zoom = value;
                }
            }
        }

        public string FlashPower_Gui
        {
            get
            {
                return GetByGui(FlashPowerList, ref flashPower);
            }
            set
            {
                SetByGui(FlashPowerList, ref flashPower, value, ParametersId.FlashPower_id);
            }
        }
        #endregion

        #region Camera
        /// <summary>
        /// Each *_Camera int property reads or writes the raw code through GetByCamera and
        /// SetByCamera, and a write that changes the code raises PropertyChangedByCamera.
        /// </summary>
        public int MeteringType_Camera
        {
            get
            {
                return GetByCamera(ref meteringType);
            }
            set
            {
                SetByCamera(ref meteringType, value);
            }
        }

        public int Resolution_Camera
        {
            get
            {
                return GetByCamera(ref resolution);
            }
            set
            {
                SetByCamera(ref resolution, value);
            }
        }

        public int ImageQuality_Camera
        {
            get
            {
                return GetByCamera(ref imageQuality);
            }
            set
            {
                SetByCamera(ref imageQuality, value);
            }
        }
        public int WhiteBalance_Camera
        {
            get
            {
                return GetByCamera(ref whiteBalance);
            }
            set
            {
                SetByCamera(ref whiteBalance, value);
            }
        }

        public int ISOSpeed_Camera
        {
            get
            {
                return GetByCamera(ref isoSpeed);
            }
            set
            {
                SetByCamera(ref isoSpeed, value);
            }
        }

        public int FocusingZone_Camera
        {
            get
            {
                return GetByCamera(ref focusingZone);
            }
            set
            {
                SetByCamera(ref focusingZone, value);
            }
        }

        public int FlashMode_Camera
        {
            get
            {
                return GetByCamera(ref flashMode);
            }
            set
            {
                SetByCamera(ref flashMode, value);
            }
        }

        public int Tv_Camera
        {
            get
            {
                return GetByCamera(ref tv);
            }
            set
            {
                SetByCamera(ref tv, value);
            }
        }

        public int Av_Camera
        {
            get
            {
                return GetByCamera(ref av);
            }
            set
            {
                SetByCamera(ref av, value);
            }
        }

        public int ExpComp_Camera
        {
            get
            {
                return GetByCamera(ref expComp);
            }
            set
            {
                SetByCamera(ref expComp, value);
            }
        }
        public int FlashComp_Camera
        {
            get
            {
                return GetByCamera(ref flashComp);
            }
            set
            {
                SetByCamera(ref flashComp, value);
            }
        }

        /// <summary>
        /// Plain auto-property outside the lock; the constructor sets it to None.
        /// </summary>
        public ManualExpositionSupportLevel ManualExpositionType 
        {
            get; set;
        }

        public int RedEyeCorr_Camera
        {
            get
            {
                return GetByCamera(ref redEyeCorr);
            }
            set
            {
                SetByCamera(ref redEyeCorr, value);
            }
        }

        public int RedEyeLamp_Camera
        {
            get
            {
                return GetByCamera(ref redEyeLamp);
            }
            set
            {
                SetByCamera(ref redEyeLamp, value);
            }
        }

        /// <summary>
        /// Unlike the GUI setter, this stores the camera value as given, without the MaxZoom cap.
        /// The event fires after the lock is released, and only when the value changed.
        /// </summary>
        public int Zoom_Camera
        {
            get
            {
                lock (this)
                {
                    return zoom;
                }
            }
            set
            {
                bool changed = false;
                lock (this)
                {
                    changed = (zoom != value);
                    if (changed)
                        zoom = value;
                }
                if (changed && PropertyChangedByCamera != null)
                    SendPropertyChangedByCamera();
            }
        }


        public ShootingMode ShootingMode_Camera
        {
            get
            {
                lock (this)
                {
                    return shootingMode;
                }
            }
            // Here the event is raised while the lock is still held, so handlers run inside it and
            // other threads wait for them; BatteryLevel_Camera behaves the same way.
            set
            {
                lock (this)
                {
                    if (shootingMode != value)
                    {
                        shootingMode = value;
                        SendPropertyChangedByCamera();
                    }
                }
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "P" gives PROGRAM, but "p" or "Av" gives UNKNOWN.
        /// AV, TV and MANUAL are never returned from here.
        /// </summary>
        public static ShootingMode FromShootingModeString(string v)
        {
            switch (v)
            {
                case "PLAY": return ShootingMode.PLAY;
                case "P": return ShootingMode.PROGRAM;
                case "AUTO": return ShootingMode.AUTO;
                default: return ShootingMode.UNKNOWN;
            }
        }

        public BatteryLevel BatteryLevel_Camera
        {
            get
            {
                lock(this)
				{
					return batteryLevel;
				}
            }
            set
            {
                lock (this)
                {
                    if (batteryLevel != value)
                    {
                        batteryLevel = value;
                        SendPropertyChangedByCamera();
                    }
                }
            }
        }

        public int FlashPower_Camera
        {
            get
            {
                return GetByCamera(ref flashPower);
            }
            set
            {
                SetByCamera(ref flashPower, value);
            }
        }

        /// <summary>
        /// Fires on camera-side writes that change a value and on CameraVoidModification; handlers
        /// run on the thread that made the write.
        /// </summary>
        public event EventHandler PropertyChangedByCamera;

        /// <summary>
        /// The ?. reads the delegate once, so an unsubscribe on another thread between the check
        /// and the call cannot leave it null.
        /// </summary>
        protected void SendPropertyChangedByCamera()
        {
            PropertyChangedByCamera?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The setting codes are copied, but the clone shares
        /// the same ParameterList objects and keeps the same PropertyChangedByCamera subscribers.
        /// The copy is taken without the lock.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        public enum ShootingMode
        {
            UNKNOWN, PLAY, AUTO, PROGRAM, AV, TV, MANUAL
        }

        public enum BatteryLevel
        {
            L1, L2, L3, L4, DC, Unknown
        }

        // реальные переменные (наружу отдаются через функции)
        private int meteringType;
        private int resolution;
        private int imageQuality;
        private int whiteBalance;
        private int isoSpeed;
        private int focusingZone;
        private int flashMode;
        /// <summary>
        /// zoom has no ParameterList; only Zoom_Gui and Zoom_Camera access it, each with its own
        /// rules.
        /// </summary>
        private int zoom;
        private int tv;
        private int av;
        private int expComp;
        private int flashComp;
        private int redEyeCorr;
        private int redEyeLamp;
        private int flashPower;
        private ShootingMode shootingMode;
        private BatteryLevel batteryLevel;

        /// <summary>
        /// The constructor default is None; ICameraErrorHanlder.HandleError receives a function
        /// that returns this value.
        /// </summary>
        public enum ManualExpositionSupportLevel
        {
            None,
            ExpAndFlash,
            ExpOnly
        }
    }
}
