/*
 * Fetches files from file:, http: or https: addresses, either as a stream or written to disk, and
 * can download many at once. All HTTP traffic goes through one shared HttpClient made in the
 * static constructor, and any other scheme raises NotSupportedException. The parallel method
 * resolves each relative name against a remote and a local base and refuses any local target
 * outside the local base.
 */
using System.Net;
using System.Net.Http;

namespace AppManager;

internal static class FileDownloader
{
    private const string UserAgent = "3SMcenter";

    static FileDownloader()
    {
        // Increase the maximum number of connections per host (default is 2)
        ServicePointManager.DefaultConnectionLimit = 4;
        // Reuse the same HttpClient instance across requests
        httpClient = new HttpClient();
        // Set once, this header goes on every request sent through the shared client.
        httpClient.DefaultRequestHeaders.UserAgent.ParseAdd(UserAgent);
    }

    private static readonly HttpClient httpClient;

    public static async Task<Stream> GetFileStreamAsync(Uri uri)
    {
        if (uri.Scheme == Uri.UriSchemeFile)
        {
            // The caller owns and must dispose the returned stream, which here holds an open file
            // handle.
            return new FileStream(uri.LocalPath, FileMode.Open, FileAccess.Read, FileShare.Read);
        }
        else if (uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeHttp)
        {
            // The whole body is buffered in memory so the response can be disposed before
            // returning; the position is reset to 0 so readers start at the first byte.
            var memoryStream = new MemoryStream();

            // Send the HTTP request and get the response
            using (var response = await httpClient.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead))
            {
                response.EnsureSuccessStatusCode(); // Throws exception if download fails
                await response.Content.CopyToAsync(memoryStream);
                memoryStream.Position = 0;
            }

            return memoryStream;
        }
        else
        {
            throw new NotSupportedException($"URI scheme '{uri.Scheme}' is not supported");
        }
    }

    public static async Task DownloadFileAsync(Uri remoteUri, Uri localUri)
    {
        // Creates the parent folder, e.g. C:\app\sub for C:\app\sub\a.dll; the output file is then
        // created or truncated before the source is read.
        Directory.CreateDirectory(Path.GetDirectoryName(localUri.LocalPath) ?? string.Empty);

        // Create a FileStream to write the downloaded data
        using var outputStream = new FileStream(
            localUri.LocalPath,
            FileMode.Create,
            FileAccess.Write,
            FileShare.None
        );

        if (remoteUri.Scheme == Uri.UriSchemeFile)
        {
            using var inputStream = new FileStream(
                remoteUri.LocalPath,
                FileMode.Open,
                FileAccess.Read,
                FileShare.Read
            );
            await inputStream.CopyToAsync(outputStream);
        }
        else if (remoteUri.Scheme == Uri.UriSchemeHttps || remoteUri.Scheme == Uri.UriSchemeHttp)
        {
            // Send the HTTP request and get the response
            using (
                var response = await httpClient.GetAsync(
                    remoteUri,
                    HttpCompletionOption.ResponseHeadersRead
                )
            )
            {
                response.EnsureSuccessStatusCode(); // Throws exception if download fails

                // ResponseHeadersRead lets the body stream straight into the file instead of being
                // buffered first.
                await response.Content.CopyToAsync(outputStream);
            }
        }
        else
        {
            throw new NotSupportedException($"URI scheme '{remoteUri.Scheme}' is not supported");
        }
    }

    public static async Task DownloadFilesInParallelAsync(
        Uri baseRemoteUri,
        Uri baseLocalUri,
        List<Uri> relativeFileUris
    )
    {
        // Tasks start as they are added, with no limit on concurrency; WhenAll waits for all and
        // rethrows if any failed.
        var downloadTasks = new List<Task>();

        // Ensure the destination directory exists
        Directory.CreateDirectory(baseLocalUri.LocalPath);

        foreach (var relativeFileUri in relativeFileUris)
        {
            // Construct the remote file URI
            Uri remoteUri = new Uri(baseRemoteUri, relativeFileUri);

            // Construct the local file URI
            Uri localUri = new Uri(baseLocalUri, relativeFileUri);

            if (!IsInsideDirectory(localUri.LocalPath, baseLocalUri.LocalPath))
            {
                throw new InvalidDataException(
                    $"File '{relativeFileUri}' resolves outside of '{baseLocalUri.LocalPath}'"
                );
            }

            // Queue the file download for parallel execution
            downloadTasks.Add(DownloadFileAsync(remoteUri, localUri));
        }

        // Wait for all downloads to complete
        await Task.WhenAll(downloadTasks);

        Console.WriteLine("All downloads completed.");
    }

    private static bool IsInsideDirectory(string path, string baseDirectory)
    {
        string fullBase = Path.GetFullPath(baseDirectory);
        // The added separator keeps C:\app2\x from passing as inside C:\app; the comparison
        // ignores case.
        if (!Path.EndsInDirectorySeparator(fullBase))
        {
            fullBase += Path.DirectorySeparatorChar;
        }

        return Path.GetFullPath(path).StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
    }
}
