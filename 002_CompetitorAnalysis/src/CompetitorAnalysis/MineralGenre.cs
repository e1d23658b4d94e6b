/*
 * Two marketplace kinds: Taobao is 0, Tmall is 1.
 */
namespace CompetitorAnalysis {
    public enum MineralGenre
    {
        Taobao,
        Tmall
    }
}
