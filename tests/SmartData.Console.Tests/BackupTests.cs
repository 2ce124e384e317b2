/*
 * Uploads backup files as multipart forms to the console's upload endpoint on a fresh ConsoleApp
 * host. It checks that an accepted file comes back in the JSON answer with its name and size, is
 * written under the data folder's backups directory and is listed on the backups page. It also
 * checks that a wrong extension or an empty file answers 400 with a message and leaves no backups
 * directory behind.
 */
using System.Net;
using System.Net.Http.Json;

namespace SmartData.Console.Tests;

public class BackupTests
{
    /// <summary>
    /// The bytes go in a single multipart part named "file", with name as its file name; the
    /// response is returned undisposed, so each test owns and disposes it.
    /// </summary>
    private static async Task<HttpResponseMessage> Upload(ConsoleApp app, string name, byte[] content)
    {
        using var form = new MultipartFormDataContent { { new ByteArrayContent(content), "file", name } };
        return await app.Client.PostAsync("/console/backups/upload", form);
    }

    [Fact]
    public async Task Upload_stores_the_file_and_the_backups_page_lists_it()
    {
        using var app = new ConsoleApp();

        using var response = await Upload(app, "nightly.smartbackup", new byte[2048]);
        // An upper-case name with the right extension must be accepted too, as the listing check
        // for WEEKLY.SMARTBACKUP below requires.
        using var upper = await Upload(app, "WEEKLY.SMARTBACKUP", new byte[10]);

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var saved = await response.Content.ReadFromJsonAsync<Dictionary<string, object>>();
        Assert.Equal("nightly.smartbackup", saved!["name"].ToString());
        Assert.Equal("2048", saved["size"].ToString());
        // The file length on disk, 2048, shows the whole body was written, not only reported back
        // in the JSON.
        Assert.Equal(2048, new FileInfo(Path.Combine(app.DataFolder, "backups", "nightly.smartbackup")).Length);
        var page = await app.Page("/console/backups");
        // Page HTML-decodes the body, so these matches run against decoded text.
        Assert.Contains(">nightly.smartbackup</td>", page);
        Assert.Contains(">WEEKLY.SMARTBACKUP</td>", page);
        Assert.Contains("id=\"upload-picker\"", page);
        Assert.Contains("/console/assets/backup-upload.js", page);
    }

    [Fact]
    public async Task Upload_refuses_a_wrong_extension_or_an_empty_file_and_stores_nothing()
    {
        using var app = new ConsoleApp();

        using var wrong = await Upload(app, "nightly.zip", new byte[10]);
        // A zero-byte file with a valid extension, so only the emptiness check can refuse it.
        using var empty = await Upload(app, "empty.smartbackup", Array.Empty<byte>());

        Assert.Equal(HttpStatusCode.BadRequest, wrong.StatusCode);
        Assert.Contains("Only .smartbackup files can be uploaded.", await wrong.Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.BadRequest, empty.StatusCode);
        Assert.Contains("The file is empty.", await empty.Content.ReadAsStringAsync());
        // The directory must not exist at all: neither refused upload wrote a file, and nothing
        // created the folder before refusing.
        Assert.False(Directory.Exists(Path.Combine(app.DataFolder, "backups")));
    }
}
