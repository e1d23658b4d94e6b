// Stand-in for the code protector's runtime that the program calls. The string table it decoded is
// not in the sources and is not rebuilt: each id comes back as the placeholder "#" + id, unique per
// id and never the real text. The init calls do nothing.
namespace StringResources
{
    public static class StringLookup
    {
        public static string GetString(int id) { return "#" + id; }

        public static string Ap3iAHKTqR(int id) { return "#" + id; }
    }
}

namespace Loader.Native
{
    public static class NativeInterop
    {
        public static string DecryptString(int id) { return "#" + id; }
    }
}

namespace BIAngtbTfN3ytN6IIi
{
    public static class DrmR6LesvaCqBCWLBY
    {
        public static string fknTiUkErJ(int id) { return "#" + id; }
    }
}

namespace JX9n85nTU5b5OC2K1k
{
    public static class hiTxuM6u6E6xsR7kna
    {
        public static void r5u2vYozoeTSr() { }
    }
}

public static class Bootstrapper
{
    public static void Initialize() { }
}
