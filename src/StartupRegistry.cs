/*
 * Turns launch at logon on and off by keeping the running assembly's path under a named value in
 * the current user's Run key.
 */
using System;

using Microsoft.Win32;
using System.Reflection;

namespace OvuWin
{
    static public class StartupRegistry
    {
        private const string RUN_LOCATION = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string VALUE_NAME = @"Ovulation Calendar";
        /// <summary>
        /// Adds the current assembly to the auto startup.
        /// </summary>
        public static void SetAutoStart()
        {
            RegistryKey rkApp = Registry.CurrentUser.CreateSubKey(RUN_LOCATION);
            rkApp.SetValue(VALUE_NAME, Assembly.GetExecutingAssembly().Location);
            rkApp.Close();
        }

        public static bool IsAutoStartEnabled
        {
            get 
            {
                // Opens without creating, so a missing key or value counts as disabled.
                RegistryKey rkApp = Registry.CurrentUser.OpenSubKey(RUN_LOCATION);
                if (rkApp == null)
                    return false;
                string value = (string)rkApp.GetValue(VALUE_NAME);
                rkApp.Close();
                if (value == null)
                    return false;
                // Compared with the current path, so a copy run from another folder reports
                // disabled.
                return value == Assembly.GetExecutingAssembly().Location;
            }
        }

        public static void UnSetAutoStart()
        {
            RegistryKey rkApp = Registry.CurrentUser.CreateSubKey(RUN_LOCATION);
            try
            {
                // DeleteValue throws when the value is absent; the empty catch makes removing an
                // unset entry do nothing.
                rkApp.DeleteValue(VALUE_NAME);
            }
            catch (Exception) { }
            rkApp.Close();
        }
    }
}
