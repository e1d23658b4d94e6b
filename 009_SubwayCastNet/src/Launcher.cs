/*
 * Picks a tool by exact, case-sensitive match on the first argument and passes the rest only to
 * competitor, which first registers the assembly resolver and then calls StartupHelper.Main. Each
 * other branch enables visual styles and blocks in Application.Run until its main form closes; an
 * empty or unknown argument prints usage.
 */
using System;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// 按第一个参数选择要启动的工具，其余参数交给该工具。
/// </summary>
static class Launcher
{
    /// <summary>
    /// Usage text only; the switch holds its own literals, so a new tool needs a case and an entry
    /// here.
    /// </summary>
    const string Names = "competitor USER CODE | bktitle | hotitems | market | oldcustomers | subway | taoword";

    public static void Run(string[] args)
    {
        string tool = args.Length > 0 ? args[0] : "";
        string[] rest = args.Skip(1).ToArray();
        switch (tool)
        {
            case "competitor":
                AssemblyLoading.AssemblyResolver.EnsureRegistered();
                AppLauncher.StartupHelper.Main(rest);
                break;
            case "subway":
                // Must run before the form is constructed, since visual styles only reach controls
                // created afterwards.
                Application.EnableVisualStyles();
                Application.Run(new SubwayCastNet.MainForm());
                break;
            case "bktitle":
                Application.EnableVisualStyles();
                Application.Run(new BKTitle.MainForm());
                break;
            case "taoword":
                Application.EnableVisualStyles();
                Application.Run(new TaoWordHelper.MainForm());
                break;
            case "oldcustomers":
                Application.EnableVisualStyles();
                Application.Run(new Oldcustomers.MainForm());
                break;
            case "hotitems":
                Application.EnableVisualStyles();
                Application.Run(new HotItems.MainForm());
                break;
            case "market":
                Application.EnableVisualStyles();
                Application.Run(new MarketAnalyst.MainForm());
                break;
            default:
                Console.WriteLine("用法: start.sh TOOL [args]  工具: " + Names);
                break;
        }
    }
}
