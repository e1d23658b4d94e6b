using System;

namespace Examples
{
    /// <summary>Runs the example named by the first argument.</summary>
    static class Program
    {
        static void Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "shopitem": ShopItemExample.Run(); break;
                default: Console.WriteLine("examples: shopitem"); break;
            }
        }
    }
}
