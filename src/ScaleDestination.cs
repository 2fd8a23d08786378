/*
 * Names the places where scaled images can be sent.
 */
namespace ImageScale
{
    public enum ScaleDestination
    {
        SaveAs,
        Clipboard,
        Overwrite,
        Folder,
        Ftp
    }
}
