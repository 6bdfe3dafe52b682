namespace ImportDialogs
{
    /// <summary>
    /// The image browser for the downloads folder: files are listed by name, the import dialog
    /// runs in download mode, and uses are counted the same way.
    /// </summary>
    public class DlBrowser : ImageBrowser
    {
        public DlBrowser()
        {
            Thumbnails = false;
        }

        public void IncrementUsedDownloads(string download)
        {
            CountUse(download, 1);
        }

        public void DecrementUsedDownloads(string download)
        {
            CountUse(download, -1);
        }
    }
}
