// Web stand-in: pictures. Any GET on the image hosts, or for a path ending in .jpg/.png/.gif/.webp, gets a
// blank placeholder of the asked size: the last Taobao-style "_WxH" in the path (e.g. "x.jpg_80x80.jpg"),
// capped at images.maxSize; without one, images.defaultSize square.
using System;
using System.Text.RegularExpressions;

namespace Web.Sites
{
    public sealed class Images : Site
    {
        /// <summary>Asked after the other sites, so a site with its own files on these hosts wins.</summary>
        public override int Order => 100;

        public override Response Handle(Request req)
        {
            if (req.Method != "GET" && req.Method != "HEAD") return null;
            if (!req.HostIs("alicdn.com", "*.alicdn.com", "*.taobaocdn.com", "img*.taobao.com", "*.tbcdn.cn")
                && !Regex.IsMatch(req.Path, @"\.(jpe?g|png|gif|webp)$", RegexOptions.IgnoreCase))
                return null;

            var images = Data.Get("images");
            int size = (int)images["defaultSize"], max = (int)images["maxSize"];
            int width = size, height = size;
            MatchCollection sizes = Regex.Matches(req.Path, @"_(\d{1,5})x(\d{1,5})");
            if (sizes.Count > 0)
            {
                Match last = sizes[sizes.Count - 1];
                width = Math.Max(1, Math.Min(max, int.Parse(last.Groups[1].Value)));
                height = Math.Max(1, Math.Min(max, int.Parse(last.Groups[2].Value)));
            }
            return Response.Image(width, height, (int)images["grey"]);
        }
    }
}
