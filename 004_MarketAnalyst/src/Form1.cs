/*
 * Builds an empty form and, in its constructor, downloads one web page through
 * Tools.GetWebContentByCookie and breaks it into records using nested regular expressions, with
 * every pattern, the address and the encoding name taken from
 * Loader.Native.NativeInterop.DecryptString. Each outer match gets a fresh GUID as its block id.
 * Name matches inside it are passed to AddDb with that id, and entry matches inside each section
 * form a two-level tree under it. All this work runs synchronously in the constructor, so the form
 * cannot be shown until the download and every AddDb call have finished.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SQLiteDBHelper2 = SubwayCastNet.SQLiteDBHelper;
using Tools = Oldcustomers.Tools;

namespace MarketAnalyst
{
    public class Form1 : Form
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 326);
            this.Name = Loader.Native.NativeInterop.DecryptString(608);
            this.Text = Loader.Native.NativeInterop.DecryptString(622);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose only reaches
        /// the base call.
        /// </summary>
        private IContainer components;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Form1()
        {
            InitializeComponent();
            // One helper instance is shared by every AddDb call below.
            SQLiteDBHelper2 sqLiteDBHelper = new SQLiteDBHelper2();
            string url = Loader.Native.NativeInterop.DecryptString(52);
            string webContentByCookie = Tools.GetWebContentByCookie(url, Encoding.GetEncoding(Loader.Native.NativeInterop.DecryptString(154)), "");
            Regex regex = new Regex(Loader.Native.NativeInterop.DecryptString(168));
            // When the outer pattern finds nothing, the constructor makes no AddDb calls at all.
            if (regex.IsMatch(webContentByCookie))
            {
                MatchCollection matchCollection = regex.Matches(webContentByCookie);
                // The loop starts at 1, so the first outer match is skipped; with three matches,
                // only indexes 1 and 2 are processed, and with a single match, none are.
                for (int i = 1; i < matchCollection.Count; i++)
                {
                    // Name rows use this id as their first argument, and the first entry of each
                    // section uses it as its last argument, which links them to this outer match.
                    string blockId = Guid.NewGuid().ToString();
                    string value = matchCollection[i].Groups[1].Value;
                    Regex nameRegex = new Regex(Loader.Native.NativeInterop.DecryptString(246));
                    if (nameRegex.IsMatch(value))
                    {
                        MatchCollection nameMatches = nameRegex.Matches(value);
                        // Every name match uses the same blockId as its first argument, so two
                        // name matches in one block produce two AddDb calls sharing one id.
                        foreach (Match match in nameMatches)
                        {
                            sqLiteDBHelper.AddDb(blockId, match.Groups[1].Value, "", Loader.Native.NativeInterop.DecryptString(340));
                        }
                    }
                    Regex sectionRegex = new Regex(Loader.Native.NativeInterop.DecryptString(346));
                    if (sectionRegex.IsMatch(value))
                    {
                        MatchCollection sections = sectionRegex.Matches(value);
                        for (int j = 0; j < sections.Count; j++)
                        {
                            Regex entryRegex = new Regex(Loader.Native.NativeInterop.DecryptString(418));
                            if (entryRegex.IsMatch(sections[j].Groups[1].Value.ToString()))
                            {
                                MatchCollection entries = entryRegex.Matches(sections[j].Groups[1].Value.ToString());
                                string groupId = "";
                                for (int k = 0; k < entries.Count; k++)
                                {
                                    // The first match in each section is stored as a group under
                                    // the outer match, and later matches become its children.
                                    // groupId is reset for each section, so children never attach to
                                    // a group from another section.
                                    if (k == 0)
                                    {
                                        groupId = Guid.NewGuid().ToString();
                                        // Capture group 2 is passed before group 1, and the same
                                        // order is used for child rows.
                                        sqLiteDBHelper.AddDb(groupId, entries[k].Groups[2].Value, entries[k].Groups[1].Value, blockId);
                                    }
                                    else
                                    {
                                        sqLiteDBHelper.AddDb(Guid.NewGuid().ToString(), entries[k].Groups[2].Value, entries[k].Groups[1].Value, groupId);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
