/*
 * Scrapes one seller's item listing from a shop rating service, 100 items per request page, and
 * turns each item into a Mineral and a matching DataRow. Each item is filled in by several
 * HandlerItems calls: image, mobile detail data and rating summary. Each finished row is queued
 * onto the form's thread with BeginInvoke, which adds it to _dt and may refresh the grid and
 * rewrite a JSON snapshot. The loop reads the shared flags isCancelled and stop. When scraping
 * ends, ReloadData runs on the form's thread; only the outer failure path re-enables ItemsButton.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Yun.WinForm.Metro;
using System.Drawing;

using System.IO;
using System.Reflection;
using IXLATO;
using IXLATO.Collections;
using IXLATO.Json;
using System.Security.Cryptography;
using CompetitorAnalysis.DataTools;
using Tools = Oldcustomers.Tools;

namespace CompetitorAnalysis
{
    public partial class MainForm : MetroForm
    {
        #region 卖家爬取数据
        /// <summary>
        /// 开始获取天猫Userid主方法
        /// </summary>
        /// <param name="userid"></param>
        void FetchItemsForUser(string userid)
        {
            try
            {

                // start is put into both beginPage and endPage, so each request asks for one page;
                // after a full page it moves ahead by 100.
                int start = 0;
                int end = 100;
                // Set when an item id repeats; once the current page finishes, this ends the
                // paging loop.
                bool flag = false;
                // Holds every goods id seen across all pages, so a page that repeats earlier
                // results is caught.
                List<long> Ids = new List<long>();
                try
                {
                    while (true)
                    {
                        // Cancellation is checked before each request and again before each item.
                        if (isCancelled)
                        {
                            break;
                        }
                        // In the format, {0} is start, used for both page bounds, and {1} is
                        // userid; a fresh timestamp is built for each request.
                        string url = string.Format("http://rate.taobao.com/ShopService4C.htm?IsNeedHeadInfo=true&userNumId={1}&beginPage={0}&endPage={0}&t=" + Tools.DateTimeToStamp() + "&category=0&_ksTS=1390016864635_273&callback=jsonp274", start, userid);
                        // The page is decoded as GB2312.
                        var citycontent = Tools.GetWebContentByCookie(url, "http://rate.taobao.com", Encoding.GetEncoding("GB2312"));
                        // GetShopItemsJson turns the raw response into JSON text, whose comments
                        // array holds the items.
                        var hashindex = JsonIxlato.ToHashObject(HandlerItems.GetShopItemsJson(citycontent));
                        var items = (hashindex["comments"] as HashObject[]);
                        // A missing or empty array ends the paging.
                        if (items != null && items.Length > 0)
                        {
                            foreach (var item in items)
                            {
                                if (isCancelled)
                                {
                                    break;
                                }
                                System.Data.DataRow dr = resultTable.NewRow();
                                Mineral mineral = new Mineral();
                                // A value that won't parse as a long throws into the catch below,
                                // which ends the whole run.
                                mineral.GoodsId = long.Parse(item.GetStringValue("auctionNumId").ToString());
                                // A repeated id stops this page at once, and the flag then stops
                                // the paging.
                                if (Ids.Contains(mineral.GoodsId))
                                {
                                    flag = true;
                                    break;
                                }

                                Ids.Add(mineral.GoodsId);
                                mineral.GoodsName = item.GetStringValue("auctionTitle");
                                mineral.Author = sellerName;
                                try
                                {
                                    mineral.DiscountPrice = Convert.ToDecimal(item.GetStringValue("auctionPrice"));
                                }
                                catch (Exception ex)
                                {
                                    // A bad price shows a message box and leaves DiscountPrice at
                                    // its default, and the item is still processed.
                                    MessageBox.Show(ex.ToString());
                                }
                                mineral.Url = "http://detail.tmall.com/item.htm?id=" + item.GetStringValue("auctionNumId");

                                // The picture URL is prefixed with http:, and the suffix is added
                                // to the file name.
                                string str = "http:" + item["auctionPicUrl"].ToString();
                                mineral.PicUrl = str + "_10000x10000.jpg";
                                try
                                {
                                    // Image download failures are ignored, leaving Image unset.
                                    mineral.Image = HandlerItems.GetImage(mineral.PicUrl, "");
                                }
                                catch (Exception)
                                {

                                }
                                // Replaces mineral with the result, which supplies EndDate, Price,
                                // UserId and the other fields read below.
                                mineral = HandlerItems.GetMineralMobile(mineral, url);//获取模型 价格和介绍


                                dr["Image"] = mineral.Image;
                                dr["GoodsId"] = mineral.GoodsId;
                                dr["GoodsName"] = mineral.GoodsName;
                                dr["Author"] = mineral.Author;
                                dr["EndDate"] = mineral.EndDate; ;
                                mineral.EndDateWeek = Hourglass.DayOfChineseWeek(mineral.EndDate);
                                dr["EndDateWeek"] = mineral.EndDateWeek;
                                // Example: an end date 1 day, 2 hours and 30 minutes from now
                                // gives 剩余1天2小时30分0秒.
                                TimeSpan ts1 = new TimeSpan(mineral.EndDate.Ticks);
                                TimeSpan ts2 = new TimeSpan(DateTime.Now.Ticks);
                                // An end date already past shows as 已下架 instead of time left.
                                TimeSpan ts = ts1.Subtract(ts2);
                                mineral.EndDateContent = ts < TimeSpan.Zero ? "已下架" : string.Format("剩余{0}天{1}小时{2}分{3}秒", ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
                                dr["EndDateContent"] = mineral.EndDateContent;//结束时间自动生成
                                dr["Day30Deal"] = mineral.Day30Deal;
                                dr["VisitSize"] = mineral.VisitSize;
                                dr["CollectionSize"] = mineral.CollectionSize;
                                dr["Evaluation"] = mineral.Evaluation;
                                dr["Price"] = mineral.Price;
                                dr["DiscountPrice"] = mineral.DiscountPrice;
                                try
                                {
                                    // Example: DiscountPrice 80 and Price 100 give "0.80". A Price
                                    // of zero throws on decimal division, and Discount becomes 未知.
                                    mineral.Discount = (mineral.DiscountPrice / mineral.Price).ToString("F");
                                }
                                catch
                                {
                                    mineral.Discount = "未知";
                                }
                                dr["Discount"] = mineral.Discount;
                                dr["Postage"] = mineral.Postage;
                                dr["sku"] = mineral.SkuCode;
                                dr["Category"] = mineral.Category;
                                dr["Url"] = mineral.Url;
                                dr["UserId"] = mineral.UserId;
                                dr["CreateDate"] = mineral.CreateDate;



                                // A null result leaves the five rating columns and counts unset.
                                var json = HandlerItems.Getjson_tbc_rate_summary(mineral.UserId, mineral.GoodsId.ToString(), mineral.Url);//获取一些信息
                                if (json != null)
                                {
                                    dr["pic"] = json["pic"];
                                    dr["additional"] = json["additional"];
                                    dr["bad"] = json["bad"];
                                    dr["good"] = json["good"];
                                    dr["normal"] = json["normal"];

                                    // These counts parse the same values put in the row; a
                                    // non-numeric value throws and ends the run.
                                    mineral.PicCount = Convert.ToInt32(json["pic"].ToString());
                                    mineral.additional = Convert.ToInt32(json["additional"].ToString());
                                    mineral.GoodCount = Convert.ToInt32(json["good"].ToString());
                                    mineral.normal = Convert.ToInt32(json["normal"].ToString());
                                    mineral.BadCount = Convert.ToInt32(json["bad"].ToString());
                                }
                                // BeginInvoke queues the add without waiting, so the loop goes on
                                // to the next item at once.
                                this.BeginInvoke(new MethodInvoker(delegate()
                                {

                                    this._dt.Rows.Add(dr);



                                    // While stop is false, the refresh and save wait until _dt
                                    // holds 50 or more rows; once stop is true, they happen after
                                    // every added row.
                                    if (!stop)
                                    {
                                        if (_dt.Rows.Count >= 50)
                                        {
                                            this.dgvData_CurrentCellChanged(null, null);
                                            // Overwrites the file under the db folder, relative to
                                            // the working directory, with the whole table as JSON.
                                            File.WriteAllText(@"db\ _dt.txt", _dt.DataTableToJson());



                                        }
                                    }
                                    else
                                    {
                                        this.dgvData_CurrentCellChanged(null, null);
                                        File.WriteAllText(@"db\ _dt.txt", _dt.DataTableToJson());
                                    }
                                }));

                                // Waits two seconds per item, so a full page of 100 items takes at
                                // least 200 seconds.
                                System.Threading.Thread.Sleep(2000);
                            }


                        }
                        else
                        {
                            break;
                        }

                        if (flag)
                        {
                            break;
                        }
                        // A page with fewer than 100 items is taken as the last one.
                        if (items.Length < 100)
                        {
                            break;
                        }
                        start += 100;
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the paging are logged, and whatever was already added is kept.
                    FileIxlato.Errorlog(ex.ToString());
                }

                // The inner catch logs errors so that the view is reloaded after partial runs
                // too. Invoke blocks until the reload finishes.
                this.Invoke(new MethodInvoker(ReloadData));
            }
            catch (Exception ex)
            {
                // Reached only for errors outside the inner try, such as one thrown while
                // ReloadData runs. It re-enables ItemsButton, shows the error and logs it.
                this.Invoke(new MethodInvoker(delegate()
                {
                    this.ItemsButton.Enabled = true;

                    MessageBox.Show("发生异常，使用VIP工具避免！");
                    MessageBox.Show(ex.ToString());
                    FileIxlato.Errorlog(ex.ToString());
                }));
            }
        }
        #endregion
    }
}
