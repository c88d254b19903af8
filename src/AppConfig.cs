using System;
using System.Configuration;
using System.Data.OleDb;
using System.IO;

/// <summary>
/// The program's settings: the ConfigurationSetting row of the database, the administrator flag
/// of the program's config file, and the queries the screens run against the shipped schema.
/// </summary>
public sealed class AppConfig
{
    public static bool IsActivated;
    public static bool IsAdmin;

    public const string VehicleListQuery = "SELECT [Id], [Plate], [VehicleType] FROM [Vehicles]";
    public const string VehicleDetailQuery = "SELECT * FROM [Vehicles]";
    public const string AssistantListQuery = "SELECT [Id], [Name] FROM [Assistants]";
    public const string TabloAdi = "[Vehicles]";
    public const string PriceColumn = "Price";

    public void LoadSettings()
    {
        IsAdmin = string.Equals(ConfigurationManager.AppSettings["IsAdmin"], "true", StringComparison.OrdinalIgnoreCase);
        OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString());
        connection.Open();
        OleDbCommand command = new OleDbCommand("Select [IsActivation] From ConfigurationSetting", connection);
        OleDbDataReader reader = command.ExecuteReader();
        while (reader.Read())
        {
            IsActivated = string.Equals(reader["IsActivation"].ToString(), "true", StringComparison.OrdinalIgnoreCase);
        }
        connection.Close();
    }

    /// <summary>
    /// Puts the settings row back to the values the schema file ships with.
    /// </summary>
    public void ResetSettings()
    {
        OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString());
        connection.Open();
        new OleDbCommand("Delete From ConfigurationSetting", connection).ExecuteNonQuery();
        string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
        foreach (string statement in schema.Split(';'))
        {
            if (statement.Trim().StartsWith("INSERT INTO [ConfigurationSetting]"))
            {
                new OleDbCommand(statement, connection).ExecuteNonQuery();
            }
        }
        connection.Close();
    }
}
