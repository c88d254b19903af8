/*
 * Starts the program with SplashForm as its main window on an STA thread.
 */
using System;
using System.Windows.Forms;

public static class Program
{
    [STAThread]
    public static void Main()
    {
        Application.Run(new SplashForm());
    }
}
