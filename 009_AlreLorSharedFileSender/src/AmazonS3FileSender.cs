/*
 * Uploads each path in the inherited Files list to one S3 bucket as its own object, after checking
 * that the bucket, the key and at least one file are set. A single client fixed to the US East 1
 * region serves the whole call and is disposed once the loop ends. Uploads run one after another,
 * so an exception on any file stops the rest and leaves the earlier objects in place. The returned
 * text names the bucket.
 */
using System;
using System.Threading.Tasks;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;

namespace AlreLor.Shared.FileSender
{
    public class AmazonS3FileSender : FileSenderService
    {
        public AmazonS3FileSender()
        {
            ServiceName = "Amazon S3 (Beta)";
        }

        #region Custom Properties

        [System.ComponentModel.Description("The name of the bucket to contain the object.")]
        public string BucketName { get; set; }

        [System.ComponentModel.Description("The key used to identify the object in S3.")]
        public string Key { get; set; }

        #endregion
        public async override Task<string> SendFilesAsync()
        {
            if (string.IsNullOrWhiteSpace(BucketName)) throw new InvalidOperationException("No bucket name specified.");
            if (string.IsNullOrWhiteSpace(Key)) throw new InvalidOperationException("No key specified.");

            if (Files.Count == 0) throw new InvalidOperationException("No files specified.");
            await Task.Run(async () =>
              {
                  using (AmazonS3Client client = new AmazonS3Client(RegionEndpoint.USEast1))
                  {
                      foreach (var f in Files)
                      {
                          // With one file the object key is Key exactly as given. With several
                          // files, Key becomes a prefix: Key "reports/" and file C:\a\x.pdf give
                          // "reports/x.pdf". The content type comes from sniffing the file's first
                          // bytes.
                          PutObjectRequest request = new PutObjectRequest() {BucketName= BucketName, Key = Files.Count > 1 ? Key.TrimEnd('/') + "/" + System.IO.Path.GetFileName(f) : Key, FilePath = f,ContentType= NativeMethods.GetMimeFromFile(f) };
                          
                          PutObjectResponse response1 = await client.PutObjectAsync(request);

                          

                      }
                  }
              });

            return "Files are sent to Amazon S3 bucket: \r\n" + BucketName + "\r\n\r\nBETA: this feature is in beta test, so please report any problems to the developer. We are sorry if it didn't worked properly.";
        }
    }
}
