/*
 * Typed access to the program's settings through one shared instance. Each property reads or
 * writes the base class's string-keyed store under its own name and casts the value to the
 * declared type. When nothing has been saved, the DefaultSettingValue text, converted to that
 * type, is used. The tests call Reset on this instance to go back to those defaults and Reload to
 * re-read what was saved, so any change here reaches every user of Default.
 */
namespace WidescreenFixer.Properties
{
    /// <summary>
    /// The program's settings. User settings are saved by Save() and read back at the next start;
    /// the update list's address is an application setting, read from WidescreenFixer.exe.config.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialised. Every
        /// caller shares this one object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// True by default, so the tests expect a saved window position to come back at the next
        /// start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RememberWindowPosition
        {
            get { return ((bool)(this["RememberWindowPosition"])); }
            set { this["RememberWindowPosition"] = value; }
        }

        /// <summary>
        /// The text is converted by the Rectangle type converter as x, y, width, height, so the
        /// default is an empty rectangle at 0, 0.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0, 0, 0")]
        public global::System.Drawing.Rectangle WindowGeometry
        {
            get { return ((global::System.Drawing.Rectangle)(this["WindowGeometry"])); }
            set { this["WindowGeometry"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState WindowState
        {
            get { return ((global::System.Windows.Forms.FormWindowState)(this["WindowState"])); }
            set { this["WindowState"] = value; }
        }

        /// <summary>
        /// Starts at the first entry of the game list.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GameSelection
        {
            get { return ((int)(this["GameSelection"])); }
            set { this["GameSelection"] = value; }
        }

        /// <summary>
        /// The default -1 is not one of the 0 to 19 entries that WSFFunctions.GetAspectRatio
        /// handles. As a ComboBox.SelectedIndex, -1 means that no item is selected.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int AspectRatioSelection
        {
            get { return ((int)(this["AspectRatioSelection"])); }
            set { this["AspectRatioSelection"] = value; }
        }

        /// <summary>
        /// An index into the same aspect list. The tests set the source combo to 1 (1 x 4:3) and
        /// the destination combo to 5 (1 x 16:9).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int FOVSource
        {
            get { return ((int)(this["FOVSource"])); }
            set { this["FOVSource"] = value; }
        }

        /// <summary>
        /// The tests expect index 18 (Cinema) here to survive a close and a fresh load.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int FOVDestination
        {
            get { return ((int)(this["FOVDestination"])); }
            set { this["FOVDestination"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckForUpdateOnLaunch
        {
            get { return ((bool)(this["CheckForUpdateOnLaunch"])); }
            set { this["CheckForUpdateOnLaunch"] = value; }
        }

        /// <summary>
        /// True by default, so at first only fixers whose DefaultVersion is true are listed.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowOnlyNewVersions
        {
            get { return ((bool)(this["ShowOnlyNewVersions"])); }
            set { this["ShowOnlyNewVersions"] = value; }
        }

        /// <summary>
        /// The update-rate slider starts at this value. In the tests, a slider value of 250 becomes
        /// a fixer timer interval of 250.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int UpdateRate
        {
            get { return ((int)(this["UpdateRate"])); }
            set { this["UpdateRate"] = value; }
        }

        /// <summary>
        /// This and the next two flags are the modifier keys that go with KeyValue to make the
        /// hotkey.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KeyControl
        {
            get { return ((bool)(this["KeyControl"])); }
            set { this["KeyControl"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KeyShift
        {
            get { return ((bool)(this["KeyShift"])); }
            set { this["KeyShift"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KeyAlt
        {
            get { return ((bool)(this["KeyAlt"])); }
            set { this["KeyAlt"] = value; }
        }

        /// <summary>
        /// 106 is Keys.Multiply, the numeric keypad's * key, which the tests press as the default
        /// hotkey.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("106")]
        public int KeyValue
        {
            get { return ((int)(this["KeyValue"])); }
            set { this["KeyValue"] = value; }
        }

        /// <summary>
        /// Kept as the text typed into the box. The defaults 16 and 9 match
        /// WSFFunctions.AspectRatioCustomX and AspectRatioCustomY.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("16")]
        public string CustomX
        {
            get { return ((string)(this["CustomX"])); }
            set { this["CustomX"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        public string CustomY
        {
            get { return ((string)(this["CustomY"])); }
            set { this["CustomY"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastValueTitle
        {
            get { return ((string)(this["LastValueTitle"])); }
            set { this["LastValueTitle"] = value; }
        }

        /// <summary>
        /// Application-scoped, so it has no setter. The tests write it through the string indexer
        /// and then call Reload to restore it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.homepage.example/updates.txt")]
        public string UpdateListAddress
        {
            get { return ((string)(this["UpdateListAddress"])); }
        }
    }
}
