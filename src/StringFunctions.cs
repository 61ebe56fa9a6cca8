/*
 * Splits one comma-separated line into fields, keeping commas that sit inside double quotes.
 */
using System;
using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<String> ParseCommaDelimitedData(String Line)
        {
            // Starting with one empty field means an empty line gives one empty field, and a
            // trailing comma gives an empty last field.
            List<String> Fields = new List<String> { "" };
            Boolean InQuotes = false;
            foreach (Char Character in Line)
            {
                if (Character == '"')
                {
                    // Quote marks only toggle state and are dropped, so "Hiram, CT" becomes Hiram,
                    // CT.
                    InQuotes = !InQuotes;
                }
                else if (Character == ',' && !InQuotes)
                {
                    Fields.Add("");
                }
                else
                {
                    Fields[Fields.Count - 1] += Character;
                }
            }
            return Fields;
        }
    }
}
