/*
 * Writes a debug line shaped "SenderType.method: message", naming the sender by its runtime type.
 */
namespace ArtX.Common
{
    /// <summary>
    /// Writes debug messages.
    /// </summary>
    public static class Log
    {
        public static void Debug(object sender, string message, string method)
        {
            System.Diagnostics.Debug.WriteLine(string.Format("{0}.{1}: {2}", sender.GetType().Name, method, message));
        }
    }
}
