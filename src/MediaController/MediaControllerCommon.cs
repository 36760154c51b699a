namespace Encore.MediaController.Common
{
    /// <summary>
    /// Outcome of sending a prescription to media.
    /// </summary>
    public enum MediaControllerStatus
    {
    }

    /// <summary>
    /// Describes the media that a prescription is sent to.
    /// </summary>
    public class MediaDescriptor
    {
    }

    /// <summary>
    /// Transport medium that carries a prescription to a device.
    /// </summary>
    public enum MCTransportTypes
    {
    }
}
