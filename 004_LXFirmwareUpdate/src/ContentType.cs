namespace LXFirmwareUpdate
{
    /// <summary>
    /// The images kept in the camera's flash.
    /// </summary>
    public enum ContentType
    {
        Bitstream,
        AppTable,
        XmlFile,
        Application,
    }
}
