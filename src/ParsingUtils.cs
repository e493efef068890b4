using System;
using System.Collections.Generic;

namespace SoldeMex
{
    /// <summary>
    /// String helpers for segment file names laid out as session_description_NNN.ext inside a
    /// backslash-separated path. For example, "D:\\rec\\Show_Pilot_007.raw" gives session "Show",
    /// description "Pilot", segment 7 and extension "raw". All methods throw NullReferenceException
    /// on a null argument.
    /// </summary>
    public class ParsingUtils
    {
        /// <summary>
        /// Method used to obtain the string of extension alone from a filename
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetRawFileNameExtension(string fileName)
        {
            // With no dot, LastIndexOf returns -1 and the +1 makes it 0, so the whole name comes
            // back. For example, "Show_Pilot_007.raw" gives "raw", and "README" gives "README". A
            // trailing dot gives "".
            int delim = fileName.LastIndexOf(".");
            delim = delim + 1;

            string extension = fileName.Substring(delim, fileName.Length - delim);

            return extension;
        }



        /// <summary>
        /// Method used to obtain the order number string of a RAW file segment from a filename
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int GetRawFileSegmentNumber(string fileName)
        {
            int order = 0;
            // Reads exactly the three characters after the last underscore. For example,
            // "Show_Pilot_007.raw" gives "007", which becomes 7.
            int delim = fileName.LastIndexOf("_");
            // Returns 0 when there is no underscore or only a leading one. Fewer than three
            // characters after the underscore throws ArgumentOutOfRangeException, and non-digits
            // throw FormatException.
            if (delim > 0)
            {
                delim = delim + 1;
                string strOrder = fileName.Substring(delim, 3);
                order = Int32.Parse(strOrder);
            }

            return order;
        }


        /// <summary>
        /// Method used to obtain the RAW file ISCI from a raw file segment filename
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetRawISCIFromChunkFileName(string fileName)
        {

            string rawISCI = "DUMMY";
            // Strips from the last dot onward. For example, "Show_Pilot_007.raw" gives
            // "Show_Pilot_007". With no dot, or a dot only at position 0, the marker "DUMMY" is
            // returned.
            int delim = fileName.LastIndexOf(".");
            if (delim > 0)
                rawISCI = fileName.Substring(0, delim);

            return rawISCI;
        }



        /// <summary>
        /// Method used to obtain the BaseISCI from a raw file segment filename
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetBaseISCIFromChunkFileName(string fileName)
        {
            string baseISCI = "DUMMY";
            // Strips from the last underscore onward, which removes the segment number and
            // extension. For example, "Show_Pilot_007.raw" gives "Show_Pilot". "DUMMY" is returned
            // when no usable underscore exists.
            int delim = fileName.LastIndexOf("_");
            if (delim > 0)
                baseISCI = fileName.Substring(0, delim);

            return baseISCI;
        }


        /// <summary>
        /// Method used to obtain the Session Base ISCI from a raw file segment filename
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetBaseISCIFromChunkFilePathName(string fileName)
        {
            string baseISCI = "DUMMY";
            // Takes the file name off the path first, so underscores in folder names are never
            // mistaken for the segment separator.
            string just_the_file = GetChunkFileName(fileName);
            int delim = just_the_file.LastIndexOf("_");
            if (delim > 0)
                baseISCI = just_the_file.Substring(0, delim);

            return baseISCI;
        }



        /// <summary>
        /// Method used to obtain the SessionName from a Base ISCI
        /// </summary>
        /// <param name="baseISCI"></param>
        /// <returns></returns>
        public string GetSessionNameFromBaseISCI(string baseISCI)
        {
            string sessionName = "DUMMY";
            // Uses the first underscore, so only the part before it is the session name. For
            // example, "Show_Pilot" gives "Show". A session name containing an underscore would
            // therefore be cut short.
            int delim = baseISCI.IndexOf("_");
            if (delim > 0)
                sessionName = baseISCI.Substring(0, delim);

            return sessionName;
        }


        /// <summary>
        /// Method used to obtain the session Description from a Base ISCI
        /// </summary>
        /// <param name="baseISCI"></param>
        /// <returns></returns>
        public string GetSessionDescriptionFromBaseISCI(string baseISCI)
        {
            string sessionDesc = "DUMMY";
            // Everything after the first underscore, including later underscores. For example,
            // "Show_Pilot_B" gives "Pilot_B". With no underscore, or only a leading one, "DUMMY"
            // is returned.
            int delim = baseISCI.IndexOf("_");
            if (delim > 0)
            {
                delim = delim + 1;
                sessionDesc = baseISCI.Substring(delim, baseISCI.Length - delim);
            }

            return sessionDesc;
        }

        /// <summary>
        /// Method used to obtain the file name string from a chunk file name
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetChunkFileName(string fileName)
        {
            string file_name = string.Empty;
            // Only backslash counts as a separator. With none, -1+1 makes the start 0 and the
            // whole string is returned. For example, "D:\\rec\\Show_Pilot_007.raw" gives
            // "Show_Pilot_007.raw".
            int delim = fileName.LastIndexOf("\\");
            delim++;
            file_name = fileName.Substring(delim, fileName.Length - delim);

            return file_name;
        }

        /// <summary>
        /// Method used to obtain the file path string from a chunk file path name
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetChunkFilePath(string fileName)
        {
            string file_path = string.Empty;
            // The result keeps the trailing backslash, so a file name can be appended directly.
            // For example, "D:\\rec\\x.raw" gives "D:\\rec\\". With no backslash the result is "".
            int delim = fileName.LastIndexOf("\\");
            delim++;
            file_path = fileName.Substring(0, delim);

            return file_path;
        }


        /// <summary>
        /// Method used to obtain return the raw Base ISCI of a chunk file pathname
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetRawISCIFromChunkPathFileName(string fileName)
        {
            string file_name = string.Empty;
            string rawISCI = string.Empty;

            // Removes the folder before removing the extension, so a dot in a folder name cannot
            // cut the result.
            file_name = GetChunkFileName(fileName);
            rawISCI = GetRawISCIFromChunkFileName(file_name);


            return rawISCI;
        }

        /// <summary>
        /// Method used to obtain the all positions in a string at which a specified substring is found.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="searchString"></param>
        /// <returns></returns>
        public List<int> GetPositions(string source, string searchString)
        {
            List<int> indexes = new List<int>();
            int index = 0;
            int searchLength = searchString.Length;
            // An empty search string would match at every index without advancing, so it returns
            // an empty list instead.
            if (searchLength == 0)
            {
                return indexes;
            }
            // Starting at -searchLength makes the first search begin at index 0.
            index = -searchLength;
            while (true)
            {
                // Resumes after the end of the previous match, so matches never overlap. For
                // example, "aaaa" searched for "aa" gives [0, 2], not [0, 1, 2]. The comparison
                // follows the current culture.
                index = source.IndexOf(searchString, index + searchLength);
                if (index == -1)
                {
                    break;
                }
                indexes.Add(index);
            }

            return indexes;
        }



    }
}
