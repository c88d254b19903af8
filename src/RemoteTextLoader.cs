/*
 * Downloads a text resource with WebClient and returns it, or a fixed fallback resource string on
 * any exception.
 */
using System;

internal sealed class RemoteTextLoader
{
    public RemoteTextLoader()
    {
    }

    public static string DownloadText()
    {
        try
        {
            using (System.Net.WebClient Client = new System.Net.WebClient())
            {
                return Client.DownloadString(ResourceStrings.Get(1316301003));
            }
        }
        catch (Exception)
        {
            return ResourceStrings.Get(1316300958);
        }
    }
}
