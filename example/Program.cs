/*
 * Deserializes the Update manifest at the path given as the first command-line argument, then
 * prints one line per listed file with its six fields joined by spaces.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Updater
{
    class Program
    {
        static void Main(string[] args)
        {
            // Needs at least one argument; without one, reading args[0] throws before any file is
            // opened.
            Update update = (Update)new XmlSerializer(typeof(Update)).Deserialize(new StreamReader(args[0]));
            foreach (File f in update.filesList)
            {
                Console.WriteLine(string.Join(" ", f.filename, f.ftppath, f.destpath, f.isexe, f.sha1, f.md5));
            }
        }
    }
}
