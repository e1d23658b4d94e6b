/*
 * Turns search-result content into MineralModel items and hands each one to a caller-supplied
 * BindAction, one at a time. SearchTaobaoPageList_PC pulls the g_page_config JSON out of a results
 * page with ExtractPageConfig, falling back to ExtractPageConfigLoose, and then walks three layers
 * of listings in a fixed order. SearchTaobaoPageList_Phone reads an itemList array from a JSON
 * body instead. Each item passed to BindAction first gets its sales count from GetTaobaoSalesCount
 * and its picture from GetImage, which usually saves the image under a desktop folder named by the
 * key (GetImageByWWW) and reloads it from disk (GetImageByFile). The public isStop flag is read
 * before each item and ends only the loop that reads it.
 */
using Newtonsoft.Json;
using NPOI.HSSF.Util;
using IXLATO.Http;
using IXLATO.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Hander = MarketAnalyst.Hander;
using Tools = Oldcustomers.Tools;


namespace OpponentSubway
{
    public class HandlerWord
    {
        /// <summary>
        /// Read before each item in every listing loop. On the PC path, setting it ends the current
        /// layer only: the later layers still parse their JSON and then break on their first item.
        /// </summary>
        public bool isStop;

        private string SearchKey { get; set; }

        private int CurrentPage { get; set; }

        private int TotalPage { get; set; }

        /// <summary>
        /// PageIndex is used only to build the Page labels, and Key names the folder that GetImage
        /// saves pictures into. Items are pushed through BindAction as soon as they are built, so
        /// the caller sees partial results even when a later layer fails and returns early.
        /// </summary>
        public void SearchTaobaoPageList_PC(string htmlContext, int PageIndex, Action<MineralModel> BindAction, Action<string> ResultAction, string Key)
        {
            Hashtable hashtable = new Hashtable();
            // The loose extraction is tried only when the strict extraction's text throws during
            // deserialization, and the loose result is then parsed outside any handler.
            try
            {
                string datasource = this.ExtractPageConfig(htmlContext);
                hashtable = (Hashtable)JsonConvert.DeserializeObject(datasource, typeof(Hashtable));
            }
            catch
            {
                string strContent = this.ExtractPageConfigLoose(htmlContext);
                hashtable = (Hashtable)JsonConvert.DeserializeObject(strContent, typeof(Hashtable));
            }
            string strMods;
            string json = "";
            try
            {
                // The mods object holds both the layer-1 source ("data") and the layers 2–3 source
                // ("itemlist"), so it is read once and reused.
                strMods = hashtable["mods"].ToString();
                hashtable = (Hashtable)JsonConvert.DeserializeObject(strMods, typeof(Hashtable));
            }
            catch (Exception ex)
            {
                ResultAction("modsHash" + ex.ToString());
                return;
            }
            // Taken before hashtable is overwritten by the layer-1 walk. This read is not guarded,
            // so mods without an itemlist key throws out of the method.
            string strItemlist = hashtable["itemlist"].ToString();
            List<Hashtable> list = null;
            string strItemlistData = "";
            // Counts positions within a layer and becomes both Order and the column in the Page
            // label; it is reset to 1 before each later layer.
            int num = 1;
            try
            {
                // Layer 1 follows mods.data.auctions.list. Apart from the labelled reports below,
                // any failure here, such as a missing data key, falls into the empty handler and
                // processing moves on to layer 2.
                string strData = hashtable["data"].ToString();
                hashtable = (Hashtable)JsonConvert.DeserializeObject(strData, typeof(Hashtable));
                try
                {
                    json = hashtable["auctions"].ToString();
                    hashtable = (Hashtable)JsonConvert.DeserializeObject(json, typeof(Hashtable));
                }
                catch (Exception ex)
                {
                    ResultAction("auctionsHash" + ex.ToString());
                    return;
                }
                string strList = "";
                try
                {
                    strList = hashtable["list"].ToString();
                }
                catch (Exception)
                {
                    ResultAction("listgggHash");
                    return;
                }
                list = JsonConvert.DeserializeObject<List<Hashtable>>(strList);
                // num advances for entries whose title lacks the substring, but not for entries
                // that throw. For example, A (match), B (no match), C (match) bind as Order 1 and
                // Order 3.
                foreach (Hashtable auction in list)
                {
                    try
                    {
                        string rawTitle = auction["raw_title"].ToString();
                        if (rawTitle.Contains("化妆"))
                        {
                            if (this.isStop)
                            {
                                break;
                            }
                            MineralModel item = new MineralModel();
                            // With PageIndex 2 and num 3, the label is "PC2-第1层-3列". The same text
                            // later names the saved image file.
                            item.Page = "PC" + PageIndex + "-第1层-" + num + "列";
                            item.Order = num;
                            // The host path prefix and the trailing "_sum.jpg" are stripped,
                            // leaving a relative path that GetImage turns back into a full
                            // address.
                            item.Pic_url = auction["pic_url"].ToString().Trim().Replace("//img.alicdn.com/bao/uploaded/", "").Replace("_sum.jpg", "");
                            item.Pic = this.GetImage(item.Pic_url, Key, item.Page, "image/JPEG");
                            // raw_title can carry highlight span tags, which are removed here. The
                            // filter above tested the title with the tags still in place.
                            item.Title = auction["raw_title"].ToString().Replace("<span class=H>", "").Replace("</span>", "");
                            item.Wangwang = auction["nick"].ToString();
                            item.MonthNumber = GetTaobaoSalesCount((auction["item_id"].ToString()));
                            // A non-numeric view_price throws, and the outer handler skips the
                            // entry without binding it.
                            item.Price = decimal.Parse(auction["view_price"].ToString());
                            item.detail_url = auction["detail_url"].ToString();
                            item.IsValid = true;
                            if (item.IsValid)
                            {
                                BindAction(item);
                            }
                            // Each bound item is followed by a one-second pause, on top of the
                            // image and counter requests it already made.
                            Thread.Sleep(1000);
                        }
                    }
                    catch
                    {
                        continue;
                    }
                    num++;
                }
            }
            catch (Exception)
            {
            }
            // Layer 2 follows mods.itemlist.data.auctions.list.list.list. Any step that fails
            // reports a labelled message through ResultAction and returns, so layer 3 is then
            // never reached.
            Hashtable itemlist = (Hashtable)JsonConvert.DeserializeObject(strItemlist, typeof(Hashtable));
            strItemlistData = "";
            try
            {
                strItemlistData = itemlist["data"].ToString();
                hashtable = (Hashtable)JsonConvert.DeserializeObject(strItemlistData, typeof(Hashtable));
            }
            catch (Exception ex)
            {
                ResultAction("dataggHash" + ex.ToString());
                return;
            }
            string strAuctions = "";
            try
            {
                strAuctions = hashtable["auctions"].ToString();
            }
            catch (Exception ex)
            {
                ResultAction("auctionsggHash" + ex.ToString());
                return;
            }
            // Kept in its own variable because layer 3 later reads auctionNewWares from this same
            // object after hashtable has moved on.
            Hashtable auctions = (Hashtable)JsonConvert.DeserializeObject(strAuctions, typeof(Hashtable));
            num = 1;
            string strAuctionsList = "";
            try
            {
                strAuctionsList = auctions["list"].ToString();
                hashtable = (Hashtable)JsonConvert.DeserializeObject(strAuctionsList, typeof(Hashtable));
            }
            catch (Exception ex)
            {
                ResultAction("listHash" + ex.ToString());
                return;
            }
            string strInnerList = "";
            try
            {
                strInnerList = hashtable["list"].ToString();
                hashtable = (Hashtable)JsonConvert.DeserializeObject(strInnerList, typeof(Hashtable));
            }
            catch (Exception ex)
            {
                ResultAction("listggHash" + ex.ToString());
                return;
            }
            // The innermost list. The per-item loop below has no handler of its own, so a missing
            // field or a failing request throws out of the method.
            list = JsonConvert.DeserializeObject<List<Hashtable>>(hashtable["list"].ToString());
            foreach (Hashtable auction in list)
            {
                if (this.isStop)
                {
                    break;
                }
                MineralModel item = new MineralModel();
                item.Page = "PC" + PageIndex + "-第2层-" + num + "列";
                item.Order = num;
                item.Pic_url = auction["pic_url"].ToString().Trim().Replace("//img.alicdn.com/bao/uploaded/", "").Replace("_sum.jpg", "");
                item.Pic = this.GetImage(item.Pic_url, Key, item.Page, "image/JPEG");
                try
                {
                    // When sale_price is absent or unparsable, sales_price is divided by 100. For
                    // example, "12900" gives 129.
                    item.Price = decimal.Parse(auction["sale_price"].ToString());
                }
                catch (Exception)
                {
                    item.Price = decimal.Parse(auction["sales_price"].ToString()) / 100;
                }
                // Layer 2 uses real_title, which is not stripped of tags.
                item.Title = auction["real_title"].ToString();
                item.Wangwang = auction["nick"].ToString();
                item.MonthNumber = GetTaobaoSalesCount((auction["item_id"].ToString()));
                item.detail_url = auction["detail_url"].ToString();
                item.IsValid = true;
                if (item.IsValid)
                {
                    BindAction(item);
                }
                // Here num advances once per bound item, because this layer has no title filter.
                num++;
                Thread.Sleep(1000);
            }
            // Layer 3 follows auctions.auctionNewWares.data.mods, reusing the auctions object
            // captured during layer 2.
            num = 1;
            string strNewWares = "";
            try
            {
                strNewWares = auctions["auctionNewWares"].ToString();
                hashtable = (Hashtable)JsonConvert.DeserializeObject(strNewWares, typeof(Hashtable));
            }
            catch (Exception ex)
            {
                ResultAction("auctionNewWaresHash" + ex.ToString());
                return;
            }
            string strNewWaresData = "";
            try
            {
                strNewWaresData = hashtable["data"].ToString();
                hashtable = (Hashtable)JsonConvert.DeserializeObject(strNewWaresData, typeof(Hashtable));
            }
            catch (Exception ex)
            {
                ResultAction("dataHash" + ex.ToString());
                return;
            }
            list = JsonConvert.DeserializeObject<List<Hashtable>>(hashtable["mods"].ToString());
            foreach (Hashtable ware in list)
            {
                if (this.isStop)
                {
                    break;
                }
                MineralModel item = new MineralModel();
                item.Page = "PC" + PageIndex + "-第3层-" + num + "列";
                item.Order = num;
                item.Pic_url = ware["pic_url"].ToString().Trim().Replace("//img.alicdn.com/bao/uploaded/", "").Replace("_sum.jpg", "");
                item.Pic = this.GetImage(item.Pic_url, Key, item.Page, "image/JPEG");
                item.Title = ware["raw_title"].ToString();
                item.Wangwang = ware["nick"].ToString();
                try
                {
                    // An unparsable view_price becomes 0 instead of skipping the item.
                    item.Price = decimal.Parse(ware["view_price"].ToString());
                }
                catch (Exception)
                {
                    item.Price = 0M;
                }
                item.MonthNumber = GetTaobaoSalesCount((ware["item_id"].ToString()));
                item.detail_url = ware["detail_url"].ToString();
                item.IsValid = true;
                if (item.IsValid)
                {
                    BindAction(item);
                }
                num++;
                Thread.Sleep(1000);
            }
            Tools.ClearMemory();
        }

        public void SearchTaobaoPageList_Phone(string htmlContext, int PageIndex, Action<MineralModel> BindAction, Action<string> ResultAction, string key)
        {
            // The body must itself be JSON with an itemList array. A missing key or invalid JSON
            // throws to the caller, because this method reports nothing through ResultAction.
            Dictionary<string, object> dictionary = JsonConvert.DeserializeObject<Dictionary<string, object>>(htmlContext);
            string json = dictionary["itemList"].ToString();

            List<Dictionary<string, object>> list = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(json);
            int num = 1;
            foreach (Dictionary<string, object> entry in list)
            {
                try
                {
                    // Only entries whose audiVideoFlag is false are bound. An entry
                    // without the key throws and is skipped without advancing num.
                    if (false.Equals(entry["audiVideoFlag"]))
                    {
                        if (this.isStop)
                        {
                            break;
                        }
                        MineralModel item = new MineralModel();
                        // The label uses the same "PC…-第1层-…列" form as PC layer 1, so the two
                        // paths' labels and image file names can collide for the same key and
                        // page.
                        item.Page = "PC" + PageIndex + "-第1层-" + num + "列";
                        item.Order = num;
                        // Only this path fills ItemID. GetTmallItemMonthNumber builds its request
                        // from that value.
                        item.ItemID = entry["item_Id"].ToString();
                        item.Pic_url = entry["pic_Path"].ToString().Trim();
                        item.Pic = this.GetImage(item.Pic_url, key, item.Page, "image/JPEG");
                        item.Title = entry["title"].ToString();
                        item.Wangwang = entry["nickCn"].ToString();
                        item.MonthNumber = GetTaobaoSalesCount((entry["item_Id"].ToString()));
                        item.Price = decimal.Parse(entry["price"].ToString());
                        item.detail_url = entry["detail_url"].ToString();
                        item.IsValid = true;
                        if (item.IsValid)
                        {
                            BindAction(item);
                        }
                        // This path pauses two seconds per bound item.
                        Thread.Sleep(2000);
                    }
                }
                catch
                {
                    continue;
                }
                num++;
            }
        }

        /// <summary>
        /// Loads an item's detail data, fills the model's property map, Price and MonthNumber from
        /// it, and returns MonthNumber.
        /// </summary>
        private int GetTmallItemMonthNumber(MineralModel model)//得到指定的宝贝的月销和但见
        {
            try
            {
                // Relies on model.ItemID being set beforehand. The response has its em and br tags
                // removed and is then read through IXLATO's HashObject.
                string strHerf = string.Format("https://detail.m.tmall.com/item.htm?id={0}", model.ItemID);
                string strContext;
                IXLATO.Http.HttpItem httpItem = new IXLATO.Http.HttpItem();
                httpItem.URL = strHerf;
                strContext = IXLATO.Http.HttpHelper.GetHtml(httpItem, 0);
                string HTML = strContext.Replace("<em>", "").Replace("</em>", "").Replace("<br />", "");
                IXLATO.Collections.HashObject hashObject = IXLATO.Json.JsonIxlato.ToHashObject(HTML);
                var itemId = (hashObject["data"] as IXLATO.Collections.HashObject)["itemId"];
                IXLATO.Collections.HashObject itemHash = (hashObject["data"] as IXLATO.Collections.HashObject)["item"] as IXLATO.Collections.HashObject;

                try
                {
                    // Only the first props entry is read. Each attribute object contributes its
                    // first key and that key's value, and a repeated key keeps its first value.
                    // Any failure leaves property unset without affecting the price.
                    IXLATO.Collections.HashObject[] hashObjects = (itemHash["props"] as IXLATO.Collections.HashObject[])[0].GetValue<IXLATO.Collections.HashObject[]>("propAttributes");
                    if (hashObjects.Count() > 0)
                    {
                        model.property = new Dictionary<string, string>();
                        for (int i = 0; i < hashObjects.Count(); i++)
                        {
                            if (!model.property.ContainsKey(hashObjects[i].GetKey(0)))
                            {
                                model.property.Add(hashObjects[i].GetKey(0), hashObjects[i].GetValue<string>(hashObjects[i].GetKey(0)));
                            }
                        }
                    }
                }
                catch
                {
                }

                var title = (hashObject["data"] as IXLATO.Collections.HashObject)["title"];
                IXLATO.Collections.HashObject apiValue = ((hashObject["data"] as IXLATO.Collections.HashObject)["apiStack"] as IXLATO.Collections.HashObject[])[0]["value"] as IXLATO.Collections.HashObject;

                // Split on '-' keeps the lower end of a price range. For example, "59.00-89.00"
                // gives 59.00.
                decimal Price = decimal.Parse(((apiValue["price"] as IXLATO.Collections.HashObject)["price"] as IXLATO.Collections.HashObject).GetValue<string>("priceText").Split(new char[] { '-' })[0]);

                try
                {
                    // The price is taken first from the priceText array and then from choiceText.
                    // If both fail, the outer handler marks the model invalid.
                    model.Price = decimal.Parse(((apiValue["price"] as IXLATO.Collections.HashObject)["priceText"] as IXLATO.Collections.HashObject[])[0].GetValue<string>("priceText").Split(new char[] { '-' })[0]);
                }
                catch
                {
                    model.Price = decimal.Parse(((apiValue["choiceText"] as IXLATO.Collections.HashObject)["price"] as IXLATO.Collections.HashObject).GetValue<string>("priceText").Split(new char[] { '-' })[0]);
                }

                try
                {
                    // A missing or non-numeric trade value gives MonthNumber 0 rather than
                    // invalidating the model.
                    model.MonthNumber = int.Parse((apiValue["trade"] as IXLATO.Collections.HashObject).GetValue<string>("trade"));
                }
                catch (Exception)
                {
                    model.MonthNumber = 0;
                }

            }
            catch (Exception)
            {
                // On a failure that reaches this handler, the model keeps whatever MonthNumber it
                // already had, and that value is returned.
                model.IsValid = false;
            }
            return model.MonthNumber;
        }

        private int GetTaobaoSalesCount(string id)//得到淘宝销量
        {
            // The request carries a timestamp from Hander.GetTaobaoTimeStamp and a counter key
            // made from a fixed prefix plus the item id.
            string strHerf = "https://count.taobao.com/counter3?_ksTS=" + Hander.GetTaobaoTimeStamp(DateTime.Now) + "&callback=jsonp241&keys=SM_368_taobao_txinternet-auction_" + id;

            // The fetch sits outside the try, so a failure here reaches the caller; only parsing
            // failures fall back to 0.
            string strContent = Tools.GetWebContentByCookie(strHerf, Encoding.UTF8, "", "", true);
            strContent = strContent.Replace("<em>", "").Replace("</em>", "").Replace("<br />", "");

            try
            {

                var datainfo = IXLATO.Json.JsonIxlato.ToHashObject(strContent);
                var cont = datainfo["content"] as IXLATO.Collections.HashObject;
                var state = cont["status"];
                var data = (cont["datalist"] as IXLATO.Collections.HashObject[])[0]["data"] as IXLATO.Collections.HashObject;
                var code = cont["code"];
                var success = cont["success"];

                // The value is looked up under the same key sent in the request. For id "123" that
                // key is SM_368_taobao_txinternet-auction_123, read from the first datalist entry.
                return Convert.ToInt32(((data["SM_368_taobao_txinternet-auction_" + id]) as IXLATO.Collections.HashObject).GetValue<string>("value"));


            }
            catch (Exception e)
            {
                e.ToString();

            }

            // Returned for any response that does not parse into the expected shape.
            return 0;
        }
        private string ExtractPageConfigLoose(string htmlContext)
        {
            string str = "";
            // This is the looser fallback: the config ends at the first ";".
            Regex regex = new Regex("g_page_config = (?<Url>.*?);.*?g_srp_loadCss\\(\\);", RegexOptions.Singleline | RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
            if (regex.IsMatch(htmlContext))
            {
                MatchCollection matchs = regex.Matches(htmlContext);
                foreach (Match match in matchs)
                {
                    str = match.Groups[1].Value.Replace("g_page_config = ", "").Replace(";g_srp_loadCss()", "");
                    break;
                }
            }
            return str.Trim().Replace("\n", "");

        }

        private string ExtractPageConfig(string htmlContext)
        {
            string str = "";
            // The strict form requires the captured text to end in "});", so a closing brace must
            // come right before the first semicolon that is later followed by g_srp_loadCss();.
            Regex regex = new Regex(@"g_page_config = (?<Url>.*?});.*?g_srp_loadCss\(\);", RegexOptions.Singleline | RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
            if (regex.IsMatch(htmlContext))
            {
                MatchCollection matchs = regex.Matches(htmlContext);
                foreach (Match match in matchs)
                {
                    // Only the first match is used. Group 1 is the named Url group, the only group
                    // in the pattern. No match returns an empty string.
                    str = match.Groups[1].Value;
                    break;
                }
            }
            // Surrounding whitespace and line feeds are removed before the text is handed to the
            // JSON parser.
            return str.Trim().Replace("\n", "");

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bitmap GetImage(string url, string key, string pageindex, string contentType = "image/JPEG")
        {
            try
            {
                Tools.ClearMemory();
                // Any address without "https" gets the image host's upload path prepended. A
                // stripped relative path such as "i1/x.jpg" becomes an https address on that host,
                // so it always takes the save-to-disk branch below.
                url = url.Replace("//img.alicdn.com/bao/uploaded", "");
                if (!url.Contains("https"))
                {
                    url = "https://img.alicdn.com/bao/uploaded/" + url.TrimStart('/');
                }

                // Only an address that already contains "https" and points elsewhere is streamed
                // directly.
                if (url.Contains("alicdn.com"))
                {
                    return GetImageByWWW(url, key, pageindex);
                }
                else
                {
                    HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                    httpWebRequest.Method = "GET";
                    httpWebRequest.ContentType = contentType;
                    // The Bitmap is built while the response stream is still open, before the
                    // using blocks dispose it.
                    using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                    {
                        using (Stream stream = httpWebResponse.GetResponseStream())
                        {
                            return new Bitmap(stream);
                        }
                    }
                }
            }
            catch (Exception)
            {

                // Any failure in either branch yields a null Pic, and the item is still bound with
                // no picture.
                return null;
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Bitmap GetImageByWWW(string url, string key, string pageindex)
        {
            string strDesktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            // One folder is used per trimmed key, created on first use. Creation sits outside the
            // try here, but GetImage's handler still turns its failure into null.
            string UserImage = strDesktopPath + @"\TaobaoPAImage\" + key.Trim() + @"\";
            if (!Directory.Exists(UserImage))
            {
                Directory.CreateDirectory(UserImage);

            }

            WebClient webclient = new WebClient();
            try
            {
                // The file name comes only from the Page label, for example "-PC1-第1层-2列.jpg", so
                // a later search with the same key and label overwrites the earlier file.
                string strFile = UserImage + "-" + pageindex + ".jpg";
                webclient.DownloadFile(url, strFile);
                return GetImageByFile(strFile);

            }
            catch (Exception)
            {
                return null;
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Bitmap GetImageByFile(string path)
        {
            // The whole file is read into memory and closed before decoding, so the picture does
            // not keep the file open and it can be overwritten by the next download.
            FileStream fp = File.OpenRead(path);
            int size = 0;
            size = (int)fp.Length;
            byte[] data = new byte[size];
            fp.Read(data, 0, size);
            fp.Close();
            // The picture is decoded from the bytes read, since the file stream now stands at its end.
            Image img = Image.FromStream(new MemoryStream(data));
            // The Bitmap is built as a copy of the loaded image, so the returned picture is
            // separate from the image read from the file, which is then disposed.
            Bitmap bt = new Bitmap(img);
            // Only the intermediate image is disposed. The returned Bitmap belongs to the caller.
            img.Dispose();
            return bt;
        }
    }
}
