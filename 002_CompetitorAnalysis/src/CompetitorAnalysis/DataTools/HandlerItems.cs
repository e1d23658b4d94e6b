using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using IXLATO.Collections;
using IXLATO.Json;
using StringResources;
using Tools = Oldcustomers.Tools;

namespace CompetitorAnalysis.DataTools
{
    /// <summary>
    /// 淘宝/天猫数据：卖家查询、宝贝手机详情、评价概况、评价列表、卖家信用、图片
    /// </summary>
    public static class HandlerItems
    {
        /// <summary>
        /// 按旺旺名查店铺：返回店铺地址，genre 为淘宝或天猫，userid 为卖家数字ID；查不到时都为空
        /// </summary>
        public static string GetUserid(string sellerName, out MineralGenre genre, out string userid)
        {
            genre = MineralGenre.Taobao;
            userid = "";
            string html = Tools.GetWebContentByCookie("https://shopsearch.taobao.com/search?app=shopsearch&q=" + Uri.EscapeDataString(sellerName), "", Encoding.UTF8);
            try
            {
                foreach (HashObject shop in JsonIxlato.ToHashObject(html).RuleValue<HashObject[]>("mods>shoplist>data>shopItems"))
                {
                    if (shop.GetStringValue("nick") == sellerName)
                    {
                        genre = shop.GetBooleanValue("isTmall") ? MineralGenre.Tmall : MineralGenre.Taobao;
                        userid = shop.GetStringValue("uid");
                        return "https:" + shop.GetStringValue("shopUrl");
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// ShopService4C 的 JSONP 回复去掉回调名，留下 JSON
        /// </summary>
        public static string GetShopItemsJson(string html)
        {
            int start = html.IndexOf('(') + 1;
            return html.Substring(start, html.LastIndexOf(')') - start);
        }

        /// <summary>
        /// 宝贝链接中的宝贝ID，没有时为空
        /// </summary>
        public static string GetItemId(string url)
        {
            return Regex.Match(url, @"[?&]id=(\d+)").Groups[1].Value;
        }

        /// <summary>
        /// 取手机版详情填入宝贝：标题、图片、类目、卖家、价格、月销量、收藏、评价数、上下架时间、SKU、邮费；
        /// url 为发现该宝贝的页面，记在 SearchUrl
        /// </summary>
        public static Mineral GetMineralMobile(Mineral model, string url)
        {
            string json = Tools.GetWebContentByCookie("https://hws.m.taobao.com/cache/wdetail/5.0/?id=" + model.GoodsId, "", Encoding.UTF8);
            HashObject data = JsonIxlato.ToHashObject(json).GetValue<HashObject>("data");
            HashObject info = data.GetValue<HashObject>("itemInfoModel");
            HashObject seller = data.GetValue<HashObject>("seller");
            model.SearchUrl = url;
            model.GoodsName = info.GetStringValue("title");
            model.PicUrl = ((object[])info["picsPath"])[0].ToString();
            model.CategoryId = info.GetLongValue("categoryId");
            model.Category = info.GetStringValue("categoryName");
            model.Area = info.GetStringValue("location");
            model.CollectionSize = info.GetIntValue("favcount");
            model.CreateDate = Convert.ToDateTime(info.GetStringValue("listTime"));
            model.EndDate = Convert.ToDateTime(info.GetStringValue("delistTime"));
            model.SkuCode = info.GetIntValue("skuCount");
            model.UserId = seller.GetStringValue("userNumId");
            model.Author = seller.GetStringValue("nick");
            model.Credit = seller.GetIntValue("creditLevel");
            model.Genre = seller.GetStringValue("type") == "B" ? MineralGenre.Tmall : MineralGenre.Taobao;
            model.Price = data.RuleValue<decimal>("priceUnits>price");
            model.DiscountPrice = data.RuleValue<decimal>("priceUnits>promoPrice");
            model.Day30Deal = data.RuleValue<int>("trade>totalSoldQuantity");
            model.Evaluation = data.RuleValue<int>("trade>commentCount");
            model.Postage = data.RuleValue<string>("trade>postage");
            if (model.Image == null)
            {
                model.Image = GetImage(model.PicUrl, "true");
            }
            return model;
        }

        /// <summary>
        /// 评价概况：ItemScore 宝贝评分、deal 交易量、salesamount 销售额、merit 描述相符、service 服务态度，
        /// good/normal/bad 好中差评数、additional 追评数、pic 与 picsum 带图评价数；取不到时为 null
        /// </summary>
        public static HashObject Getjson_tbc_rate_summary(string userId, string goodsId, string url)
        {
            string host = url.Contains("tmall.com") ? "https://rate.tmall.com" : "https://rate.taobao.com";
            string html = Tools.GetWebContentByCookie(host + "/detailCommon.htm?auctionNumId=" + goodsId + "&userNumId=" + userId + "&callback=json_tbc_rate_summary", "", Encoding.UTF8);
            try
            {
                HashObject data = JsonIxlato.ToHashObject(html).GetValue<HashObject>("data");
                HashObject count = data.GetValue<HashObject>("count");
                HashObject summary = new HashObject();
                summary["ItemScore"] = data["itemScore"];
                summary["deal"] = data["deal"];
                summary["salesamount"] = data["salesAmount"];
                summary["merit"] = data["merit"];
                summary["service"] = data["service"];
                summary["good"] = count["good"];
                summary["normal"] = count["normal"];
                summary["bad"] = count["bad"];
                summary["additional"] = count["additional"];
                summary["pic"] = count["pic"];
                summary["picsum"] = count["pic"];
                return summary;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 宝贝评价列表的第 page 页（type 为评价类型，空为全部）：每条评价连同宝贝的标题、价格、月销量、
        /// 评分、交易量、销售额；hasMore 表示后面还有页
        /// </summary>
        public static List<HashObject> GetfeedRateList(string goodsId, string sellerId, int page, string type, out bool hasMore)
        {
            string html = Tools.GetWebContentByCookie("https://rate.taobao.com/feedRateList.htm?auctionNumId=" + goodsId + "&userNumId=" + sellerId + "&currentPageNum=" + page
                + "&pageSize=20&rateType=" + type + "&orderType=sort_weight&callback=jsonp_tbcrate_reviews_list", "", Encoding.UTF8);
            HashObject feed = JsonIxlato.ToHashObject(html);
            hasMore = feed.GetIntValue("currentPageNum") < feed.GetIntValue("maxPage");
            HashObject[] comments = feed.GetValue<HashObject[]>("comments");
            HashObject summary = Getjson_tbc_rate_summary(sellerId, goodsId, "");
            List<HashObject> rates = new List<HashObject>();
            foreach (HashObject comment in comments)
            {
                HashObject auction = comment.GetValue<HashObject>("auction");
                HashObject[] photos = comment.GetValue<HashObject[]>("photos");
                string rateType = comment.GetStringValue("rate") == "1" ? "好评" : comment.GetStringValue("rate") == "0" ? "中评" : "差评";
                HashObject rate = new HashObject();
                rate[StringLookup.GetString(48166)] = comment.GetStringValue("date");
                rate[StringLookup.GetString(48358)] = comment.GetStringValue("date");
                rate[StringLookup.GetString(48316)] = rateType;
                rate[StringLookup.GetString(48508)] = rateType;
                rate["卖家ID:"] = sellerId;
                rate["商品链接"] = auction.GetStringValue("link");
                rate["缩略图"] = auction.GetStringValue("thumbnail");
                rate["文件路径"] = comment.GetStringValue("content");
                rate["图片"] = photos.Length > 0 ? photos[0].GetStringValue("url") : "";
                rate["宝贝"] = auction.GetStringValue("title");
                rate["价格"] = auction.GetStringValue("price");
                rate["月销量"] = auction.GetStringValue("sellCount");
                rate["综合得分"] = summary["ItemScore"];
                rate["总交易量"] = summary["deal"];
                rate["销售额"] = summary["salesamount"];
                rates.Add(rate);
            }
            return rates;
        }

        /// <summary>
        /// 卖家信用等级：红心 1-5，蓝钻 6-10，蓝冠 11-15，金冠 16-20；页面上没有等级图标时为 0
        /// </summary>
        public static int GetXingyong(string sellerId)
        {
            string html = Tools.GetWebContentByCookie("https://rate.taobao.com/user-rate-" + sellerId + ".htm", "", Encoding.GetEncoding("GBK"));
            Match rank = Regex.Match(html, @"newrank/s_(red|blue|cap|crown)_(\d)\.gif");
            if (!rank.Success)
            {
                return 0;
            }
            return Array.IndexOf(new[] { "red", "blue", "cap", "crown" }, rank.Groups[1].Value) * 5 + int.Parse(rank.Groups[2].Value);
        }

        /// <summary>
        /// 下载图片；flag 为 "true" 时取 80x80 的缩略图。地址可省略协议（//img...）；下载失败时为 null
        /// </summary>
        public static Bitmap GetImage(string url, string flag)
        {
            if (url.StartsWith("//"))
            {
                url = "http:" + url;
            }
            if (flag == "true")
            {
                url += "_80x80.jpg";
            }
            try
            {
                using (WebClient client = new WebClient())
                {
                    return new Bitmap(new MemoryStream(client.DownloadData(url)));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
