using System;
using System.IO;

/// <summary>
/// Appends one line per error to Error.log beside the program.
/// </summary>
public static class ErrorLogger
{
    public static void Log(string message, string source, string time)
    {
        try
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Error.log");
            File.AppendAllText(path, time + "\t" + source + "\t" + message.Replace(Environment.NewLine, " ") + Environment.NewLine);
        }
        catch (Exception)
        {
        }
    }
}
