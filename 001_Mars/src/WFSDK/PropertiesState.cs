/*
 * Exposes one Bribetec.Properties message as read-only values, and Camera builds a new instance
 * for each message it receives. The Supported* getters copy the repeated fields into a new array
 * on every call, so changing a returned array does not alter the message.
 */
using System.Linq;

namespace WFSDK 
{
    public class PropertiesState
    {
        internal PropertiesState(Bribetec.Properties props)
        {
            this.props = props;
        }


        public uint ZoomPosition
        {
            get { return props.ZoomPosition; }
        }

        public string[] SupportedWhiteBalance
        {
            get { return props.SupportedWhiteBalance.ToArray(); }
        }

        public string WhiteBalance
        {
            get { return props.WhiteBalance; }
        }

        public string[] SupportedFlashMode
        {
            get { return props.SupportedFlashMode.ToArray(); }
        }

        public string FlashMode
        {
            get { return props.FlashMode; }
        }

        public string[] SupportedExposureMode
        {
            get { return props.SupportedExposureMode.ToArray(); }
        }

        public string ExposureMode
        {
            get { return props.ExposureMode; }
        }

        readonly Bribetec.Properties props;
    }
}
