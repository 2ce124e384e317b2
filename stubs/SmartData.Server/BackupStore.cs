// Stand-in for the SmartData server package: the backup files it holds, in "backups" under the data folder.
namespace SmartData.Server;

public class BackupFile
{
    public string Name { get; set; } = "";
    public long Size { get; set; }
    public DateTime StoredOn { get; set; }
}

public class BackupStore(DatabaseStore store)
{
    public const string Extension = ".smartbackup";

    public string Folder { get; } = Path.Combine(store.DataFolder, "backups");

    public List<BackupFile> List() =>
        Directory.Exists(Folder)
            ? new DirectoryInfo(Folder).GetFiles("*" + Extension, new EnumerationOptions { MatchCasing = MatchCasing.CaseInsensitive, AttributesToSkip = 0 })
                .OrderByDescending(f => f.LastWriteTime)
                .Select(f => new BackupFile { Name = f.Name, Size = f.Length, StoredOn = f.LastWriteTime })
                .ToList()
            : new List<BackupFile>();

    /// <summary>Stores a backup under its own file name; refuses a name without the .smartbackup ending and an empty file.</summary>
    public async Task<BackupFile> SaveAsync(string fileName, Stream content, long length, CancellationToken cancellationToken = default)
    {
        var name = Path.GetFileName(fileName);
        if (!name.EndsWith(Extension, StringComparison.OrdinalIgnoreCase))
            throw new ArgumentException($"Only {Extension} files can be uploaded.");
        if (length == 0)
            throw new ArgumentException("The file is empty.");
        Directory.CreateDirectory(Folder);
        // Written under another name first, so that a copy cut short leaves no partial backup in the list.
        var path = Path.Combine(Folder, name);
        await using (var file = File.Create(path + ".part"))
            await content.CopyToAsync(file, cancellationToken);
        File.Move(path + ".part", path, true);
        var info = new FileInfo(path);
        return new BackupFile { Name = info.Name, Size = info.Length, StoredOn = info.LastWriteTime };
    }
}
