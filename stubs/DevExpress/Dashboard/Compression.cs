// Plain stand-in for the vendor's zip archive classes: it hands the work on to the DotNetZip package
// (Ionic.Zip), loaded at run time from beside the program (the part that uses this references DotNetZip).
// Entries added with a password are AES-256 encrypted; reading one with a missing or wrong password
// throws WrongPasswordException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace DevExpress.Compression
{
    public enum AllowFileOverwriteMode
    {
        Allow,
        Forbidden
    }

    public partial class WrongPasswordException : Exception
    {
        public WrongPasswordException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public partial class ZipArchive : IDisposable, IEnumerable<ZipItem>
    {
        private readonly dynamic m_Zip;

        private static Type IonicType(string name)
        {
            // Passing true makes Type.GetType throw when DotNetZip or the type cannot be found, so
            // every constructor and Read fail at that point without the DotNetZip assembly beside
            // the program. The vendor's ZipArchive does not depend on DotNetZip.
            return Type.GetType("Ionic.Zip." + name + ", DotNetZip", true);
        }

        public ZipArchive()
        {
            m_Zip = Activator.CreateInstance(IonicType("ZipFile"));
        }

        private ZipArchive(object zip)
        {
            m_Zip = zip;
        }

        public static ZipArchive Read(string fileName)
        {
            try
            {
                return new ZipArchive(IonicType("ZipFile").GetMethod("Read", new[] { typeof(string) }).Invoke(null, new object[] { fileName }));
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        // The password for the entries added from now on, and for extracting.
        public string Password { get; set; }

        public ZipItem this[string name]
        {
            get
            {
                object entry = m_Zip[name];
                return entry == null ? null : new ZipItem(this, entry);
            }
        }

        public void AddByteArray(string name, byte[] content)
        {
            if (!string.IsNullOrEmpty(Password))
            {
                m_Zip.Password = Password;
                m_Zip.Encryption = (dynamic)Enum.Parse(IonicType("EncryptionAlgorithm"), "WinZipAes256");
            }
            else
                m_Zip.Password = null;
            m_Zip.AddEntry(name, content);
        }

        public void AddFile(string fileName, string directoryInArchive)
        {
            AddByteArray(directoryInArchive.TrimEnd('/') + "/" + Path.GetFileName(fileName), File.ReadAllBytes(fileName));
        }

        public void Save(string fileName)
        {
            m_Zip.Save(fileName);
        }

        public IEnumerator<ZipItem> GetEnumerator()
        {
            foreach (object entry in (IEnumerable)m_Zip)
                yield return new ZipItem(this, entry);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            m_Zip.Dispose();
        }

        internal static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex) when (ex.GetType().Name == "BadPasswordException")
            {
                // Only exceptions whose type name is BadPasswordException become
                // WrongPasswordException. Any other failure from an extraction, and everything
                // rethrown by Read, reaches the caller as DotNetZip's own exception type, which
                // the vendor's classes do not throw.
                throw new WrongPasswordException("The password is missing or wrong.", ex);
            }
        }
    }

    public partial class ZipItem
    {
        private readonly ZipArchive m_Archive;
        private readonly dynamic m_Entry;

        internal ZipItem(ZipArchive archive, object entry)
        {
            m_Archive = archive;
            m_Entry = entry;
        }

        public string Name
        {
            get { return m_Entry.FileName; }
        }

        public void Extract(Stream stream)
        {
            ZipArchive.Run(() =>
            {
                if (string.IsNullOrEmpty(m_Archive.Password))
                    m_Entry.Extract(stream);
                else
                    m_Entry.ExtractWithPassword(stream, m_Archive.Password);
            });
        }

        // Writes the entry under the folder, keeping its path inside the archive.
        public void Extract(string folder, AllowFileOverwriteMode mode)
        {
            dynamic action = Enum.Parse(Type.GetType("Ionic.Zip.ExtractExistingFileAction, DotNetZip", true), mode == AllowFileOverwriteMode.Allow ? "OverwriteSilently" : "Throw");
            ZipArchive.Run(() =>
            {
                if (string.IsNullOrEmpty(m_Archive.Password))
                    m_Entry.Extract(folder, action);
                else
                    m_Entry.ExtractWithPassword(folder, action, m_Archive.Password);
            });
        }
    }
}
