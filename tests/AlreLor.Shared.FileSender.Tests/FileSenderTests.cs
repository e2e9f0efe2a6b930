/*
 * Tests each FileSenderService against a target it can really reach. The targets are a local
 * folder, an FTP server from pyftpdlib, an S3 server from moto, and an HttpListener standing in
 * for the Dropbox content endpoint. Each test instance makes its own temp folder holding
 * report.csv and deletes it on Dispose. Test parallelization is disabled for the assembly, since
 * tests set process-wide environment variables and start servers. The last test checks the message
 * each sender gives when a required setting is missing.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Amazon;
using Amazon.S3;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlreLor.Shared.FileSender.Tests
{
    public sealed class FileSenderTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so the Guid gives each test its own folder.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "FileSenderTests_" + Guid.NewGuid().ToString("N"));
        private readonly string m_File;

        public FileSenderTests()
        {
            Directory.CreateDirectory(m_Folder);
            m_File = Path.Combine(m_Folder, "report.csv");
            File.WriteAllText(m_File, "a,b\n1,2\n");
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
        }

        private static T Service<T>() where T : FileSenderService
        {
            // Exactly seven services must be registered. The single one of type T is returned, so
            // the test uses the registered instance instead of a new one.
            var services = FileSenderService.GetServices();
            Assert.Equal(7, services.Count);
            return services.OfType<T>().Single();
        }

        private string OtherFile()
        {
            string other = Path.Combine(m_Folder, "other.csv");
            File.WriteAllText(other, "c\n3\n");
            return other;
        }

        private static string Run(FileSenderService sender)
        {
            var task = sender.SendFilesAsync();
            // Waits up to 60 s and fails with a message if the upload has not ended. The result
            // string is returned so tests can check it names the target.
            Assert.True(task.Wait(TimeSpan.FromSeconds(60)), "the upload did not end");
            return task.Result;
        }

        [Fact]
        public void Local_CopiesTheFilesIntoTheFolder()
        {
            var sender = new LocalFileSender { FolderName = Path.Combine(m_Folder, "out") };
            sender.Files.Add(m_File);
            Assert.Contains(sender.FolderName, Run(sender));
            Assert.Equal("a,b\n1,2\n", File.ReadAllText(Path.Combine(m_Folder, "out", "report.csv")));
        }

        [Fact]
        public void Ftp_UploadsToTheServer()
        {
            string root = Directory.CreateDirectory(Path.Combine(m_Folder, "ftp")).FullName;
            // pyftpdlib serves root on the free port with writing allowed (-w). The server is
            // killed when the using block ends.
            using (var server = new LocalServer("/usr/bin/python3", port => $"-m pyftpdlib -i 127.0.0.1 -p {port} -w -d \"{root}\""))
            {
                var sender = Service<FtpFileSender>();
                // The registered instance is shared, so its list is emptied first to send only the
                // files added here.
                sender.Files.Clear();
                sender.Uri = new Uri($"ftp://127.0.0.1:{server.Port}/uploaded.csv");
                sender.Credential = new NetworkCredential("anonymous", "test@example.com");
                sender.Overwrite = true;
                sender.Files.Add(m_File);
                Run(sender);
                Assert.Equal("a,b\n1,2\n", File.ReadAllText(Path.Combine(root, "uploaded.csv")));

                // Several files overwritten under a folder URI each keep their own name.
                sender.Uri = new Uri($"ftp://127.0.0.1:{server.Port}/");
                // m_File is still in Files, so this second run sends two files.
                sender.Files.Add(OtherFile());
                Run(sender);
                Assert.Equal("a,b\n1,2\n", File.ReadAllText(Path.Combine(root, "report.csv")));
                Assert.Equal("c\n3\n", File.ReadAllText(Path.Combine(root, "other.csv")));
            }
        }

        [Fact]
        public void AmazonS3_PutsTheObjectIntoTheBucket()
        {
            using (var server = new LocalServer("moto_server", port => $"-H 127.0.0.1 -p {port}"))
            {
                // The endpoint and credentials come from environment variables set before the
                // client is built. They stay set for the rest of the process.
                Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", $"http://127.0.0.1:{server.Port}");
                Environment.SetEnvironmentVariable("AWS_ACCESS_KEY_ID", "testing");
                Environment.SetEnvironmentVariable("AWS_SECRET_ACCESS_KEY", "testing");
                using (var client = new AmazonS3Client(RegionEndpoint.USEast1))
                {
                    // The bucket has to exist before the sender can put objects into it.
                    client.PutBucketAsync("reports").Wait(TimeSpan.FromSeconds(30));
                    var sender = new AmazonS3FileSender { BucketName = "reports", Key = "daily/report.csv" };
                    sender.Files.Add(m_File);
                    Assert.Contains("reports", Run(sender));
                    using (var response = client.GetObjectAsync("reports", "daily/report.csv").Result)
                    using (var reader = new StreamReader(response.ResponseStream))
                        Assert.Equal("a,b\n1,2\n", reader.ReadToEnd());

                    // Several files go under the key as a prefix, each with its own name.
                    sender = new AmazonS3FileSender { BucketName = "reports", Key = "weekly" };
                    sender.Files.Add(m_File);
                    sender.Files.Add(OtherFile());
                    Run(sender);
                    foreach (var expected in new[] { Tuple.Create("weekly/report.csv", "a,b\n1,2\n"), Tuple.Create("weekly/other.csv", "c\n3\n") })
                        using (var response = client.GetObjectAsync("reports", expected.Item1).Result)
                        using (var reader = new StreamReader(response.ResponseStream))
                            Assert.Equal(expected.Item2, reader.ReadToEnd());
                }
            }
        }

        [Fact]
        public void Dropbox_UploadsToTheContentEndpoint()
        {
            // A free port is found first, because HttpListener needs a fixed prefix to listen on.
            int port = LocalServer.FreePort();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                Environment.SetEnvironmentVariable("DROPBOX_CONTENT_ENDPOINT", $"http://127.0.0.1:{port}");
                // Accepts exactly one request on a background task. It joins the path,
                // Authorization header, Dropbox-API-Arg header and body into one string for a
                // single comparison.
                var received = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    string result = context.Request.Url.AbsolutePath + "|" + context.Request.Headers["Authorization"] + "|" + context.Request.Headers["Dropbox-API-Arg"] + "|" + body;
                    // A small JSON reply with the file name is sent back as the upload's answer.
                    var reply = System.Text.Encoding.UTF8.GetBytes("{\"name\": \"report.csv\"}");
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                    return result;
                });
                var sender = new DropboxFileSender { AccessToken = "token1", FolderName = "Shared", WriteMode = Dropbox.Api.Files.WriteMode.Overwrite };
                sender.Files.Add(m_File);
                Run(sender);
                Assert.True(received.Wait(TimeSpan.FromSeconds(30)));
                // The upload must go to /2/files/upload with the bearer token. The argument must
                // hold the folder plus file name and the overwrite mode, and the body must be the
                // file's content.
                Assert.Equal("/2/files/upload|Bearer token1|{\"path\": \"/Shared/report.csv\", \"mode\": \"overwrite\"}|a,b\n1,2\n", received.Result);
            }
        }

        [Fact]
        public void Senders_WithoutFilesOrTarget_RefuseWithTheirMessage()
        {
            void Refuses(FileSenderService sender, string message)
            {
                // The failure is on the returned task, so Wait wraps it in an AggregateException.
                // Its inner exception must be an InvalidOperationException with exactly this
                // message.
                var ex = Assert.Throws<AggregateException>(() => sender.SendFilesAsync().Wait());
                Assert.Equal(message, Assert.IsType<InvalidOperationException>(ex.InnerException).Message);
            }
            Refuses(new LocalFileSender(), "No folder name specified.");
            // With a folder set, the next missing setting is the files list, so the message
            // changes.
            Refuses(new LocalFileSender { FolderName = m_Folder }, "No files specified.");
            Refuses(new FtpFileSender(), "No URI specified.");
            Refuses(new AmazonS3FileSender { BucketName = "b" }, "No key specified.");
            Refuses(new DropboxFileSender { AccessToken = "t" }, "No folder name specified.");
            Refuses(new SqlServerFileSender(), "No connection string specified.");
            Refuses(new GoogleDriveFileSender(), "No files specified.");
        }
    }
}
