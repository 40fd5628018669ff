using System.Drawing;

/// <summary>
/// The pictures of MainForm2's buttons and background. The art is not in the repository: each is
/// a blank placeholder.
/// </summary>
internal static partial class ImageResources
{
    private static Image Blank()
    {
        return new Bitmap(16, 16);
    }

    public static Image GetImageSave() { return Blank(); }
    public static Image GetImageLoad() { return Blank(); }
    public static Image GetImageGuide() { return Blank(); }
    public static Image GetImageLoadSetting() { return Blank(); }
    public static Image GetImageBckgrdBlck() { return Blank(); }
    public static Image GetImageSelect() { return Blank(); }
    public static Image GetImageHide() { return Blank(); }
}
