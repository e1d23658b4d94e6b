using System;
using System.Collections.Generic;
using System.Drawing;

namespace OpponentSubway
{
    /// <summary>
    /// 矿物对象模型
    /// </summary>
    public class MineralModel
    {
        /// <summary>
        /// 页码
        /// </summary>
        public string Page
        {
            get;
            set;
        }

        
        /// <summary>
        /// 表格排序(红色矿物专用)
        /// </summary>
        public int Order
        {
            // Defaults to 0 when not set.
            get;
            set;
        }
        

        /// <summary>
        /// 详细URL
        /// </summary>
        public string detail_url
        {
            get;
            set;
        }
        

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ItemID
        {
            get;
            set;
        }


        /// <summary>
        /// 图片路径
        /// </summary>
        public string Pic_url
        {
            get;
            set;
        }
        

        /// <summary>
        /// 图片
        /// </summary>
        public Bitmap Pic
        {
            get;
            set;
        }
        /// <summary>
        /// 商品标题
        /// </summary>
        public string Title
        {
            get;
            set;
        }
        /// <summary>
        /// 淘宝旺旺名称
        /// </summary>
        public string Wangwang
        {
            get;
            set;
        }
        /// <summary>
        /// 数据抓取时间
        /// </summary>
        public DateTime DownDateTime
        {
            // Set when the data was captured, not when the item was listed; DateTime.MinValue if
            // never assigned.
            get;
            set;
        }
        /// <summary>
        /// 月销售量
        /// </summary>
        public int MonthNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price
        {
            get;
            set;
        }
        /// <summary>
        /// 宝贝信用
        /// </summary>
        public int Credit
        {
            get;
            set;
        }
        /// <summary>
        /// 当前数据是否有效
        /// 被淘宝搜索屏蔽的商品的一些指标会缺失
        /// 品牌词是数字0，-1，都是无效商品，即被屏蔽的商品
        /// </summary>
        public bool IsValid
        {
            // False marks an item hidden by the marketplace search; some of its other fields may
            // then be missing, so do not rely on sales, credit or price for it.
            get;
            set;
        }

        /// <summary>
        /// 更多的属性（为了可以动态更新数据结构，所以用了dictionary）
        /// apione 接口返回的数据
        /// </summary>
        public Dictionary<string, string> property
        {
            // Holds extra fields by key so new fields need no change to this class. It has no
            // initializer, so it stays null until a caller assigns a dictionary.
            get;
            set;
        }
    }
}
