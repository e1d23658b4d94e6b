/*
 * Picks one example by the first command-line argument and passes the optional second argument to
 * the examples that take one; a missing or unknown name prints the list of examples.
 */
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
                case "ixlato": IxlatoExample.Run(args.Length > 1 ? args[1] : ""); break;
                case "handlerword": HandlerWordExample.Run(args.Length > 1 ? args[1] : "小米14"); break;
                default: Console.WriteLine("examples: shopitem, ixlato CODE, handlerword [KEYWORD]"); break;
            }
        }
    }
}
