/*
 * Holds the settings for building one app package as a mutable set of values: eight text settings
 * and ten on/off flags. Each public property reads and writes its own private field directly, with
 * no checks, conversion or change notification. Any value, including null or empty text, is stored
 * as given and read back unchanged. The class does not link settings to one another or require
 * them to be assigned in any order, so a caller can set them in any sequence.
 */
namespace Launcher
{
    /// <summary>
    /// 打包所用到的实体
    /// </summary>
    internal sealed class AppSettings
    {
        #region 属性

        /// <summary>
        /// None of the text fields has an initializer and the constructor assigns nothing, so each
        /// starts as null until its property is set.
        /// </summary>
        private string url;
        private string apkName;
        private string apkPackage;
        private string iconPath;
        private string saveFilePath;
        private string title;
        private string appVersion;
        /// <summary>
        /// Boolean fields default to false, so a new instance has every option switched off until a
        /// caller turns it on.
        /// </summary>
        private bool fullScreen;
        private bool quitTip;
        private bool landscape;
        private bool debug;
        private bool keepScreenOn;
        private bool showTitle;
        private bool progressBar;
        private bool naviBar;
        private bool disableCache;
        /// <summary>
        /// This field backs the SplashWidonw property; it is stored separately from splashPath and
        /// is not kept consistent with it.
        /// </summary>
        private bool splashWindow;
        private string splashPath;

        #region 打包界面所有属性

        /// <summary>
        /// The constructor is empty, so every starting value comes from the field defaults noted
        /// above.
        /// </summary>
        public AppSettings()
        {
        }

        /// <summary>
        /// 访问的网址URL
        /// </summary>
        public string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                // The setter stores the value as given. It does not check the format and does not
                // reject null or empty text.
                this.url = value;
            }
        }

        /// <summary>
        /// 安装到手机后的应用名称
        /// </summary>
        public string ApkName
        {
            get
            {
                return this.apkName;
            }
            set
            {
                // There is no trimming or length limit; the getter returns exactly the string that
                // was last assigned.
                this.apkName = value;
            }
        }

        /// <summary>
        /// 设置包名
        /// </summary>
        public string ApkPackage
        {
            get
            {
                return this.apkPackage;
            }
            set
            {
                // The setter does not check the value against any package-name pattern, so that
                // check, if needed, must be done elsewhere.
                this.apkPackage = value;
            }
        }

        /// <summary>
        /// App图标
        /// </summary>
        public string IconPath
        {
            get
            {
                return this.iconPath;
            }
            set
            {
                this.iconPath = value;
            }
        }

        /// <summary>
        /// 保存APK的文件夹
        /// </summary>
        public string SaveFilePath
        {
            get
            {
                return this.saveFilePath;
            }
            set
            {
                // The setter does not check whether the folder exists, so a missing or invalid
                // path is stored without error.
                this.saveFilePath = value;
            }
        }

        /// <summary>
        /// App标题
        /// </summary>
        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }

        /// <summary>
        /// App版本名称
        /// </summary>
        public string AppVersion
        {
            get
            {
                return this.appVersion;
            }
            set
            {
                this.appVersion = value;
            }
        }

        /// <summary>
        /// 是否全屏启动
        /// </summary>
        public bool FullScreen
        {
            get
            {
                return this.fullScreen;
            }
            set
            {
                // This flag is independent of Landscape and the other flags; setting one does not
                // change any other.
                this.fullScreen = value;
            }
        }

        /// <summary>
        /// 退出时提醒
        /// </summary>
        public bool QuitTip
        {
            get
            {
                return this.quitTip;
            }
            set
            {
                this.quitTip = value;
            }
        }

        /// <summary>
        /// 横屏启动
        /// </summary>
        public bool Landscape
        {
            get
            {
                return this.landscape;
            }
            set
            {
                this.landscape = value;
            }
        }

        /// <summary>
        /// 调试模式(支持远程调试)
        /// </summary>
        public bool Debug
        {
            get
            {
                return this.debug;
            }
            set
            {
                // The value is a plain boolean; enabling it affects only this field and no other
                // setting.
                this.debug = value;
            }
        }

        /// <summary>
        /// 保持屏幕常亮
        /// </summary>
        public bool KeepScreenOn
        {
            get
            {
                return this.keepScreenOn;
            }
            set
            {
                this.keepScreenOn = value;
            }
        }

        /// <summary>
        /// 显示网页标题
        /// </summary>
        public bool ShowTitle
        {
            get
            {
                return this.showTitle;
            }
            set
            {
                this.showTitle = value;
            }
        }

        /// <summary>
        /// 显示加载进度条
        /// </summary>
        public bool ProgressBar
        {
            get
            {
                return this.progressBar;
            }
            set
            {
                this.progressBar = value;
            }
        }

        /// <summary>
        /// 显示导航控制条
        /// </summary>
        public bool NaviBar
        {
            get
            {
                return this.naviBar;
            }
            set
            {
                this.naviBar = value;
            }
        }

        /// <summary>
        /// 禁用缓存
        /// </summary>
        public bool DisableCache
        {
            get
            {
                return this.disableCache;
            }
            set
            {
                this.disableCache = value;
            }
        }

        /// <summary>
        /// 启用启动页
        /// </summary>
        public bool SplashWidonw
        {
            get
            {
                return this.splashWindow;
            }
            set
            {
                // Setting this flag to true does not require SplashPath to be set, so a true flag
                // can be stored alongside a null path.
                this.splashWindow = value;
            }
        }

        /// <summary>
        /// 启动页文件夹
        /// </summary>
        public string SplashPath
        {
            get
            {
                return this.splashPath;
            }
            set
            {
                // Like the other path settings, this is stored as given, without checking that the
                // folder exists.
                this.splashPath = value;
            }
        }

        #endregion 打包界面所有属性

        #endregion 属性
    }
}
