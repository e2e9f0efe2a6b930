using System;
using System.Linq;
using System.Runtime;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using Microsoft.VisualBasic.FileIO;
using System.IO;

namespace AlreLor.TextUtils
{
    public class StringValidators
    {


        public StringValidators()
        {

        }

        public static bool IsValidFilePath(string path)
        {

            try
            {
                // True only when the text fits the path pattern and a file exists there. A null
                // argument makes IsMatch throw. That exception becomes false, except while a
                // debugger is attached, when it is rethrown.
                if (CommonRegularExpressions.FilePathMatchRegEx.IsMatch(path))
                {
                    if (System.IO.File.Exists(path))
                        return true;
                }

            }
            catch (Exception)
            {
                if (Debugger.IsAttached)
                    throw;
            }

            //Something is wrong, the string is probably a null or some ivalid path string or the path doesn't exists.
            return false;
        }

        public static bool IsValidFolderPath(string path)
        {

            try
            {
                // Uses the same path pattern as files, and the same rule: false on any exception
                // unless a debugger is attached.
                if (CommonRegularExpressions.FilePathMatchRegEx.IsMatch(path))
                {
                    if (System.IO.Directory.Exists(path))
                        return true;
                }

            }
            catch (Exception)
            {
                if (Debugger.IsAttached)
                    throw;
            }

            //Something is wrong, the string is probably a null or some ivalid path string or the path doesn't exists.
            return false;
        }

        public static bool IsImageFullPath(string path)
        {
            if (StringValidators.IsValidFilePath(path))
            {
                // The file must exist first. The extension is compared lower-cased, so .PNG and
                // .Png are accepted.
                string file_ext = Path.GetExtension(path).ToLower();
                return (new[] { ".png", ".jpg", ".gif", ".jpeg", ".bmp", ".tiff" }).Contains(file_ext);
            }

            return false;

        }


        /// <summary>
        /// Checks if the given string is a valid url
        /// </summary>
        /// <remarks>http://stackoverflow.com/questions/10196541/url-validation-with-system-uri</remarks>
        public static bool IsValidUrl(string urlString)
        {
            Uri uriResult;
            // Only absolute addresses with the http, https, ftp or mailto scheme pass. A host name
            // with no scheme is relative and returns false.
            bool result = Uri.TryCreate(urlString, UriKind.Absolute, out uriResult)
                && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps || uriResult.Scheme == Uri.UriSchemeFtp || uriResult.Scheme == Uri.UriSchemeMailto);

            return result;
        }




    }
}
