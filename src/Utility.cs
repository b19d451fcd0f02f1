using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;


namespace ResourceRepointer;

internal static class Utility
{


    // This function reverses the byte order of a hex number string
    public static string convertToBigENDIAN(string strString)
    {
        string tmpString = null;
        var intPos = 0;
        //make strString the correct length
        if (Strings.Len(strString) % 2 != 0)
        {
            // A hex number pads on the left, so "ABC" becomes "0ABC" and returns "BC0A".
            strString = "0" + strString;
        }
        if (Strings.Len(strString) >= 2)
        {
            // Reads pairs from the end, so "12345678" becomes "78563412".
            for (var intCounter = Strings.Len(strString); intCounter >= 1; intCounter += -2)
            {
                intPos += 2;
                tmpString = tmpString + strString.Substring(Strings.Len(strString) - intPos, 2);
            }
        }


        return tmpString;
    }



    // this function returns the unsigned 32 bit forum of an integer
    public static long Unsigned(int i)
    {
        // Hex gives the two's-complement digits of a negative value, so -1 becomes "&HFFFFFFFF",
        // which is 4294967295.
        return Conversions.ToLong("&H" + Conversion.Hex(i));
    }


    // This function returns the # of "\" found in a string (s).
    public static int NumberOfLevels(string s)
    {
        var intCount = 0;

        var l = s.Length;
        for (var i = 1; i <= l; i++)
        {
            if (Strings.Mid(s, i, 1) == "\\")
                intCount++;
        }

        return intCount;
    }

    // This function gets an "level" chunk from a root string.  If you had the root
    // string cat\dog\bear\, and you called this function and asked for level 1, it would
    // return "cat".  Level 2 would return "dog" and level 3, "bear".  Do not include "\"
    public static string getLevel(string s, int intChunk)
    {
        var intTotalLevels = NumberOfLevels(s);
        // Holds every level plus the trailing piece, and never fewer than eleven slots, so a
        // level past the last one returns null.
        var strChunk = new string[Math.Max(11, intTotalLevels + 1)];

        int i;

        for (i = 1; i <= intTotalLevels; i++)
        {
            strChunk[i] = Strings.Mid(s, 1, s.IndexOf("\\") + 1);
            strChunk[i] = Strings.Mid(strChunk[i], 1, strChunk[i].Length - 1);
            // Drops the chunk just read and its backslash.
            s = Strings.Mid(s, s.IndexOf("\\") + 2, (s.Length + 2) - s.IndexOf("\\"));
        }
        // Index 0 is the text after the last backslash; for "cat\dog\bear\" it is empty.
        strChunk[0] = s; // last piece is just the rest of the string
        return strChunk[intChunk];
    }
}
