/*
 * Base for every sender. Callers fill the shared Files list and any service-specific properties,
 * then call SendFilesAsync, which returns a summary meant for the user. GetServices builds one
 * instance of each sender type on its first call and keeps the list in a static field.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AlreLor.Shared.FileSender
{
    public abstract class FileSenderService
    {
        static List<FileSenderService> m_GetServices;
        protected FileSenderService()
        {
        }
        public abstract Task<string> SendFilesAsync();


        #region Custom Members

        [System.ComponentModel.Description("The name of the file sender service.")]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Category("Info")]
        public string ServiceName { get; set; }

        /// <summary>
        /// The list is built only while the field is null. Later calls return the same list and the
        /// same instances, so Files and property values set on a sender persist from one call to
        /// the next.
        /// </summary>
        public static List<FileSenderService> GetServices()
        {
            if (m_GetServices == null)
            {
                m_GetServices = new List<FileSenderService>();
                m_GetServices.Add(new GoogleDriveFileSender());

                m_GetServices.Add(new MapiSender());
                m_GetServices.Add(new FtpFileSender());
                m_GetServices.Add(new DropboxFileSender());
                m_GetServices.Add(new LocalFileSender());
                m_GetServices.Add(new AmazonS3FileSender());
                m_GetServices.Add(new SqlServerFileSender());




            }
            return m_GetServices;



        }

        [System.ComponentModel.Description("The collection that contains the local file paths to upload.")]
        [System.ComponentModel.Browsable(false)]
        public List<string> Files { get; } = new List<string>();
        #endregion
    }
}
