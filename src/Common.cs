/*
 * Keeps the user's settings, macros and recently opened files as XML files in the settings' user
 * folder, and also logs messages, launches a browser and shows a feature-pending dialog. The
 * Settings property loads the settings lazily on first use and caches them. Every file path is
 * built from its UserFilePath, so that property is read before anything else touches the folder.
 * Writes go through SaveObjectToXmlFile after EnsurePathExists has created the folder. Reads go
 * through LoadObjectFromXMLFile, which copies an unreadable file aside before rethrowing. Logging
 * only writes to the debug output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using MetaNote.Model;
using System.Windows.Forms;

namespace MetaNote
{
    public static class Common
    {
        /// <summary>
        /// This object contains the user's settings.
        /// It is created when first referenced and loaded from the settings file in the user path, if present.
        /// </summary>
        static MetaNote.Model.Settings m_Settings = null;
        /// <summary>
        /// File name joined to Settings.UserFilePath both when loading and when saving the
        /// settings.
        /// </summary>
        private const string settingsFileName = "settings.xml";

        /// <summary>
        /// Central logging routine. All logging calls should use Log.
        /// </summary>
        /// <param name="message"></param>
        private static void Log(string message)
        {
            // The debug output sits between a Logging and a Logged notification; RaiseEvent's
            // result is ignored here, so the message is always written.
            RaiseEvent(ApplicationEvents.Logging, message);
            Debug.WriteLine(message);
            RaiseEvent(ApplicationEvents.Logged, message);
        }
        /// <summary>
        /// Raises the event.
        /// </summary>
        /// <param name="applicationEvents">The events type.</param>
        /// <param name="message">The message.</param>
        /// <returns>returns true to indicate that the caller should continue with the body of the method.
        /// </returns>
        private static bool RaiseEvent(ApplicationEvents applicationEvents, string message)
        {
            // Always returns true, so callers that test the result, such as ShowTodo, always go on
            // with their body.
            return true;
        }
        /// <summary>
        /// Given a message and exception log both
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        private static void Log(string message, Exception ex)
        {
            Log(message);
            Log(ex);
        }

        /// <summary>
        /// Logs the specified ex.
        /// </summary>
        /// <param name="ex">The ex.</param>
        private static void Log(Exception ex)
        {
            // Writes the short message, then the full text with stack trace, then recurses into
            // the inner exception with a marker line before it.
            Log(ex.Message);
            Log(ex.ToString());
            if (ex.InnerException != null)
            {
                Log("Inner exception:");
                Log(ex.InnerException);
            }
        }

        internal static MetaNote.Model.Settings Settings

        {
            get
            {
                // Only the first read does the work; later reads return the cached object even if
                // the file changes on disk.
                if (m_Settings == null)
                {
                    // A default instance is created first because its UserFilePath is needed to
                    // find the file; if the file is missing or fails to load, this default is what
                    // is kept and returned.
                    m_Settings = new MetaNote.Model.Settings();
                    string SettingsFileName = Path.Combine(m_Settings.UserFilePath, Common.settingsFileName);
                    if (File.Exists(SettingsFileName))
                    {
                        try
                        {
                            m_Settings = (MetaNote.Model.Settings)LoadObjectFromXMLFile(SettingsFileName, typeof(MetaNote.Model.Settings));
                        }
                        catch (Exception ex)
                        {
                            // The failure is logged and swallowed so the application goes on with
                            // default settings; when deserialization itself failed, the bad file
                            // has already been copied aside.
                            Log("Horrid failure loading settings.", ex);
                        }
                    }
                }
                return m_Settings;
            }
        }

        internal static void SaveSettings()
        {
            // Reading Settings first guarantees m_Settings has been loaded before it is written
            // out below.
            EnsurePathExists(Settings.UserFilePath);
            string settingsFileName = Path.Combine(Settings.UserFilePath, Common.settingsFileName);
            SaveObjectToXmlFile(settingsFileName, m_Settings);
        }

        internal static void SaveMacros(Dictionary<Guid,Macro> macroDictionary)
        {
            // Only the values are written and the dictionary keys are dropped; LoadMacros gives
            // each macro a new Guid when reading back.
            Macro[] macros = macroDictionary.Values.ToArray();
            EnsurePathExists(Settings.UserFilePath);
            string macrosfile = Path.Combine(Settings.UserFilePath, Settings.MacroFileName);
            SaveObjectToXmlFile(macrosfile, macros);

        }

 

        #region tools

        /// <summary>
        /// Creates the folder, including missing parent folders, when it does not exist yet.
        /// </summary>
        private static void EnsurePathExists(string userPath)
        {
            if (!Directory.Exists(userPath))
            {
                Directory.CreateDirectory(userPath);
            }
        }


        internal static Dictionary<Guid,Macro> LoadMacros()
        {
            string userFile = Path.Combine(Settings.UserFilePath, Settings.MacroFileName);
            Macro[] macros;
            if (File.Exists(userFile))
            {
                // Deserialization errors are not caught here, so a corrupt macro file reaches the
                // caller after being copied aside.
                macros = (Macro[])LoadObjectFromXMLFile(userFile, typeof(Macro[]));
            }
            else
            {
                macros = new Macro[0];
            }

            Dictionary<Guid,Macro> macroDictionary = new Dictionary<Guid, Macro>();
            // Every macro gets a fresh Guid key on each load, so keys held from an earlier session
            // never match the new ones.
            foreach (Macro m in macros)
            {
                m.Key = Guid.NewGuid();
                macroDictionary.Add(m.Key, m);
            }
            return macroDictionary;
        }

        static private object LoadObjectFromXMLFile(string xmlFileName, Type type)
        {
            // Checked before opening so the exception names the expected type as well as the file.
            if (!File.Exists(xmlFileName))
            {
                throw new FileNotFoundException("File Not Found, hence can't deserialize into " + type.ToString(), xmlFileName);
            }
            var serializer = new System.Xml.Serialization.XmlSerializer(type);
            using (var fs = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read))
            {
                using (var reader = new XmlTextReader(fs))
                {
                    // Stops the reader from fetching external resources, such as DTDs, that the
                    // file refers to.
                    reader.XmlResolver = null;
                    try
                    {
                        return serializer.Deserialize(reader);
                    }
                    catch (Exception ex)
                    {
                        // Copies the bad file aside before rethrowing; the original stays in place
                        // for a later save to overwrite, while the copy keeps the broken content.
                        Archive(xmlFileName, "failed");
                        Log("Error loading file '" + xmlFileName + "', details:" + ex.ToString());
                        throw;
                    }
                }
            }
        }

        private static void Archive(string xmlFileName, string reason)
        {
            string dirpath = Path.GetDirectoryName(xmlFileName);
            // Builds a sibling name from the reason, a timestamp to the second and the original
            // name, for example "failed_" + timestamp + "_settings.xml" for the settings file.
            string dest = Path.Combine(dirpath, reason + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Path.GetFileName(xmlFileName));
            File.Copy(xmlFileName,dest);
        }

        static private void SaveObjectToXmlFile(string fileName, object obj)
        {
            try
            {
                // The serializer is built from the runtime type, so the loader must ask for that
                // same type to read the file back, for example Macro[] for macros.
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                using (TextWriter textWriter = new StreamWriter(fileName))
                {
                    serializer.Serialize(textWriter, obj);
                }
            }
            catch (Exception e)
            {
                // Logged here and rethrown, so callers still see the failure.
                Log("Error while saving file to object. file:'" + fileName + "'", e);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Launches the user's default web browser and points it to the specified url.
        /// </summary>
        /// <param name="url">Url to browse to.</param>
        public static void StartDefaultWebBrowser(string url)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // Shell execution lets Windows open the URL with whatever program is registered
                // for it.
                startInfo.UseShellExecute = true;
                startInfo.FileName = url;
                System.Diagnostics.Process.Start(startInfo);
            }
            // Catch Win32Exception if no default browser.  
            catch (System.ComponentModel.Win32Exception)
            {
                // Try IE next.  
                try
                {
                    // The fallbacks run in order: two named browser executables, then a message
                    // box showing the URL so the user can open it by hand; no launch exception
                    // leaves this method.
                    System.Diagnostics.Process.Start("iexplore.exe", url);
                }
                // Try firefox.
                catch (Exception)
                {
                    try
                    {
                        System.Diagnostics.Process.Start("firefox.exe", url);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Unable to start any web browser on your computer.  You must manually navigate to:\r\n " + url, "MetaNote", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }
 
        internal static void ShowTodo(string featureName)
        {
            // RaiseEvent always returns true, so the dialog is always shown modally and blocks
            // until it is closed.
            if (RaiseEvent(ApplicationEvents.ShowingTodo, featureName))
            {
                NeedsYouForm needsYou = new NeedsYouForm(featureName);
                needsYou.ShowDialog();
                RaiseEvent(ApplicationEvents.ShowedTodo, featureName);
            }
        }

        internal static void SaveRecentFiles(HashSet<string> recentFiles)
        {
            EnsurePathExists(Settings.UserFilePath);
            string recentfiles = Path.Combine(Settings.UserFilePath, Settings.RecentFilesFileName);
            // Written with its runtime type HashSet<string>, which matches the type
            // LoadRecentFiles asks for.
            SaveObjectToXmlFile(recentfiles, recentFiles);
        }
        internal static HashSet<string> LoadRecentFiles()
        {
            string userFile = Path.Combine(Settings.UserFilePath, Settings.RecentFilesFileName);
            HashSet<string> list;
            // A missing file yields an empty set; a corrupt one throws to the caller after being
            // copied aside.
            if (File.Exists(userFile))
            {
                list = (HashSet<string>)LoadObjectFromXMLFile(userFile, typeof(HashSet<string>));
            }
            else
            {
                list = new HashSet<string>();
            }
            return list;
        }
}
}
