using System;
using System.IO;

/// <summary>
/// The OleDb connection string of the database file beside the program.
/// </summary>
public static class ConnectionFactory
{
    public static string GetConnectionString()
    {
        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VehicleOrderTracking.accdb");
        return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path;
    }
}
