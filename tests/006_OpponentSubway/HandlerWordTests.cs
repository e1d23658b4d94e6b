/*
 * Runs HandlerWord's search-page parsers on pages fetched through Tools.GetWebContentByCookie, or
 * on hand-built config strings, and collects what they report through two callbacks. Parsed items
 * go to bound and problem messages go to messages. Both lists are instance fields, so each test
 * starts with them empty. GetImage is checked for relative paths, full URLs and a failed fetch,
 * and OpaqueCommand for adding, hiding and reusing one overlay on a form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OpponentSubway;
using Xunit;
using Tools = Oldcustomers.Tools;

namespace Tests
{
    /// <summary>006 library (job L1): HandlerWord on the stand-in's search pages, GetImage, and the overlay.</summary>
    public class HandlerWordTests
    {
        /// <summary>
        /// Request log of the web side, read to confirm that a picture was actually fetched.
        /// </summary>
        static readonly string WebLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "stubs", "Web", "bin", "web.log");

        readonly List<MineralModel> bound = new List<MineralModel>();
        readonly List<string> messages = new List<string>();

        static string Get(string url) => Tools.GetWebContentByCookie(url, "", Encoding.UTF8);

        /// <summary>
        /// Page index 1 unless given. The keyword is fixed, and both callbacks feed the lists
        /// above.
        /// </summary>
        void PC(string page, int pageIndex = 1) => new HandlerWord().SearchTaobaoPageList_PC(page, pageIndex, bound.Add, messages.Add, "小米14");

        [Fact]
        public void PC_search_page_binds_its_item_list_and_new_wares_with_sales_counts_and_pictures()
        {
            PC(Get("https://s.taobao.com/search?q=" + Uri.EscapeDataString("小米14") + "&s=0&layout=layers"), 2);

            Assert.Empty(messages);
            // Each label starts with the page index passed in (2 here, giving PC2), followed by
            // layer and column.
            Assert.Equal(new[] { "PC2-第2层-1列", "PC2-第2层-2列", "PC2-第3层-1列" }, bound.Select(m => m.Page));
            Assert.Equal(new[] { "小米14手机壳 透明防摔", "小米14手机壳 透明新款", "小米14手机壳 透明新款" }, bound.Select(m => m.Title));
            Assert.Equal(new[] { 7.92m, 39m, 39m }, bound.Select(m => m.Price));
            Assert.Equal(new[] { 259, 171, 171 }, bound.Select(m => m.MonthNumber));
            Assert.All(bound, m => Assert.Equal(new Size(310, 310), m.Pic.Size));
            Assert.Equal("//item.taobao.com/item.htm?id=520000000054", bound[0].detail_url);
            // The first item's picture URL shows up as a logged GET.
            Assert.Contains("GET https://img.alicdn.com/bao/uploaded/i3/520000000054.jpg ->", File.ReadAllText(WebLog));
        }

        [Fact]
        public void PC_reads_a_config_with_a_semicolon_by_the_strict_pattern_and_one_set_apart_from_its_semicolon_by_the_fallback()
        {
            string page = Get("https://s.taobao.com/search?q=" + Uri.EscapeDataString("小米14手机壳 透明防摔") + "&s=0&layout=layers");

            // A semicolon inside the title must not end the config early: the title keeps it.
            PC(page.Replace("透明防摔", "透明;防摔"));
            Assert.Empty(messages);
            Assert.Equal("小米14手机壳 透明;防摔", Assert.Single(bound).Title);

            bound.Clear();
            // Puts the closing semicolon on its own line and adds a statement before
            // g_srp_loadCss. The strict pattern then misses, and the fallback must still read the
            // same single item.
            PC(page.Replace("};\ng_srp_loadCss();", "}\n;\nvar g_srp_hooks = {};\ng_srp_loadCss();"));
            Assert.Empty(messages);
            Assert.Equal(("PC1-第2层-1列", "小米14手机壳 透明防摔", 7.92m), (Assert.Single(bound).Page, bound[0].Title, bound[0].Price));
        }

        [Fact]
        public void Mobile_search_binds_the_entries_without_video_with_sales_counts_and_pictures()
        {
            string json = Get("https://s.m.taobao.com/search?q=" + Uri.EscapeDataString("小米14") + "&m=itemlist&n=44&page=1");
            // Replaces only the first "false" with "true", which leaves a single bound entry.
            new HandlerWord().SearchTaobaoPageList_Phone(new Regex("false").Replace(json, "true", 1), 1, bound.Add, messages.Add, "小米14");

            MineralModel item = Assert.Single(bound);
            Assert.Equal(("PC1-第1层-2列", "520000000060", "小米14手机壳 透明新款", "数码配件小铺", 39m, 171),
                (item.Page, item.ItemID, item.Title, item.Wangwang, item.Price, item.MonthNumber));
            Assert.Equal(new Size(310, 310), item.Pic.Size);
        }

        [Fact]
        public void PC_reports_the_missing_layer_keeps_only_cosmetics_in_the_first_and_counts_0_for_an_unknown_item()
        {
            PC(Get("https://s.taobao.com/search?type=samestyle&nid=1"));
            // A page without the expected layer gives exactly one message, starting with modsHash.
            Assert.StartsWith("modsHash", Assert.Single(messages));

            messages.Clear();
            // Two entries: the first has only a title and is not bound. The second is bound with
            // its span tags stripped from the title and a count of 0, since it gives no sales
            // figure.
            PC("g_page_config = {\"mods\":{\"itemlist\":{},\"data\":{\"auctions\":{\"list\":[{\"raw_title\":\"手机壳\"},"
                + "{\"raw_title\":\"<span class=H>化妆</span>刷\",\"pic_url\":\"//img.alicdn.com/bao/uploaded/i1/1.jpg\",\"nick\":\"店\","
                + "\"item_id\":\"1\",\"view_price\":\"5.50\",\"detail_url\":\"//item.taobao.com/item.htm?id=1\"}]}}}};\ng_srp_loadCss();");
            MineralModel item = Assert.Single(bound);
            Assert.Equal(("PC1-第1层-2列", "化妆刷", 5.5m, 0), (item.Page, item.Title, item.Price, item.MonthNumber));
            Assert.StartsWith("dataggHash", Assert.Single(messages));

            messages.Clear();
            // A list nested in objects instead of an array yields one auctionNewWaresHash message.
            PC("g_page_config = {\"mods\":{\"itemlist\":{\"data\":{\"auctions\":{\"list\":{\"list\":{\"list\":[]}}}}}}};\ng_srp_loadCss();");
            Assert.StartsWith("auctionNewWaresHash", Assert.Single(messages));
        }

        [Fact]
        public void GetImage_reads_cdn_paths_through_the_picture_folder_other_urls_directly_and_gives_null_on_failure()
        {
            var handler = new HandlerWord();
            // A path with no scheme is read through the picture folder, so a file appears under
            // the desktop's TaobaoPAImage\GetImage. The size follows the _80x80 suffix.
            Assert.Equal(new Size(80, 80), handler.GetImage("i1/520000000004.jpg_80x80.jpg", "GetImage", "1").Size);
            Assert.True(File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "TaobaoPAImage", "GetImage", "-1.jpg")));
            Assert.Equal(new Size(60, 40), handler.GetImage("https://img.taobaocdn.com/x.jpg_60x40.jpg", "GetImage", "2").Size);
            // A failed fetch gives null rather than an exception.
            Assert.Null(handler.GetImage("https://s.taobao.com/no-such-picture", "GetImage", "3"));
        }

        [Fact]
        public void OpaqueCommand_covers_a_control_and_uncovers_it()
        {
            using (var form = new Form { ClientSize = new Size(200, 100) })
            {
                var button = new Button { Location = new Point(10, 10) };
                form.Controls.Add(button);
                form.Show();
                var overlay = new OpaqueCommand();

                // The layer covers the whole client area, so it becomes the child hit at (20, 20)
                // instead of the button.
                overlay.ShowOpaqueLayer(form, 125, true);
                Control layer = form.GetChildAtPoint(new Point(20, 20), GetChildAtPointSkip.Invisible);
                Assert.IsType<MyOpaqueLayer>(layer);
                Assert.Equal(form.ClientSize, layer.Size);

                overlay.HideOpaqueLayer();
                Assert.Same(button, form.GetChildAtPoint(new Point(20, 20), GetChildAtPointSkip.Invisible));

                // Showing again reuses the same layer: the same control is found, and the form
                // still has only two children.
                overlay.ShowOpaqueLayer(form, 200, false);
                Assert.Same(layer, form.GetChildAtPoint(new Point(20, 20), GetChildAtPointSkip.Invisible));
                Assert.Equal(2, form.Controls.Count);
            }
        }
    }
}
