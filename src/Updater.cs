/*
 * Plain data types that map to an XML document rooted at Update, which holds a list of File
 * entries with paths, hash strings and an exe flag, alongside application details, a version
 * number and a holder pairing one file with a destination directory.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Updater
{
    /// <summary>
    /// XmlSerializer rebuilds this type through its implicit parameterless constructor and public
    /// read/write properties.
    /// </summary>
    [Serializable]
    public class File
    {
        public string filename { get; set; }
        public string ftppath { get; set; }
        public string destpath { get; set; }
        public bool isexe { get; set; }
        public string sha1 { get; set; }
        public string md5 { get; set; }
    }

    [Serializable]
    [XmlRoot(ElementName = "Update")]
    public class Update
    {
        /// <summary>
        /// XmlSerializer cannot infer what an untyped ArrayList holds, so this maps each entry to a
        /// File element inside a Files wrapper; entries of any other type fail to serialize.
        /// </summary>
        [XmlArrayItem("File", typeof(File))]
        [XmlArray("Files")]
        public ArrayList filesList = new ArrayList();
    }

    [Serializable]
    public class ApplicationInfo
    {
        public string appname { get; set; }
        public string exename { get; set; }
        public string version { get; set; }
        public string installpath { get; set; }
        public string mutex { get; set; }
        public string appfullname { get; set; }
        public bool restart { get; set; }
    }

    [Serializable]
    public class AppVersion
    {
        public int version { get; set; }
    }

    class WorkerArgument
    {
        public File file { get; set; }
        public string destDirectory { get; set; }

        public WorkerArgument(File f, string directory)
        {
            file = f;
            destDirectory = directory;
        }
    }
}
