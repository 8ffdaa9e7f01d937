namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Keys the calibration dialogs put into the property dictionaries they hand the service.
    /// </summary>
    public static class Define
    {
        public static class CalibPropKey
        {
            public const string CalibName = "CalibName";
            public const string CalibParams = "CalibParams";
            public const string Comment = "Comment";
            public const string FBNum = "FBNum";
            public const string Force = "Force";
            public const string IotId = "IotId";
            public const string IsPrevSave = "IsPrevSave";
            public const string MesDeviceId = "MesDeviceId";
            public const string Name = "Name";
            public const string StockName = "StockName";
            public const string TrayId = "TrayId";
        }

        /// <summary>
        /// Rotation angles of the raster image viewer's preview, in degrees.
        /// </summary>
        public const int NUM_ROTATION_ANGLE_0 = 0;
        public const int NUM_ROTATION_ANGLE_90 = 90;
        public const int NUM_ROTATION_ANGLE_180 = 180;
        public const int NUM_ROTATION_ANGLE_270 = 270;
    }
}
