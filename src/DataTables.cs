using System;
using System.Data;
using System.Data.OleDb;

/// <summary>
/// Fills a DataTable from a parameterised command (OleDbDataAdapter takes no parameters).
/// </summary>
public static class DataTables
{
    public static DataTable Fill(OleDbCommand command, params string[] columns)
    {
        DataTable table = new DataTable();
        foreach (string column in columns)
        {
            table.Columns.Add(column, typeof(object));
        }
        using (OleDbDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
            {
                table.Rows.Add(Array.ConvertAll(columns, column => reader[column]));
            }
        }
        return table;
    }
}
