// Plain stand-in for the Dropbox SDK client: uploads a file with one HTTP POST to the content
// endpoint's /2/files/upload. The environment variable DROPBOX_CONTENT_ENDPOINT replaces the
// endpoint's base address (e.g. a server on this machine).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Dropbox.Api.Files;

namespace Dropbox.Api
{
    public class DropboxClient : IDisposable
    {
        public const string DefaultContentEndpoint = "https://content.dropboxapi.com";

        public DropboxClient(string oauth2AccessToken)
        {
            Files = new FilesRoutes(oauth2AccessToken, Environment.GetEnvironmentVariable("DROPBOX_CONTENT_ENDPOINT") ?? DefaultContentEndpoint);
        }

        public FilesRoutes Files { get; private set; }

        public void Dispose()
        {
        }
    }
}

namespace Dropbox.Api.Files
{
    // How an upload treats a file that already exists at the path.
    public enum WriteMode
    {
        Add,
        Overwrite
    }

    public class FilesRoutes
    {
        private readonly string m_Token;
        private readonly string m_Endpoint;

        internal FilesRoutes(string token, string endpoint)
        {
            m_Token = token;
            m_Endpoint = endpoint.TrimEnd('/');
        }

        // Sends the body to the path; returns the server's JSON reply. A refused upload throws WebException.
        public async Task<string> UploadAsync(string path, WriteMode mode = WriteMode.Add, Stream body = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(m_Endpoint + "/2/files/upload");
            request.Method = "POST";
            request.ContentType = "application/octet-stream";
            request.Headers[HttpRequestHeader.Authorization] = "Bearer " + m_Token;
            request.Headers["Dropbox-API-Arg"] = "{\"path\": " + JsonString(path) + ", \"mode\": \"" + mode.ToString().ToLowerInvariant() + "\"}";
            using (var requestStream = await request.GetRequestStreamAsync())
            {
                if (body != null)
                    await body.CopyToAsync(requestStream);
            }
            using (var response = await request.GetResponseAsync())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return await reader.ReadToEndAsync();
        }

        // A JSON string literal with every non-ASCII character escaped (HTTP headers carry ASCII only).
        private static string JsonString(string s)
        {
            var sb = new StringBuilder("\"");
            foreach (char c in s)
            {
                if (c == '"' || c == '\\')
                    sb.Append('\\').Append(c);
                else if (c < 0x20 || c > 0x7e)
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                else
                    sb.Append(c);
            }
            return sb.Append('"').ToString();
        }
    }
}
