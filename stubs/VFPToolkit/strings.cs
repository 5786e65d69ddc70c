// Stand-in for the VFP Toolkit library, which no package registry serves. It holds only the one
// member that Webservice_Tools calls.
namespace VFPToolkit
{
    public class strings
    {
        /// <summary>
        /// Returns the text between the first pstrBegin and the next pstrEnd after it, or "" when
        /// either is missing.
        /// </summary>
        public static string StrExtract(string pstrSource, string pstrBegin, string pstrEnd)
        {
            int start = pstrSource.IndexOf(pstrBegin);

            if (start < 0)
            {
                return "";
            }

            start = start + pstrBegin.Length;
            int end = pstrSource.IndexOf(pstrEnd, start);

            if (end < 0)
            {
                return "";
            }

            return pstrSource.Substring(start, end - start);
        }
    }
}
