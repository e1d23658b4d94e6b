/*
 * Splits a title into words with the jieba.NET segmenter, using one segmenter shared by every
 * instance.
 */
using System.Linq;
using JiebaNet.Segmenter;

namespace BKTitle.Helper
{
    /// <summary>
    /// 标题分词（jieba.NET，词典在程序目录的 Resources 下）
    /// </summary>
    public class Nlpir
    {
        /// <summary>
        /// Static, so every Nlpir instance uses this same segmenter.
        /// </summary>
        private static readonly JiebaSegmenter Segmenter = new JiebaSegmenter();

        /// <summary>
        /// 把标题切成词
        /// </summary>
        public string[] SplitTitle(string title)
        {
            return Segmenter.Cut(title).ToArray();
        }
    }
}
