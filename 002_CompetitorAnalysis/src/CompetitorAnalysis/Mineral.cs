/*
 * A plain mutable record made only of auto-implemented properties with no behavior. Other code
 * sets and reads every value, and nothing here checks ranges or consistency between fields such as
 * Price and DiscountPrice.
 */
using System.Collections.Generic;
using System.Drawing;

namespace CompetitorAnalysis
{
	public class Mineral
	{
		public int SkuCode { get; set; }

		/// <summary>
		/// Defaults to false until a caller sets it, so a freshly constructed instance counts as
		/// not valid.
		/// </summary>
		public bool IsValid { get; set; }

		public MineralGenre Genre { get; set; }

		public string Url { get; set; }

		public string PicUrl { get; set; }

		public string SearchUrl { get; set; }

		public long GoodsId { get; set; }

		public long CategoryId { get; set; }

		public long MainRank { get; set; }

		public int Rank { get; set; }

		public int Page { get; set; }

		/// <summary>
		/// System.Drawing.Bitmap is disposable, but this class never disposes it; whoever assigns
		/// or replaces the image decides its lifetime.
		/// </summary>
		public Bitmap Image { get; set; }

		public string GoodsName { get; set; }

		public string Author { get; set; }

		public int Credit { get; set; }

		public int NewSale { get; set; }

		/// <summary>
		/// An unset DateTime property here holds DateTime.MinValue, not null.
		/// </summary>
		public System.DateTime EndDate { get; set; }

		public string EndDateWeek { get; set; }

		public string EndDateContent { get; set; }

		public string Discount { get; set; }

		public System.DateTime CreateDate { get; set; }

		public string Area { get; set; }

		public int VisitSize { get; set; }

		public int CollectionSize { get; set; }

		public int Day30Deal { get; set; }

		public decimal Price { get; set; }

		public decimal DiscountPrice { get; set; }

		public string Postage { get; set; }

		public int Evaluation { get; set; }

		public decimal Praise { get; set; }

		public decimal DescriptionScore { get; set; }

		public decimal ServiceScore { get; set; }

		public decimal DeliverScore { get; set; }

		public decimal AvgRefundSpeed { get; set; }

		public decimal Day30Refund { get; set; }

		public decimal Day30Complaint { get; set; }

		public string Category { get; set; }

		public string Service { get; set; }

		public string Output { get; set; }

		public System.DateTime QueryDate { get; set; }

		public int SameSum { get; set; }

		public string SameSumUrl { get; set; }

		public int SimilarSum { get; set; }

		public string SimilarSumUrl { get; set; }

		public bool isApi { get; set; }

		/// <summary>
		/// Starts as null because it has no initializer, so a caller must assign a dictionary
		/// before adding entries.
		/// </summary>
		public Dictionary<string, string> property { get; set; }

		public string UserId { get; set; }

		public int PicCount { get; set; }

		public int additional { get; set; }

		public int GoodCount { get; set; }

		public int normal { get; set; }

		public int BadCount { get; set; }

		public string picurllist { get; set; }
	}
}
