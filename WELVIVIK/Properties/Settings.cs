using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIVIK.Properties
{
    /// <summary>
    /// The main window's user settings: its last position and state, restored at start and
    /// saved when it closes.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0, 0, 0")]
        public Rectangle WindowPosition
        {
            get { return (Rectangle)this["WindowPosition"]; }
            set { this["WindowPosition"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Normal")]
        public FormWindowState WindowState
        {
            get { return (FormWindowState)this["WindowState"]; }
            set { this["WindowState"] = value; }
        }
    }
}
