using System;
using System.IO;
using System.Drawing;
using System.Xml.Serialization;

namespace MetaNote.Model
{
    [Serializable()]
    public class Settings
    {
        public string LastPicturePath { get; set; }

        public Settings()
        {
            LastPicturePath = @"C:\Users\SampleUser\Pictures\VS2008ImageLibrary\Actions\pngformat";
            MacroFileName = "macros.xml.meta";
            RecentFilesFileName = "recentFiles.xml";
            UserFilePath = System.Environment.GetFolderPath(
                Environment.SpecialFolder.LocalApplicationData) +
                Path.DirectorySeparatorChar + "MetaNote";
        }


        /// <summary>
        /// The file name to use for the macro file stored within the user directory
        /// </summary>        
        public string MacroFileName { get; set; }
        
        /// <summary>
        /// The file name to use for the recent file list within the user directory
        /// </summary>
        public string RecentFilesFileName { get; set; }
        
        /// <summary>
        /// The path to the directory in which user stored macros, recent files, and other user files
        /// should be stored.  Typically located inside the App Data directory.
        /// </summary>
        public string UserFilePath { get; set; }

        /// <summary>
        /// Wrapper for using SerializableFont properties of Font type
        /// </summary>
        public SerializableFont SerializableFont
        {
            get { return Convert.ToSerializableFont(this.Font); }
            set { this.Font = Convert.ToFont(value); }
        }

        /// <summary>
        /// Desirable font used by the app
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public Font Font { get; set; }
    }
}
