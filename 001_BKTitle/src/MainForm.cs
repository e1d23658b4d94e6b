/*
 * Collects product titles into a table, counts the words in them and rewrites titles by swapping
 * words, keeping long work off the UI thread. Keyword and same-style collection each start a task
 * whose row callback filters every incoming row and adds it to _titleDataTable on the UI thread.
 * _cancellationTokenSource is recreated by BeginCollect and cancelled by StopCollect, and it gates
 * both that callback and the completion continuation. Word counting splits every title, groups the
 * tokens and fills _txtPRModelDataTable, whose first column then supplies words for random
 * replacement. Import, export, counting and replacement each run on a background thread behind an
 * overlay that is hidden when the work ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BKTitle.Helper;
using Yun.WinForm.Metro;
using Yun.WinForm.Unit;
using Tools = Oldcustomers.Tools;
using Txt = SubwayCastNet.Txt;
using CVShelper = MarketAnalyst.Helper.CVShelper;

namespace BKTitle
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : MetroForm
    {
        #region 分词统计
        /// <summary>
        /// 请求分词
        /// </summary>
        /// <param name="e"></param>
        private void btnNlpir_Step1_Click(object e)
        {
            // Runs on the background thread started by the two-argument handler; _wordList is
            // replaced on every run, so counts never carry over from an earlier run.
            _wordList = new List<string>();
            for (int r = 0; r < _titleDataTable.Rows.Count; r++)
            {
                // A new segmenter is created for each title, and whitespace-only tokens are
                // skipped.
                Nlpir n = new Nlpir();
                string[] str = n.SplitTitle(_titleDataTable.Rows[r]["titlename"].ToString().Trim());
                foreach (string item in str)
                {
                    if (item.Trim() != "")
                    {
                        // Each token is appended on the UI thread through a blocking Invoke, so
                        // tokens arrive in title order before the grouping below reads the list.
                        this.Invoke(new Action(() =>
                        {
                            _wordList.Add(item);
                        }));
                    }
                }
                Tools.ClearMemory();
            }
             
            // Groups identical tokens. Proportion is the group's share of all tokens times 100,
            // formatted to two decimals with a percent sign; for example, a word seen 3 times
            // among 12 tokens gives 25.00%. The query is deferred, so it is evaluated again when
            // the loop below enumerates it.
            var linqResult1 =
                from word in _wordList
                group word by word.ToString() into g
                select new { Word = g.Key, Count = g.Count(), Proportion= decimal.Parse((decimal.Parse(g.Count().ToString()) / decimal.Parse(_wordList.Count.ToString()) * 100).ToString()).ToString("f2")+"%" };

            // With no tokens there are no groups, so the division above is never evaluated and no
            // rows are added.
            if (linqResult1.ToList().Count > 0)
            {
                // Rows are added on the UI thread; this message is queued before the Invoke below,
                // so the table is filled before the overlay is hidden and the second tab is shown.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        foreach (var v in linqResult1)
                        {
                            // Column 0 holds the word, column 1 its count and column 2 the
                            // percentage text.
                            var row = _txtPRModelDataTable.NewRow(); //声明新行  
                            row[0] = v.Word;
                            row[1] = v.Count;
                            row[2] = v.Proportion;
                            _txtPRModelDataTable.Rows.Add(row); //将声明的新行添加到表中
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(@"绑定数据出错：" + ex.Message);
                    }
                }));
            }



            // Blocks until the UI thread has hidden the overlay and switched to the tab at index
            // 1.
            this.Invoke(new MethodInvoker(() =>
            {
                _opaqueCommand.HideOpaqueLayer();
                tabMain.SelectedIndex = 1;
            }));
        }

    #endregion


        /// <summary>
        /// Continuation of the keyword collection task. It was registered with the collection
        /// token, so it is skipped if that token was cancelled before it could run; otherwise it
        /// resets the buttons on the UI thread.
        /// </summary>
        private void cjend(Task e)
        {
            this.Invoke(new Action(CollectFinished));
        }


        /// <summary>
        /// Same as cjend, but for the same-style collection task.
        /// </summary>
        private void cjend2(Task e)
        {
            this.Invoke(new Action(CollectFinished));
        }



        /// <summary>
        /// 采集收集完成，进行相应操作
        /// </summary>
        private void CollectFinished()
        {
            // After this cancellation, any later row callback finds the token cancelled and skips
            // adding its row. Rows already queued to the UI thread are still added.
            StopCollect();
        }




        /// <summary>
        /// 异步查询
        /// </summary>
        private void SearchData(string keyWord, string parm, int pageMaxIndex, ReSearchType reSearchType, int title_length = 0, bool title_sz = false, bool title_zm = false)
        {
            // The first callback handed to TaskSearchItem.Start only takes and releases
            // _collectLock.
            Action<object> action = token =>
            {
                lock (_collectLock)
                {
                }


            };
            // Called for each collected row. Under _collectLock it checks the token and, while
            // collection is still running, queues the row to the UI thread. There, a null row is
            // ignored, and a row shorter than title_length is dropped when title_length is above
            // 0. The length is measured before any stripping, so with title_length 10 an
            // 8-character title is dropped even if stripping would shorten a longer one below 10.
            System.Action<DataRow, ItemBaseProperty> acti = new Action<DataRow, ItemBaseProperty>((row, model) =>
            {
                lock (_collectLock)
                {
                    if (!_cancellationTokenSource.Token.IsCancellationRequested)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            if (row != null)
                            {
                                if (title_length > 0 && row["titlename"].ToString().Length < title_length)
                                {
                                    return;
                                }

                                if (title_sz)
                                {
                                    // \d matches any Unicode decimal digit, not only ASCII 0-9.
                                    row["titlename"] = System.Text.RegularExpressions.Regex.Replace(row["titlename"].ToString(), @"\d", "");
                                }
                                if (title_zm)
                                {
                                    // Digits are removed before letters when both options are set.
                                    row["titlename"] = System.Text.RegularExpressions.Regex.Replace(row["titlename"].ToString(), @"[a-zA-Z]", "");
                                }

                                this._titleDataTable.Rows.Add(row);
                            }
                        }));
                    }
                }
            });
            // Any exception thrown synchronously by Start, not only cancellation, is caught and
            // only written to the console.
            try
            {
                TaskSearchItem.Start(keyWord, parm, pageMaxIndex, this._titleDataTable, action, acti, _cancellationTokenSource.Token, reSearchType);
            }
            catch
            {
                Console.WriteLine(@"Task已被取消");
            }
        }
        /// <summary>
        /// 异步查询
        /// </summary>
        private void SearchItemData(string keyWord, string itemid, int pageMaxIndex, int title_length = 0, bool title_sz = false, bool title_zm = false)
        {
            // Same lock-only callback as in SearchData.
            Action<object> action = token =>
            {
                lock (_collectLock)
                {
                }
            };
            // Works like the row callback in SearchData but strips neither digits nor letters. A
            // null row is taken as a parse failure, which shows a dialog and stops collection.
            System.Action<DataRow, ItemBaseProperty> acti = new Action<DataRow, ItemBaseProperty>(
                    (row,model) =>
                    {
                        lock (_collectLock)
                        {
                            if (!_cancellationTokenSource.Token.IsCancellationRequested)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    if (row != null)
                                    {
                                        if (title_length > 0 && row["titlename"].ToString().Length < title_length)
                                        {
                                            return;
                                        }

                                        _titleDataTable.Rows.Add(row);
                                    }
                                    else
                                    {
                                        Dialog.Show(this, "解析失败.请检查3秒采集和重试次数是否设置过低");
                                        StopCollect();
                                    }
                                }));
                            }
                        }
                    });
            try
            {
                // Always passes ReSearchType.Tk; exceptions are handled as in SearchData.
                TaskSearchItem.StartTongkuan(keyWord, itemid, pageMaxIndex, this._titleDataTable, action, acti, _cancellationTokenSource.Token, ReSearchType.Tk);
            }
            catch
            {
                Console.WriteLine(@"Task已被取消");
            }
        }

        /// <summary>
        /// Runs on the background thread started by btnReplace_Click; each replacement is
        /// marshalled to the UI thread one at a time by RandomReplaceWord.
        /// </summary>
        private void ReplaceWord(object word)
        {
            var oldstr = word.ToString(); //被替换的词
            // The repeat count comes from the text box; empty or non-numeric text counts as zero, and
            // zero or negative performs no replacement.
            int num;
            int.TryParse(textBox2.Text, out num);
            for (int i = 0; i < num; i++)
            {
                RandomReplaceWord(oldstr);
            }

            // When the loop ends, the overlay is hidden, the status label cleared and the counting
            // button, which btnReplace_Click disabled, re-enabled.
            this.Invoke(new Action(() =>
            {
                _opaqueCommand.HideOpaqueLayer();
                label2.Text = "";
                btnNlpir_Step1.Enabled = true;
            }));
        }

        private void button4_Click(object sender, EventArgs e)
        {

            // Adds a typed word as a row with only the first column filled, so it becomes a
            // candidate for random replacement.
            System.Data.DataRow dl = this._txtPRModelDataTable.NewRow();
            dl[0] = textBox21.Text;
            this._txtPRModelDataTable.Rows.Add(dl);

        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="e"></param>

        private void itemButton_Step1_Click(object e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != "")
                {
                    // Import runs on a background thread behind the overlay; that thread reads the
                    // path from openFileDialog1 again rather than from its argument.
                    System.Threading.Thread t = new System.Threading.Thread(ImportData);
                    t.IsBackground = true;
                    _opaqueCommand.ShowOpaqueLayer(this, 125, true);
                    t.Start(openFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// 执行文件导入
        /// </summary>
        /// <param name="parm"></param>
        private void ImportData(object parm)
        {
            try
            {
                DataTable dt = null;

                // The file type is chosen by the path's ending; anything matching neither check is
                // read as Excel, starting from sheet 0.
                if (openFileDialog1.FileName.EndsWith(".txt"))
                {
                    // Each importer is given _titleDataTable, and its result is merged back into
                    // that table on the UI thread, which also hides the overlay.
                    dt = Txt.ImportTxtToDataTable(this._titleDataTable, openFileDialog1.FileName);
                    this.BeginInvoke(new System.EventHandler((s, e) =>
                    {
                        _titleDataTable.Merge(dt);
                        _opaqueCommand.HideOpaqueLayer();
                    }));
                    return;
                }
                else if (openFileDialog1.FileName.EndsWith(".csv"))
                {
                    dt = CVShelper.Import(openFileDialog1.FileName, 1, this._titleDataTable, true);
                    this.BeginInvoke(new System.EventHandler((s, e) =>
                    {
                        _titleDataTable.Merge(dt);
                        _opaqueCommand.HideOpaqueLayer();
                    }));
                    return;
                }
                else
                {
                    DataTable dt2 = Excel.ImportExcelToDataTable(this._titleDataTable, openFileDialog1.FileName, 0, 1);
                    this.BeginInvoke(new System.EventHandler((s, e) =>
                    {
                        _titleDataTable.Merge(dt2);
                        _opaqueCommand.HideOpaqueLayer();
                    }));
                    return;
                }
            }
            catch (Exception)
            {
                // Any failure while reading shows a popup dialog on the UI thread and then hides
                // the overlay.
                this.BeginInvoke(new System.EventHandler((s, e) =>
                {
                    Form_弹出内容 弹出内容 = new Form_弹出内容("文件打开出错", "请检查指定目录下是否存在以\"混排样式\" \"所选平台\" 开头的文件夹 否则无法识别所属平台类型", 300, 130, System.Windows.Forms.HorizontalAlignment.Center);
                    弹出内容.ShowDialog();
                    _opaqueCommand.HideOpaqueLayer();
                }));
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                string xls = saveFileDialog1.FileName;

                // Export runs on a background thread with the chosen path.
                System.Threading.Thread t = new System.Threading.Thread(ExportFile);
                t.IsBackground = true;
                _opaqueCommand.ShowOpaqueLayer(this, 125, true);
                t.Start(xls);
            }
        }

        /// <summary>
        /// 批量导出文件
        /// </summary>
        /// <param name="xls"></param>
        private void ExportFile(object xls)
        {
            CVShelper.Export(_titleDataTable, xls.ToString(), "", "");
            // The overlay is hidden only after CVShelper.Export returns.
            this.BeginInvoke(new System.EventHandler((s, e) =>
            {
                _opaqueCommand.HideOpaqueLayer();
            }));
        }

        #region 按钮
        /// <summary>
        /// 关键词采集
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // All inputs are read on the UI thread before the task starts, so the task does not
            // read the controls itself.
            string keyWord = txtKeyword.Text.Trim();
            string parm = ((DropDown)cmbSort.SelectedItem).ID;
            int pageMaxIndex = (int)numPages.Value;
            int titleLength = (int)numLength.Value;
            bool titleSz = chkDigit.Checked;
            bool titleZm = chkLetter.Checked;
            BeginCollect();
            // The continuation shares the new token, so pressing Stop cancels it and the buttons
            // stay as StopCollect left them.
            Task.Factory.StartNew(() => SearchData(keyWord, parm, pageMaxIndex, ReSearchType.Title, titleLength, titleSz, titleZm)).ContinueWith(cjend, _cancellationTokenSource.Token);
        }

        /// <summary>
        /// 同款采集
        /// </summary>
        private void btnTongkuan_Click(object sender, EventArgs e)
        {
            string keyWord = txtKeyword.Text.Trim();
            string itemid = txtItemId.Text.Trim();
            int pageMaxIndex = (int)numPages.Value;
            int titleLength = (int)numLength.Value;
            BeginCollect();
            // No stripping options are passed here, so SearchItemData uses its defaults of false.
            Task.Factory.StartNew(() => SearchItemData(keyWord, itemid, pageMaxIndex, titleLength)).ContinueWith(cjend2, _cancellationTokenSource.Token);
        }

        /// <summary>
        /// 开始采集：新的取消标记，采集按钮不可用
        /// </summary>
        private void BeginCollect()
        {
            // A new source is needed for each run because a cancelled source stays cancelled.
            _cancellationTokenSource = new CancellationTokenSource();
            btnSearch.Enabled = false;
            btnTongkuan.Enabled = false;
            btnStop.Enabled = true;
        }

        /// <summary>
        /// 停止采集：取消采集任务，恢复按钮
        /// </summary>
        private void StopCollect()
        {
            // Called both by the Stop button and after a task completes; cancelling an already
            // cancelled source has no further effect.
            _cancellationTokenSource.Cancel();
            btnSearch.Enabled = true;
            btnTongkuan.Enabled = true;
            btnStop.Enabled = false;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            StopCollect();
        }

        /// <summary>
        /// 分词统计：遮罩后在后台线程统计
        /// </summary>
        private void btnNlpir_Step1_Click(object sender, EventArgs e)
        {
            // Clearing the statistics table first keeps rows from an earlier run from being
            // duplicated. The worker is the single-argument overload of this method, which
            // receives the event args and does not use them.
            _opaqueCommand.ShowOpaqueLayer(this, 125, true);
            _txtPRModelDataTable.Clear();
            System.Threading.Thread t = new System.Threading.Thread(btnNlpir_Step1_Click);
            t.IsBackground = true;
            t.Start(e);
        }

        private void itemButton_Step1_Click(object sender, EventArgs e)
        {
            // Forwards to the single-argument overload, which opens the file dialog.
            itemButton_Step1_Click(sender);
        }

        /// <summary>
        /// 替换选中的词：在后台线程按替换次数执行
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            // With no current row there is no word to replace.
            if (dgvWord.CurrentRow == null)
            {
                return;
            }
            string word = dgvWord.CurrentRow.Cells[0].Value.ToString();
            _opaqueCommand.ShowOpaqueLayer(this, 125, true);
            label2.Text = "正在替换：" + word;
            // Counting stays disabled until ReplaceWord finishes, so the statistics table that
            // supplies replacement words is not cleared during replacement.
            btnNlpir_Step1.Enabled = false;
            System.Threading.Thread t = new System.Threading.Thread(ReplaceWord);
            t.IsBackground = true;
            t.Start(word);
        }

        /// <summary>
        /// Shared by all replacements and used only on the UI thread inside RandomReplaceWord's
        /// Invoke.
        /// </summary>
        private readonly Random random = new Random();

        /// <summary>
        /// 随机取一个含有该词的标题，把其中的该词换成词表里随机的另一个词
        /// </summary>
        private void RandomReplaceWord(string oldstr)
        {
            this.Invoke(new Action(() =>
            {
                // Both lists are rebuilt on every call, so earlier replacements in the same run
                // are seen: a title that no longer contains the word drops out. Candidate words
                // exclude blanks and the word itself.
                DataRow[] titles = _titleDataTable.Select().Where(r => r["titlename"].ToString().Contains(oldstr)).ToArray();
                string[] words = _txtPRModelDataTable.Select().Select(r => r[0].ToString()).Where(w => w != "" && w != oldstr).ToArray();
                // If no title contains the word or no other word exists, the call does nothing,
                // and the loop in ReplaceWord simply runs out.
                if (titles.Length == 0 || words.Length == 0)
                {
                    return;
                }
                // For example, with titles A and B containing "red" and candidates "blue" and
                // "new", one of A or B is picked and every "red" in it becomes the same chosen
                // word, so "red red hat" becomes "blue blue hat". Later calls may pick the same
                // title again.
                DataRow title = titles[random.Next(titles.Length)];
                title["titlename"] = title["titlename"].ToString().Replace(oldstr, words[random.Next(words.Length)]);
            }));
        }
        #endregion
    }
}
