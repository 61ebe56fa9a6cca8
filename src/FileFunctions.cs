/*
 * Reads a whole text file into a list of lines and can drop blank ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<String> ReadAsciiFile(String FileName, Boolean SkipBlankLines)
        {
            // Each line is trimmed before the check, so whitespace-only lines also count as blank.
            return File.ReadAllLines(FileName).Where(Line => !SkipBlankLines || Line.Trim() != "").ToList();
        }
    }
}
