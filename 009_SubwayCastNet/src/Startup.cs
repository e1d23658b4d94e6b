/*
 * Entry point that passes the command-line arguments to Launcher on an STA main thread.
 */
using System;

class Startup
{
    [STAThread]
    static void Main(String[] args)
    {
        Launcher.Run(args);
    }
}
