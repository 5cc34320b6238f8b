// Stand-in for the fingerprint reader SDK (DPUruNet): the result codes, statuses and formats its callers name.
namespace DPUruNet
{
    public static class Constants
    {
        /// <summary>
        /// This stub declares only these few members, numbered 0 up in declaration order.
        /// </summary>
        public enum ResultCode
        {
            DP_SUCCESS,
            DP_DEVICE_FAILURE,
            DP_DEVICE_BUSY,
            DP_INVALID_PARAMETER
        }

        public enum CapturePriority
        {
            DP_PRIORITY_COOPERATIVE
        }

        public enum ReaderStatuses
        {
            DP_STATUS_READY,
            DP_STATUS_BUSY,
            DP_STATUS_NEED_CALIBRATION,
            DP_STATUS_FAILURE
        }

        public enum CaptureQuality
        {
            DP_QUALITY_GOOD,
            DP_QUALITY_CANCELED
        }

        public enum CaptureProcessing
        {
            DP_IMG_PROC_DEFAULT
        }

        public static class Formats
        {
            public enum Fid
            {
                ANSI
            }

            public enum Fmd
            {
                ANSI
            }
        }
    }
}
