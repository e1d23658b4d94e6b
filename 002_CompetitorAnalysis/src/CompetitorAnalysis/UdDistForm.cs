/*
 * Plots the rows of a history table as red dots on a weekday-by-hour grid inside mPanViewImg, and
 * shows a hover preview of the nearest row. The constructor loads the table for the given
 * wangwang, then moves every control into the caller's panel. Each paint draws the grid and dots
 * and records every dot's pixel position in pointHt. It also fills the weekday counts, but only
 * once. Mouse moves restart a timer, and a later tick uses checkPoint on pointHt to find the dot
 * under the cursor and show its image and fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Yun.WinForm.Metro;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.DataVisualization;

using SQLiteDBHelper = SubwayCastNet.SQLiteDBHelper;
namespace CompetitorAnalysis
{
    public partial class UdDistForm : System.Windows.Forms.Form
    {
        #region ========UdDistForm (-) EventHandlers========

        /// <summary>
        /// The grid has 7 weekday rows (sh = h/6 apart) and 25 hour lines (sw = w/25 apart). With
        /// the designer panel of 922x334, w=902 gives sw=36, and h=304 gives sh=50.
        /// </summary>
        void mPanViewImg_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            int w = mPanViewImg.Width - 20;
            int h = mPanViewImg.Height - 30;
            int sw = w / 25;
            int sh = h / 6;
            Font font = new Font("微软雅黑", 9);
            for (int i = 0; i < 7; i++)
            {
                g.DrawLine(Pens.Black, new Point(sw, i * sh + 5), new Point(25 * sw, i * sh + 5));
                g.DrawString((i + 1).ToString(), font, Brushes.Black, new Point(10, i * sh - 1));
            }
            for (int i = 1; i <= 25; i++)
            {
                g.DrawLine(Pens.Black, new Point(i * sw, 5), new Point(i * sw, sh * 6 + 5));
                g.DrawString((i - 1).ToString(), font, Brushes.Black, new Point(i * sw - 5, mPanViewImg.Height - 20));
            }
            for (int i = 0; i < dtSourceData.Rows.Count; i++)
            {
                if (null != dtSourceData.Rows[i]["checktime"] && DBNull.Value != dtSourceData.Rows[i]["checktime"])
                {
                    try
                    {
                        DateTime time = Convert.ToDateTime(dtSourceData.Rows[i]["checktime"]);
                        // Sunday (DayOfWeek 0) goes to the last row and Monday..Saturday go to
                        // rows 0..5, so Wednesday gives 2*50+5=105. Column is hour+1 plus the
                        // minute fraction, so 14:30 gives 15*36+30*36/60=558.
                        int d = (Convert.ToInt32(time.DayOfWeek) == 0 ? 6 : Convert.ToInt32(time.DayOfWeek) - 1) * sh + 5;
                        int t = (time.Hour + 1) * sw + time.Minute * sw / 60;
                        g.FillEllipse(Brushes.Red, new Rectangle(t - 5, d - 5, 10, 10));
                        // pointHt maps pixel y to a Hashtable of pixel x to row index. A later row
                        // landing on the same pixel replaces the earlier index, and repaints
                        // rewrite the same keys.
                        Hashtable ht = new Hashtable();
                        if (pointHt.ContainsKey(d))
                        {
                            ht = pointHt[d] as Hashtable;
                        }
                        ht[t] = i;
                        pointHt[d] = ht;
                        // Counting happens only until countsShown is set, so repeated paints don't
                        // add to the totals. The array is indexed by DayOfWeek, with Sunday at 0.
                        if (!countsShown)
                        {
                            weekdayCounts[Convert.ToInt32(time.DayOfWeek)]++;
                        }
                    }
                    catch { }
                }
            }

            if (!countsShown)
            {
                countsShown = true;
                Monday.Text = weekdayCounts[1].ToString();
                Tuesday.Text = weekdayCounts[2].ToString();
                Wednesday.Text = weekdayCounts[3].ToString();
                Thursday.Text = weekdayCounts[4].ToString();
                Friday.Text = weekdayCounts[5].ToString();
                Saturday.Text = weekdayCounts[6].ToString();
                Sunday.Text = weekdayCounts[0].ToString();
            }
            font.Dispose();
        }

        int lastX = 0;
        int lastY = 0;
        int mOtherControlRemain = 0;
        /// <summary>
        /// Repeated events at the same position are ignored. A real move resets the tick counter so
        /// the preview is hidden and looked up afresh.
        /// </summary>
        void mPanViewImg_MouseMove(object sender, MouseEventArgs e)
        {
            if (lastX == e.X && lastY == e.Y)
            {
                return;
            }
            lastX = e.X;
            lastY = e.Y;
            mOtherControlRemain = 0;
            mTimerControlRemain.Start();
        }

        /// <summary>
        /// The first tick after a move sees 0, hides the preview and increments. The next tick (two
        /// 200 ms intervals after the last move) stops the timer and looks up the dot, matching
        /// first the row by lastY and then the column by lastX.
        /// </summary>
        void mTimerControlRemain_Tick(object sender, EventArgs e)
        {
            if (mOtherControlRemain > 0)
            {
                mTimerControlRemain.Stop();
                int keyY = checkPoint(pointHt, lastY);
                if (keyY >= 0)
                {
                    Hashtable ht = pointHt[keyY] as Hashtable;
                    int keyX = checkPoint(ht, lastX);
                    if (keyX >= 0)
                    {
                        int index = Convert.ToInt32(ht[keyX]);
                        if (index < dtSourceData.Rows.Count)
                        {
                            mPicBoxViewImg.ImageLocation = null;
                            mPicBoxViewImg.ImageLocation = dtSourceData.Rows[index]["itemimg"].ToString().Replace("_40x40", "").Replace("http://img", "https://img");
                            mPicBoxViewImg.Visible = true;
                            SetPoint(lastX, lastY);

                            keyword.Text = dtSourceData.Rows[index]["keyword"].ToString();
                            yearNum.Text = dtSourceData.Rows[index]["pljz"].ToString();
                            weijianshu.Text = dtSourceData.Rows[index]["wjjz"].ToString();
                            onpage.Text = dtSourceData.Rows[index]["i"].ToString();
                            jgpx.Text = dtSourceData.Rows[index]["jgpx"].ToString();
                        }
                        else
                        {
                            mPicBoxViewImg.Visible = false;
                        }
                    }
                    else
                    {
                        mPicBoxViewImg.Visible = false;
                    }
                }
                else
                {
                    mPicBoxViewImg.Visible = false;
                }
            }
            else
            {
                mPicBoxViewImg.Visible = false;
            }
            mOtherControlRemain++;
        }
        #endregion


        #region ========UdDistForm (-) Method========

        /// <summary>
        /// The collections must exist before any paint, because Paint reads pointHt, weekdayCounts
        /// and dtSourceData without null checks.
        /// </summary>
        public UdDistForm(MainForm _Fm, string _wangwang, Panel panel)
        {
            this.sqlHelper = new SQLiteDBHelper();
            pointHt = new Hashtable();
            weekdayCounts = new int[7];
            InitializeComponent();

            mWForm = _Fm;
            wangwang = _wangwang;
            dtSourceData = sqlHelper.QueryHisAnalysisDownDate(wangwang);

            // Adding the controls to another parent takes them out of this form, so the form
            // itself ends up empty and the panel hosts the chart.
            Control[] list = new Control[this.Controls.Count];
            this.Controls.CopyTo(list, 0);
            panel.Controls.AddRange(list);
        }

        /// <summary>
        /// The preview sits 5 px below and right of the cursor. It flips left when it would pass
        /// the panel's right edge: x=800 gives 805+200&gt;922, so newX=595. It flips up only when
        /// it would overflow the bottom and y exceeds 200.
        /// </summary>
        private void SetPoint(int x, int y)
        {
            int newX = x + 5;
            int newY = y + 5;
            if (x + 5 + mPicBoxViewImg.Width > mPanViewImg.Width)
            {
                newX = x - mPicBoxViewImg.Width - 5;
            }
            if (y + 5 + mPicBoxViewImg.Height > mPanViewImg.Height && y > 200)
            {
                newY = y - mPicBoxViewImg.Height - 5;
            }
            mPicBoxViewImg.Location = new Point(newX, newY);
        }

        /// <summary>
        /// Returns key itself if present, else the nearest key within 5. At each distance key+i is
        /// tried before key-i. With no match the result stays negative: -99 for keys 300..310, -1
        /// otherwise. The caller treats both as a miss.
        /// </summary>
        public int checkPoint(Hashtable hn, int key)
        {
            int result = -1;
            if (key <= 310 && key >= 300)
            {
                result = -99;
            }
            if (!hn.ContainsKey(key))
            {
                for (int i = 1; i <= 5; i++)
                {
                    if (hn.ContainsKey(key + i))
                    {
                        result = key + i;
                        break;
                    }
                    else if (hn.ContainsKey(key - i))
                    {
                        result = key - i;
                        break;
                    }
                }
            }
            else
            {
                result = key;
            }
            return result;
        }
        #endregion
    }
}
