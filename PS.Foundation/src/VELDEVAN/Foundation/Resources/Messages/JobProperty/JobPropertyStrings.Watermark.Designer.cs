namespace VELDEVAN.Foundation.Resources.Messages.JobProperty {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    public partial class JobPropertyStrings {
        
        public static string UseTemplateFactory_Title {
            get {
                return ResourceManager.GetString("UseTemplateFactory_Title", resourceCulture);
            }
        }
        
        public static string WarningAndDetectView_Title {
            get {
                return ResourceManager.GetString("WarningAndDetectView_Title", resourceCulture);
            }
        }
        
        public static string WarningQuantity_Title {
            get {
                return ResourceManager.GetString("WarningQuantity_Title", resourceCulture);
            }
        }
        
        public static string WarningQuantityRange_Title {
            get {
                return ResourceManager.GetString("WarningQuantityRange_Title", resourceCulture);
            }
        }
        
        public static string WarningWidth_Title {
            get {
                return ResourceManager.GetString("WarningWidth_Title", resourceCulture);
            }
        }
        
        public static string WarningWidthRange_Title {
            get {
                return ResourceManager.GetString("WarningWidthRange_Title", resourceCulture);
            }
        }
        
        public static string Watermark_Select_btn {
            get {
                return ResourceManager.GetString("Watermark_Select_btn", resourceCulture);
            }
        }
        
        public static string WatermarkCheckBox_Title {
            get {
                return ResourceManager.GetString("WatermarkCheckBox_Title", resourceCulture);
            }
        }
        
        public static string WatermarkCombox_Title {
            get {
                return ResourceManager.GetString("WatermarkCombox_Title", resourceCulture);
            }
        }
        
        public static string WatermarkOrder_Back {
            get {
                return ResourceManager.GetString("WatermarkOrder_Back", resourceCulture);
            }
        }
        
        public static string WatermarkOrder_Front {
            get {
                return ResourceManager.GetString("WatermarkOrder_Front", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_Center {
            get {
                return ResourceManager.GetString("WatermarkPosition_Center", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_LowLeft {
            get {
                return ResourceManager.GetString("WatermarkPosition_LowLeft", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_LowRight {
            get {
                return ResourceManager.GetString("WatermarkPosition_LowRight", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_UpLeft {
            get {
                return ResourceManager.GetString("WatermarkPosition_UpLeft", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_UpRight {
            get {
                return ResourceManager.GetString("WatermarkPosition_UpRight", resourceCulture);
            }
        }
        
        public static string WatermarkView_Title {
            get {
                return ResourceManager.GetString("WatermarkView_Title", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_C {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_C", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_K {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_K", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_M {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_M", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_Y {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_Y", resourceCulture);
            }
        }
        
        public static string workFolderSelectionView_Title {
            get {
                return ResourceManager.GetString("workFolderSelectionView_Title", resourceCulture);
            }
        }
        
        public static string XObjectCacheMode_Title {
            get {
                return ResourceManager.GetString("XObjectCacheMode_Title", resourceCulture);
            }
        }
    }
}
