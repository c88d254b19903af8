using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh database for each test, filled by the test itself, and a way through the program's
/// modal message boxes.
/// </summary>
public abstract class ProgramTest : IDisposable
{
    protected ProgramTest()
    {
        File.Delete(DatabasePath);
        new AppConfig().ResetSettings();
        MainForm.selectedValue = null;
        MainForm.selectedText = null;
    }

    public void Dispose()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Dispose();
        }
    }

    private static readonly string DatabasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VehicleOrderTracking.accdb");

    /// <summary>
    /// Runs SQL on the program's database file; the values bind to @p0, @p1 and so on.
    /// </summary>
    protected static DataTable Query(string sql, params object[] values)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + DatabasePath))
        {
            connection.Open();
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            DataTable table = new DataTable();
            table.Load(command.ExecuteReader());
            return table;
        }
    }

    /// <summary>
    /// Runs the action; each message box it opens is answered with the given button, and its
    /// text is returned.
    /// </summary>
    protected static List<string> AnswerMessageBoxes(Action action, DialogResult answer = DialogResult.OK)
    {
        List<string> seen = new List<string>();
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text == null ? form.Text : (string)text.GetValue(form));
                    form.DialogResult = answer;
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
        return seen;
    }

    /// <summary>
    /// Clicks a control of the form as the user would, through the handlers the form wired to it.
    /// </summary>
    protected static void Click(Form form, string controlName)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(form, controlName), new object[] { EventArgs.Empty });
    }

    protected static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
    }

    protected static void Pump(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }
}
