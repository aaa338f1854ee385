using System.Configuration;
using System.Drawing;

namespace CaltaRa.Properties
{
    /// <summary>
    /// The program's settings: the user's last folder, kept between runs, and the fixed values of
    /// this build of the tool.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings m_objDefault = (Settings)Synchronized(new Settings());
        private static Image[] m_arrImagesList;

        public static Settings Default
        {
            get { return m_objDefault; }
        }

        /// <summary>
        /// The folder of the files last added on the select files page.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastUsedDirectory
        {
            get { return (string)this["LastUsedDirectory"]; }
            set { this["LastUsedDirectory"] = value; }
        }

        public static string ToolName
        {
            get { return CProjectAttribute.GetToolName(); }
        }

        /// <summary>
        /// AES IV (at most 16 characters) and key (at most 32) for the licence values. The licence
        /// library here is a stand-in that holds no key, so both stay empty.
        /// </summary>
        public static string IV = string.Empty;
        public static string KEY = string.Empty;

        /// <summary>
        /// Licence details shown by CLicenseDetails.
        /// </summary>
        public static string LicenseType = string.Empty;
        public static int RemainingDays = 0;
        public static string[] Files = new string[0];

        /// <summary>
        /// Registry sub-keys under SOFTWARE\Microsoft, in HKLM and in HKCU, that hold the licence
        /// values.
        /// </summary>
        public static string GetRKey()
        {
            return ToolName.Replace(" ", "");
        }

        public static string GetRKey1()
        {
            return ToolName.Replace(" ", "") + "User";
        }

        /// <summary>
        /// The support-panel button images, in the order of ENSupportPanel.
        /// </summary>
        public static Image[] ImagesList
        {
            get
            {
                if (m_arrImagesList == null)
                {
                    m_arrImagesList = new Image[] { Resources.Home, Resources.VideoTutorial, Resources.Support,
                                                    Resources.About, Resources.License, Resources.Buy };
                }
                return m_arrImagesList;
            }
        }
    }
}
