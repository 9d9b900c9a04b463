/*
 * Reads and writes .NET configuration settings for the application. Read opens either the running
 * executable's configuration or the one belonging to Wizard.exe in the startup folder, depending
 * on whether the product name contains "ICE". It then looks up a value in appSettings or in a
 * client settings section of a named section group. Write always works on the running executable's
 * own configuration, saves it, and refreshes the section so later ConfigurationManager reads see
 * the change. GetApplicationLevel builds on Read to turn a stored integer into an
 * ApplicationLevel. Failures inside the lookups and updates are printed to the console and
 * swallowed, so callers get an empty string or no change rather than an exception.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

namespace Utilities
{
    public class AppConfiguration
    {
        public AppConfiguration()
        {
        }

        /// <summary>
        /// Reads "ApplicationLevel" from the applicationSettings group and maps it onto the enum,
        /// falling back to Immunoassay.
        /// </summary>
        public static ApplicationLevel GetApplicationLevel()
        {
            int intResult = 0;
            // Read returns an empty string when the lookup fails, so TryParse fails and intResult
            // stays 0; "2" gives 2, "abc" gives 0.
            int.TryParse(AppConfiguration.Read("applicationSettings", "ApplicationLevel"), out intResult);
            // Only values declared in ApplicationLevel pass this check; an undeclared number such
            // as 99 drops to the default below.
            if (Enum.IsDefined(typeof(ApplicationLevel), intResult))
            {
                return (ApplicationLevel)intResult;
            }
            return ApplicationLevel.Immunoassay;
        }

        /// <summary>
        /// Utility to read a setting from the local Configuration.
        /// </summary>
        /// <param name="sectionGroupName"></param>
        /// <param name="settingName"></param>
        /// <returns></returns>
        public static string Read(string sectionGroupName, string settingName)
        {
            string settingValue = "";
            System.Configuration.Configuration configuration = null;
            if (Application.ProductName.Contains("ICE"))
            {
                // For userSettings the roaming and local user files are merged over the
                // executable's file, so per-user values take precedence; other groups are read
                // from the executable's file alone.
                configuration = ConfigurationManager.OpenExeConfiguration(sectionGroupName == "userSettings" ? ConfigurationUserLevel.PerUserRoamingAndLocal : ConfigurationUserLevel.None);
            }
            else
            {
                try
                {
                    // Other products read the configuration of Wizard.exe in the startup folder;
                    // if opening it fails, configuration stays null, the lookup below throws into
                    // the catch, and the result stays empty.
                    configuration = ConfigurationManager.OpenExeConfiguration(Path.Combine(Application.StartupPath, "Wizard.exe"));

                }
                catch (Exception err)
                {
                    //Console msg
                    Console.WriteLine("The process failed: {0}", err.ToString());
                }
            }
            try
            {
                // appSettings is a flat key/value list; a missing key makes the indexer return
                // null, and the Value access then ends in the catch with an empty result.
                if (sectionGroupName == "appSettings")
                {
                    settingValue = configuration.AppSettings.Settings[settingName].Value;
                }
                else
                {
                    ConfigurationSectionGroup sectionGroup = configuration.GetSectionGroup(sectionGroupName);
                    if (sectionGroup != null)
                    {
                        // The ICE settings section is tried first; the CustomizedPrime section is
                        // consulted only when the group has no ICE section at all, not when the
                        // ICE section merely lacks the setting.
                        ClientSettingsSection section = sectionGroup.Sections["ICE.Properties.Settings"] as ClientSettingsSection;
                        if (section != null)
                        {
                            SettingElement setting = null;
                            // Linear search by name; the first matching element wins.
                            foreach (SettingElement se in section.Settings)
                            {
                                if (se.Name == settingName)
                                {
                                    setting = se;
                                    break;
                                }
                            }
                            // If no element matched, setting is null and this line throws into the
                            // catch, so an unknown setting name yields an empty string.
                            settingValue = setting.Value.ValueXml.InnerText;
                        }
                        else
                        {
                            section = sectionGroup.Sections["CustomizedPrime.Properties.Settings"] as ClientSettingsSection;
                            if (section != null)
                            {
                                SettingElement setting = null;
                                foreach (SettingElement se in section.Settings)
                                {
                                    if (se.Name == settingName)
                                    {
                                        setting = se;
                                        break;
                                    }
                                }
                                settingValue = setting.Value.ValueXml.InnerText;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                //Console msg
                Console.WriteLine("The process failed: {0}", err.ToString());
            }
            return settingValue;
        }

        /// <summary>
        /// Utility to read a setting from the local Configuration.
        /// </summary>
        /// <param name="sectionGroupName"></param>
        /// <param name="clientSectionName"></param>
        /// <param name="settingName"></param>
        /// <returns></returns>
        public static string Read(string sectionGroupName, string clientSectionName, string settingName)
        {
            // Uses the same file selection as the two-argument Read, but the caller names the
            // client settings section, and appSettings gets no special handling here.
            string settingValue = "";
            System.Configuration.Configuration configuration = null;
            if (Application.ProductName.Contains("ICE"))
            {
                configuration = ConfigurationManager.OpenExeConfiguration(sectionGroupName == "userSettings" ? ConfigurationUserLevel.PerUserRoamingAndLocal : ConfigurationUserLevel.None);
            }
            else
            {
                try
                {
                    configuration = ConfigurationManager.OpenExeConfiguration(Path.Combine(Application.StartupPath, "Wizard.exe"));
                }
                catch (Exception err)
                {
                    //Console msg
                    Console.WriteLine("The process failed: {0}", err.ToString());
                }
            }
            try
            {
                ConfigurationSectionGroup sectionGroup = configuration.GetSectionGroup(sectionGroupName);
                if (sectionGroup != null)
                {
                    ClientSettingsSection section = sectionGroup.Sections[clientSectionName] as ClientSettingsSection;
                    if (section != null)
                    {
                        SettingElement setting = null;
                        foreach (SettingElement se in section.Settings)
                        {
                            if (se.Name == settingName)
                            {
                                setting = se;
                                break;
                            }
                        }
                        settingValue = setting.Value.ValueXml.InnerText;
                    }
                }
            }
            catch (Exception err)
            {
                //Console msg
                Console.WriteLine("The process failed: {0}", err.ToString());
            }
            return settingValue;
        }

        /// <summary>
        /// Utility to write a setting to the local Configuration.
        /// </summary>
        /// <param name="sectionGroupName"></param>
        /// <param name="settingName"></param>
        /// <param name="settingValue"></param>
        public static void Write(string sectionGroupName, string settingName, object settingValue)
        {
            // Unlike Read, this always opens the running executable's configuration, even when the
            // product name lacks "ICE"; an exception from opening it is not caught here.
            System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(sectionGroupName == "userSettings" ? ConfigurationUserLevel.PerUserRoamingAndLocal : ConfigurationUserLevel.None);
            try
            {
                if (sectionGroupName == "appSettings")
                {
                    // Adding a key that already exists appends the new value after a comma, so the
                    // next line overwrites it with the single value.
                    configuration.AppSettings.Settings.Add(settingName, settingValue.ToString());
                    configuration.AppSettings.Settings[settingName].Value = settingValue.ToString();
                    // Modified mode writes only changed properties; RefreshSection makes the next
                    // ConfigurationManager read reload the section from disk.
                    configuration.Save(System.Configuration.ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(sectionGroupName);
                }
                else
                {
                    ConfigurationSectionGroup sectionGroup = configuration.GetSectionGroup(sectionGroupName);
                    if (sectionGroup != null)
                    {
                        // Only the ICE section is searched when writing; a group without it leaves
                        // setting null, so nothing is saved.
                        ClientSettingsSection section = sectionGroup.Sections["ICE.Properties.Settings"] as ClientSettingsSection;
                        SettingElement setting = null;
                        if (section != null)
                        {
                            setting = null;
                            foreach (SettingElement se in section.Settings)
                            {
                                if (se.Name == settingName)
                                {
                                    setting = se;
                                    break;
                                }
                            }
                        }
                        if (setting == null)
                        {
                            // A missing group is also a silent no-op, because the outer null check
                            // skips the whole block.
                            return; //Only update existing settings, never create new ones
                        }

                        // ValueXml holds the serialized value element, and its inner text is
                        // exactly what Read returns.
                        setting.Value.ValueXml.InnerText = settingValue.ToString();
                        section.Settings.Add(setting);

                        // Full mode writes every property of the configuration rather than only
                        // the changed ones.
                        configuration.Save(System.Configuration.ConfigurationSaveMode.Full);
                        ConfigurationManager.RefreshSection(sectionGroupName);
                    }
                }
            }
            catch (Exception err)
            {
                //Console msg
                Console.WriteLine("The process failed: {0}", err.ToString());
            }
        }
    }
}
