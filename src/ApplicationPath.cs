/*
 * Static wrappers that report whether a given folder or file path currently exists, by delegating
 * to System.IO.
 */
using System;
using System.IO;

namespace ZalleDor
{
    public static class ApplicationPath
    {
        public static Boolean DirectoryExists(String Folder)
        {
            return Directory.Exists(Folder);
        }

        public static Boolean FileExists(String FileName)
        {
            return File.Exists(FileName);
        }
    }
}
