/*
 * Keeps the loaded protein, cluster, vertex and dataset tables in form-level dictionaries and
 * turns them into a result grid, memo boxes and a drawn graph. refreshDgvTable walks the proteins'
 * cluster tables and writes one grid row for each dataset pair that passes the current subject
 * selection. dgvWholeResultRows applies the same test beforehand so the grid's RowCount matches,
 * and applyDgvBaseDS adds the columns those rows write into. The graph helpers draw onto Graphics
 * objects that graph_Init creates from the picture box, so graph_Init has to run before graph_Draw
 * or ShowGraph. An R engine is fetched lazily through rEngineGet, cached in a field and disposed
 * when the form closes, and InitializeComponent builds the controls and menus and wires their
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RDotNet;
using DynamicInterop;

namespace RebuildSuperDataSet
{
    public partial class Form1 : Form
    {
        // シートの番号
        enum setNo
        {
            /// <summary>
            /// The values are positions in the tbl array and are cast with (int) when a sheet is
            /// picked, as in tbl[(int)setNo.TOKEN_EXTRACT1].
            /// </summary>
            SUPERDATASET = 0, TOKEN_EXTRACT1 = 1, TOKEN_EXTRACT2 = 2, TOKEN_EXTRACT3 = 3,
            PROTEIN = 4, TOKEN_EXTRACT1_1 = 5, TOKEN_EXTRACT2_1 = 6, TOKEN_EXTRACT3_1 = 7,
            TOKEN_EXTRACT1_2 = 8, TOKEN_EXTRACT2_2 = 9, TOKEN_EXTRACT3_2 = 10
        }

        // setNo.TOKEN_EXTRACTのシートの列番号
        enum colNoTokenExtract
        {
            /// <summary>
            /// These values are indexes into a DataRow's ItemArray on a TOKEN_EXTRACT sheet, so
            /// DESCRIPTION reads the fifth field of the row.
            /// </summary>
            GENEID = 1, CLUSTER = 2, GENEID4 = 3, DESCRIPTION = 4
        }

        // 頂点辞書
        Dictionary<int, MyVertex> dicVertex = new Dictionary<int, MyVertex>();

        // クラスタ辞書
        // ソートはSortedDictionaryで。ただし挿入順に。
        SortedDictionary<string, MyCluster> dicCluster = new SortedDictionary<string, MyCluster>();

        // プロテイン辞書
        Dictionary<string, MyProtein> dicProtein = new Dictionary<string, MyProtein>();

        // データセットテーブル<hashNo, MyDataSet>
        Dictionary<int, MyDataSet> dicDataSetInfo = new Dictionary<int, MyDataSet>();

        //------------- graph関連 -------------
        Graph graph = new Graph();
        /// <summary>
        /// graph_diffHorizontalScaleClose sets this back to 0, together with a Y maximum of 1.
        /// </summary>
        int scaleBase = 0;      // -1:scale2倍 0:等倍 1:1/2倍

        // ツールチップ
        ToolTip tooltip;

        // 全データが表示された解析後のメイン画面か？
        bool MainScreen = false;

        // REngineの解放処理
        REngine engine;

        // シート（setNoの番号で引く）
        DataTable[] tbl;

        // 判定中の検体
        MySubject subject = new MySubject();

        // 計算用Graph座標原点と描画位置
        GraphPoint O;
        /// <summary>
        /// Pixel position that ShowGraph draws at; graph_Draw and graph_Draw_CL1 set it right
        /// before each ShowGraph call.
        /// </summary>
        Point pnt;

        // プロテインListBox
        ListBox lstBxProtein;

        // Y軸最大値の縮小、拡大、既定値メニュー
        ToolStripMenuItem menuSetYMaxMinus;
        /// <summary>
        /// These items must already exist when graph_diffHorizontalScaleClose runs, because it
        /// enables all three without a null check.
        /// </summary>
        ToolStripMenuItem menuSetYMaxPlus;
        ToolStripMenuItem menuSetYMaxDefault;

        //**************************************************************
        //  REngineを入手する（初回に作り、engineに保持する）
        //**************************************************************
        private bool rEngineGet(out REngine rEngine)
        {
            // FirstOrDefault yields null when no engine is available, and then the method returns
            // false. Once an engine is found it is cached, so later calls reuse the same instance
            // until form1_FormClosing disposes it and sets the field back to null.
            if (engine == null) engine = REngine.GetEngines().FirstOrDefault();
            rEngine = engine;
            return rEngine != null;
        }

        //**************************************************************
        //  REngineの解放
        //**************************************************************
        private void form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting the field to null after Dispose means a second close does nothing, and a
            // later rEngineGet fetches a fresh engine instead of the disposed one.
            if (engine != null)
            {
                engine.Dispose();
                engine = null;
            }
        }

        //**************************************************************
        //  データセット番号の表示文字列
        //**************************************************************
        private string getStrDataSetIdx(int dataSetIdx)
        {
            // For example, 3 gives "DS-3".
            return "DS-" + dataSetIdx.ToString();
        }

        //**************************************************************
        //  refreshDgvTableが書く行数
        //**************************************************************
        private int dgvWholeResultRows()
        {
            // Counts exactly the rows refreshDgvTable will fill. refreshDgvTable writes to
            // Rows[cnt] and uses this count as the grid's RowCount, so the skip rules and the
            // condition below must stay identical to the ones there.
            int rows = 0;
            foreach (MyProtein protein in dicProtein.Values)
            {
                if (protein == null) continue;
                foreach (MyProteinCluster c in protein.MyClusterTable)
                {
                    // A null slot ends the scan, so only slots filled contiguously from index 0
                    // are considered, the same as in refreshDgvTable.
                    if (c == null) break;
                    // Clusters without an entry for the first dataset produce no rows.
                    if (c.MyDataSetTable[0] == null) continue;
                    // SubjectCluster[dataSetIdx - 1] holds either -1 or a 1-based dataset number
                    // that the dataset is compared against. With three datasets and SubjectCluster
                    // {2, -1, 1}: dataset 1 checks table slots 0 and 1, dataset 2 is skipped
                    // because of the -1, and dataset 3 checks slots 2 and 0.
                    for (int dataSetIdx = 1; dataSetIdx < dicDataSetInfo.Count + 1; dataSetIdx++)
                    {
                        // A row counts only when the dataset is not compared with itself, a
                        // comparison target is set, and the protein has entries in both the
                        // dataset and its target.
                        if (dataSetIdx != subject.SubjectCluster[dataSetIdx - 1]
                        && subject.SubjectCluster[dataSetIdx - 1] != -1
                        && c.MyDataSetTable[dataSetIdx - 1] != null
                        && c.MyDataSetTable[subject.SubjectCluster[dataSetIdx - 1] - 1] != null)
                        {
                            rows++;
                        }
                    }
                }
            }
            return rows;
        }

        //**************************************************************
        //  refreshDgvTableが書くクラスタ列（dataSetIdx*2+1, dataSetIdx*2+2, baseDataSet列）を用意する
        //**************************************************************
        private void applyDgvBaseDS(DataGridView dgv)
        {
            // Grows the grid to two columns per dataset plus five. With three datasets that is 11
            // columns, so the four designer columns get seven added, named after the current count
            // (ColumnDS4, ColumnDS5, ...). Columns are never removed, so after a larger data set
            // the count stays at its largest value.
            while (dgv.ColumnCount < dicDataSetInfo.Count * 2 + 5)
            {
                dgv.Columns.Add("ColumnDS" + dgv.ColumnCount.ToString(), "Cluster");
            }
        }

        //**************************************************************
        //  pntの位置に点を描く（1:Pen_Point, 0:Pen_Trace）
        //**************************************************************
        private void ShowGraph(int mode)
        {
            // Draws a 4 by 4 pixel circle centred on pnt. Mode 1 uses Pen_Point, and any other
            // value uses Pen_Trace.
            graph.Graphics_Dest.DrawEllipse(mode == 1 ? graph.Pen_Point : graph.Pen_Trace, pnt.X - 2, pnt.Y - 2, 4, 4);
        }

        //--------------------------------------------------------------
        //                  描画処理系 関数
        //--------------------------------------------------------------
        //**************************************************************
        //  MyプロテインのMyクラスタテーブルIndexを入手する
        //      戻り値：0～, -1:No Cluster
        //**************************************************************
        private int getProteinClusterTableIndex(string clusterTag)
        {
            // The returned index is the key's position in the dictionary's sorted key order, not
            // its insertion order, so it does not index a protein's own MyClusterTable.
            for (int i = 0; i < dicCluster.Count; i++)
            {
                // ElementAt(i) enumerates the dictionary from its start on each call. The method
                // returns -1 when the tag is not a key.
                if (dicCluster.ElementAt(i).Key == clusterTag)
                {
                    return i;
                }
            }

            return -1;
        }

        //**************************************************************
        //  MyプロテインのMyクラスタテーブルを頭から探す
        //      戻り値：0～CntDataSet, -1:No Cluster
        //**************************************************************
        private int seekProteinClusterTag(MyProtein protein, string tag)
        {
            // Returns the slot whose cluster Tag equals the tag with an ordinal, case-sensitive
            // ==, or -1 when no match appears before the end of the table or the first null slot.
            for (int i = 0; i < protein.MyClusterTable.Length; i++)
            {
                // Only the filled slots before the first null are searched, so a match stored
                // after a null slot is not found.
                if (protein.MyClusterTable[i] == null) break;
                if (protein.MyClusterTable[i].MyCluster.Tag == tag)
                {
                    return i;
                }
            }

            return -1;
        }
    
        //**************************************************************
        //  辞書の内容をクリアする
        //**************************************************************
        private void clearDic()
        {
            // 辞書の初期化
            dicVertex.Clear();
            // Clearing only the dictionaries leaves the grid, memo boxes and graph showing old
            // content until they are refreshed.
            dicCluster.Clear();
            dicProtein.Clear();
            // Key 1 is re-added right after this Clear, so Count is never below 1 and
            // refreshMemo's dicDataSetInfo[1] lookup always finds a base entry.
            dicDataSetInfo.Clear();

            // ベースデータセット
            dicDataSetInfo.Add(1, new MyDataSet());
        }

        //**************************************************************
        //  指定した文字列をプロテインListBoxから探す
        //      戻り値：0～CntDataSet, -1:No Cluster
        //**************************************************************
        private int foundStrProtein(string s)
        {
            // The search text is upper-cased and then compared exactly, so "abc" matches an item
            // stored as "ABC" but not one stored as "Abc". The (string) cast requires every item
            // to be a string; the blanks added by paddingListBox satisfy this.
            for (int i = 0; i < this.lstBxProtein.Items.Count; i++)
            {
                // 大文字/小文字を区別しない
                if ((string)this.lstBxProtein.Items[i] == s.ToUpper())
                {
                    return i;
                }
            }

            // -1 means no item matched.
            return -1;
        }

        //**************************************************************
        //  空行のListBoxに指定した行数の文字列を入れる
        //**************************************************************
        private void paddingListBox(ListBox listBox)
        {
            // 表示領域の行数
            int maxLine = (listBox.BorderStyle == BorderStyle.None) ? 
                        listBox.Height / listBox.ItemHeight : listBox.Height / listBox.ItemHeight - 1;

            // 足りない行数
            int lackNum = maxLine - listBox.Items.Count;

            // The visible row count is the height divided by ItemHeight, with one row fewer when
            // there is a border. For example, Height 130 and ItemHeight 13 give 10 rows, or 9 with
            // a border; a box holding 4 items then receives 5 empty strings. When the box is
            // already full, lackNum is zero or negative and nothing is added.
            for(int i = 0; i < lackNum; i++)
            {
                listBox.Items.Add("");
            }
        }

        //**************************************************************
        //  指定したクラスタ間のプロテインを探す
        //      protein：プロテインのキー名
        //      tag1：比較クラスタ１のタグ
        //      tag2：比較クラスタ２のタグ
        //      戻り値：0：両方, 1:tag1, 2:tag2, -1:Not Found
        //**************************************************************
        private int searchProtein(string protein, string tag1, string tag2)
        {
            // Both i and j are positions in the protein's own table, the MyClusterTable they index.
            int i = seekProteinClusterTag(dicProtein[protein], tag1);
            int j = seekProteinClusterTag(dicProtein[protein], tag2);

            // dicProtein[protein] throws KeyNotFoundException for an unknown key. A tag counts as
            // present only if its slot also has an entry for the first dataset, so a matching slot
            // whose MyDataSetTable[0] is null is treated as absent.
            if (i >=0 && j >=0 &&
                dicProtein[protein].MyClusterTable[i].MyDataSetTable[0] != null &&
                dicProtein[protein].MyClusterTable[j].MyDataSetTable[0] != null)
            {
                // 両方に存在
                return 0;
            }
            else if (i >=0 && dicProtein[protein].MyClusterTable[i].MyDataSetTable[0] != null)
            {
                // tag1にだけ存在
                return 1;
            }
            else if (j >=0 && dicProtein[protein].MyClusterTable[j].MyDataSetTable[0] != null)
            {
                // tag2にだけ存在
                return 2;
            }
            else
            {
                // 両方に存在しない（ありえない）
                return -1;
            }
        }

        //**************************************************************
        //  DataGridViewの列タイトル、列幅を再設定する
        //**************************************************************
        private void dgvColumnDef()
        {
            //------------列見出とその長さ--------------
            this.dataGridView1.Columns["Column1"].Width = 40;       // No
            // These widths override the ones set in InitializeComponent (Column2 72 becomes 80,
            // Column3 64 becomes 80, Column4 400 becomes 600), so the method has to run after
            // that.
            this.dataGridView1.Columns["Column2"].Width = 80;       // GeneID
            this.dataGridView1.Columns["Column3"].Width = 80;       // Cluster
            this.dataGridView1.Columns["Column4"].Width = 600;      // Description
        }

        //**************************************************************
        //  DataGridViewの表示データを更新する
        //**************************************************************
        private void refreshDgvTable()
        {
            // 表示件数を取得する
            this.dataGridView1.RowCount = dgvWholeResultRows();

            // RowCount is set first from the same test the loop below uses, and the cluster
            // columns are added before any cell at dataSetIdx*2+2 or ColumnCount-2 is written.
            // Running the loop without either step would index past the grid.
            applyDgvBaseDS(this.dataGridView1);

            // --- ループ材料 ---
            DataRow drTE;
            // In the position table below, p indexes dicDataSetInfo in enumeration order.
            int p;                          // taxaGeneIDのポインタ

            // マッチネタ
            int k;
            int i;
            string s;
            string t;

            // 代入表
            int dataSetIdx;
            // One slot more than the number of datasets; the slots are filled by each cluster's
            // MyArrayNo - 1. The array is created once per refresh, so slots not overwritten for a
            // protein keep the previous protein's entries.
            MyCluster[] tempMyClusterTable = new MyCluster[dicDataSetInfo.Count + 1];
            // idxTable[k + 1] receives a dataset position. Entries never assigned stay 0 and
            // select tempMyClusterTable[0]. The array is not cleared between rows.
            int[] idxTable = new int[dicDataSetInfo.Count + 1];

            // 行カウンタ
            int cnt = 0;

            // プロテイン辞書
            foreach(KeyValuePair<string, MyProtein> d in dicProtein)
            {
                // プロテイン辞書がクリアされていない場合
                if(d.Value != null)
                {
                    // The table is filled from index 0, so the scan stops at the first null slot,
                    // matching dgvWholeResultRows.
                    for(i = 0; i < d.Value.MyClusterTable.Length; i++)
                    {
                        // クラスタテーブルの埋まり具合を確認
                        if(d.Value.MyClusterTable[i] == null )
                        {
                            break;
                        }

                        // The rest runs only for clusters with an entry for the first dataset, the
                        // same gate as in dgvWholeResultRows.
                        if(d.Value.MyClusterTable[i].MyDataSetTable[0] != null)
                        {
                            // 表示DataSets数分
                            for (dataSetIdx = 1; dataSetIdx < dicDataSetInfo.Count + 1; dataSetIdx++)
                            {
                                s = getStrDataSetIdx(dataSetIdx);

                                // 未判定のときは第２の検体から
                                if (subject.SubjectCluster[dataSetIdx - 1] == -1)
                                {
                                    s = getStrDataSetIdx(dataSetIdx + 1);
                                }

                                // 判定中のdataSetが該当する場合
                                if (dataSetIdx != subject.SubjectCluster[dataSetIdx - 1]                // 検体クラスタないに所属
                                && subject.SubjectCluster[dataSetIdx - 1] != -1                         // 未判定は除く
                                && d.Value.MyClusterTable[i].MyDataSetTable[dataSetIdx - 1] != null     // プロテインの判定対象が存在
                                && d.Value.MyClusterTable[i].MyDataSetTable[subject.SubjectCluster[dataSetIdx - 1] - 1] != null)   // 検体判定クラスタにもプロテインが存在
                                {
                                    // プロテインの各フィールド入手
                                    this.dataGridView1.Rows[cnt].Cells["Column2"].Value = d.Value.MyGeneID;                         // GeneID
                                    // The cell holds the MyCluster object itself, so the grid
                                    // displays whatever its ToString returns.
                                    this.dataGridView1.Rows[cnt].Cells["Column3"].Value = d.Value.MyClusterTable[i].MyCluster;      // cluster
                                
                                    // dataGridView：Descriptionに記述を入れる
                                    if (this.tbl[(int)setNo.TOKEN_EXTRACT1].Select("GeneID='" + d.Key + "'").Length > 0)
                                    {
                                        // The description comes from the first row whose GeneID
                                        // equals the protein key. The loop then appends a
                                        // "(tag:...)" suffix for every matching row, so two rows
                                        // with clusters A and B give "desc(tag:A)(tag:B)".
                                        t = (string)this.tbl[(int)setNo.TOKEN_EXTRACT1].Select("GeneID='" + d.Key + "'")[0].ItemArray[(int)colNoTokenExtract.DESCRIPTION];
                                        k = 0;
                                        foreach(DataRow dr in tbl[(int)setNo.TOKEN_EXTRACT1].Select("GeneID='" + d.Key + "'"))
                                        {
                                            t += "(tag:" + dr.ItemArray[(int)colNoTokenExtract.CLUSTER] + ")";
                                            drTE = this.tbl[(int)setNo.TOKEN_EXTRACT1].Select("GeneID='" + d.Key + "'")[k++];
                                        }

                                        // The same Select query runs several times per row, once
                                        // for each use above.
                                        this.dataGridView1.Rows[cnt].Cells["Column4"].Value = t;

                                    }
                                    else
                                   {
                                        // With no row in the extract table the description stays empty.
                                        this.dataGridView1.Rows[cnt].Cells["Column4"].Value = "";                       // description
                                    }

                                    // dataGridView：baseDataSet側の列の処理
                                    if (subject.MyDataSetNo > 0)
                                    {
                                        // baseDataSet列にプロテインの該当タグを入れる
                                        this.dataGridView1.Rows[cnt].Cells[this.dataGridView1.ColumnCount - 2].Value
                                            = d.Value.MyClusterTable[i].MyDataSetTable[subject.MyDataSetNo -1].MyCluster.Tag;                   // base：cluster
                                    }
                                    else    // -1:指定ナシの場合, 動的行列で相殺させる
                                    {
                                        // 検体タグの配置を入れ替える処理
                                        for (k = 0; k < d.Value.MyClusterTable.Length; k++)
                                        {
                                            // Reorders the protein's non-null cluster entries by
                                            // MyArrayNo; for example, an entry with MyArrayNo 3
                                            // lands in slot 2.
                                            if (d.Value.MyClusterTable[k] != null)
                                            {
                                                tempMyClusterTable[d.Value.MyClusterTable[k].MyArrayNo -1] = d.Value.MyClusterTable[k];
                                            }
                                        }

                                        // 検体タグの位置代入表作成
                                        for(k = 0; k < tempMyClusterTable.Length - 1; k++)  // DataSets
                                        {
                                            // For slot k, searches the datasets in enumeration
                                            // order for the first one whose DataSetSubject, as
                                            // text, equals the slot's tag, and records that
                                            // position in idxTable[k + 1].
                                            for(p = 0; p < dicDataSetInfo.Count; p++)       // Cluster
                                            {
                                                // 検体以外の代入は無視
                                                if (dicDataSetInfo.ElementAt(k).Value.DataSetSubject == -1)
                                                {
                                                    // The check reads the dataset at position k, not p.
                                                    // When that dataset's DataSetSubject is -1, the
                                                    // search for slot k stops at once and idxTable[k +
                                                    // 1] keeps its earlier value.
                                                    break;
                                                }

                                                // The null check is needed because a MyArrayNo that
                                                // was never seen leaves its slot empty.
                                                if(tempMyClusterTable[k] != null && 
                                                   tempMyClusterTable[k].Tag == dicDataSetInfo.ElementAt(p).Value.DataSetSubject.ToString())
                                                {
                                                    idxTable[k + 1] = p;
                                                    break;
                                                }
                                            }
                                        }

                                        // Column ColumnCount - 2 is the base column; with 11
                                        // columns that is index 9. When no base dataset is set,
                                        // its tag comes through the position table built above.
                                        this.dataGridView1.Rows[cnt].Cells[this.dataGridView1.ColumnCount - 2].Value
                                            = tempMyClusterTable[idxTable[dataSetIdx]].Tag;       // 動的行列から
                                    }

                                    // dataGridView：判定中データセット側の列の処理
                                    this.dataGridView1.Rows[cnt].Cells[dataSetIdx*2+1].Value
                                            = d.Value.MyClusterTable[i].MyDataSetTable[dataSetIdx - 1].MyCluster.Tag;               // subject：cluster

                                    // Each dataset owns two columns: dataSetIdx*2+1 gets its own
                                    // tag and dataSetIdx*2+2 gets the tag of the dataset it is
                                    // compared with. For example, dataset 2 fills columns 5 and 6.
                                    this.dataGridView1.Rows[cnt].Cells[dataSetIdx * 2 + 2].Value
                                        = d.Value.MyClusterTable[i].MyDataSetTable[subject.SubjectCluster[dataSetIdx - 1] -1].MyCluster.Tag;                          // subject + 1：cluster
                                
                                    // cnt advances only when a row is written, so it ends equal to
                                    // the value dgvWholeResultRows returned.
                                    cnt++;
                                }
                            }
                        }
                    }
                }
            }

        }

        //**************************************************************
        //  覚書の表示を更新する
        //**************************************************************
        private void refreshMemo()
        {
            // ベースの覚書は取れる前提
            txtBxMemoDS1.Text = dicDataSetInfo[1].MemoText;

            // The lookups assume keys 2 to 4 exist whenever Count reaches them; the dictionary
            // indexer throws KeyNotFoundException if the keys are not consecutive from 1.
            if (dicDataSetInfo.Count >= 2) txtBxMemoDS2.Text = dicDataSetInfo[2].MemoText;
            if (dicDataSetInfo.Count >= 3) txtBxMemoDS3.Text = dicDataSetInfo[3].MemoText;
            if (dicDataSetInfo.Count >= 4) txtBxMemoDS4.Text = dicDataSetInfo[4].MemoText;
        }

        //**************************************************************
        //  覚書の表示をクリアする
        //**************************************************************
        private void clearMemo()
        {
            // ベースの覚書は取れる前提
            txtBxMemoDS1.Text = "";

            // Boxes for datasets beyond Count are not cleared and keep their old text.
            if (dicDataSetInfo.Count >= 2) txtBxMemoDS2.Text = "";
            if (dicDataSetInfo.Count >= 3) txtBxMemoDS3.Text = "";
            if (dicDataSetInfo.Count >= 4) txtBxMemoDS4.Text = "";
        }


        //--------------------------------------------------------------
        //                  グラフ処理系 関数
        //--------------------------------------------------------------
        //**************************************************************
        //  Grah用のGtaphics, Penを初期化
        //**************************************************************
        private void graph_Init()
        {
            // Both Graphics objects come from CreateGraphics on the same picture box, so their
            // drawing is not kept when the control repaints; graph_Draw clears and refreshes
            // before it draws.
            graph.Pen_Dest = new Pen(Brushes.Black);
            graph.Pen_Char = new Pen(Brushes.Gray);
            graph.Pen_Point = new Pen(Brushes.Red);
            graph.Pen_Trace = new Pen(Brushes.Red);
            graph.Graphics_Dest = picBoxBullsEye.CreateGraphics();
            graph.Graphics_Char = picBoxBullsEye.CreateGraphics();
            graph.Pen_Dest.Width = 3;
            graph.Pen_Trace.Width = 1;

            // Tick spacing is the X range divided by the number of tiers; for example, a range of
            // 0 to 20 over 20 tiers gives 1.
            graph.GrphTicX_Distance = (graph.GrphDefXMax - graph.GrphDefXmin) / graph.GrphDefTierWidth;
            // The "{0:0.00}" format with the " -" suffix turns 1 into "1.00 -", the same form the
            // designer text uses.
            lblGrphYMax.Text = String.Format("{0:0.00}", graph.GrphDefYMax) + " -";
            lblGrphYMin.Text = String.Format("{0:0.00}", graph.GrphDefYmin) + " -";
        }

        //**************************************************************
        //  Grah内の目盛りを初期化
        //      引数：柱の数値、curY : -1:Y1用, 1:Y2用
        //**************************************************************
        private void graph_InitTic(Label[] lb, int curY)
        {
            // Labels are filled from index GrphDefTierWidth down to 0, so lb needs
            // GrphDefTierWidth + 1 entries and dicVertex needs every key in that range, otherwise
            // KeyNotFoundException is thrown. The tooltip field must be set before this runs.
            for (int i = graph.GrphDefTierWidth; i >= 0; i--)
            {

                    // Every index except 0 ends up showing "-" whichever branch it takes; the
                    // non-short-circuit | only combines two bools here.
                    if (((i == 20 || i == 10) | (i % 4 == 0)) && i != 0)
                    {
                        lb[i].Text = "-";
                    }
                    else if (i == 0)
                    {
                        // Label 0 shows "-1" and becomes lblTicY1 for curY -1 or lblTicY2 for curY
                        // 1. The X call passes 0, so it reassigns neither.
                        lb[i].Text = "-1";

                        if (curY == -1) this.lblTicY1 = lb[i];
                        else if (curY == 1) this.lblTicY2 = lb[i];
                    }
                    else
                    {
                        lb[i].Text = "-";
                    }

                    // Each tick's tooltip shows that vertex's synonymous and amino values with
                    // four decimals.
                    string y = dicVertex[i].synonymous.ToString("0.0000");
                    string x = dicVertex[i].amino.ToString("0.0000");
                    tooltip.SetToolTip(lb[i], "synonymous:" + y + Environment.NewLine + "amino:" + x);

            }

        }

        //**************************************************************
        //  Graphのの目盛り再描画
        //      引数：curY : -1:Y1用, 1:Y2用
        //**************************************************************
        private void graph_RedrawTic(int curY)
        {
            // Each pass moves the same single label, so after the loop its position comes from
            // index 0. Only -YMin is divided by the tick distance; for example, ticY1[0] = -5 with
            // YMin 0 puts the label 5 pixels below the panel's top.
            for (int i = graph.GrphDefTierWidth; i >= 0; i--)
            {
                if(curY == -1)
                {
                    lblTicY1.Location
                        = new System.Drawing.Point(pnlBullseyeRange.Location.X + 2,
                           pnlBullseyeRange.Location.Y + (int)((-graph.ticY1[i]) - (-graph.GrphDefYmin) / graph.GrphTicY_Distance));

                    
                }
                else if(curY == 1)
                {
                    lblTicY2.Location
                        = new System.Drawing.Point(pnlBullseyeRange.Location.X + 2,
                            pnlBullseyeRange.Location.Y + (int)((-graph.ticY2[i]) - (-graph.GrphDefYmin) / graph.GrphTicY_Distance));
                }

            }
        }

        //**************************************************************
        //  Graphの目盛り数値をTooltipで表示する
        //**************************************************************
        private void graph_ShowTicValue()
        {
            // Each pass overwrites the same two tooltips, so what remains shows ticY1 and ticY2 at
            // GrphDefTierWidth - 1, for example index 19 with 20 tiers.
            for (int i = 0; i < graph.GrphDefTierWidth; i++)
            {
                tooltip.SetToolTip(lblTicY1,
                    "Y1 :" +
                    graph.ticY1[i].ToString("0.000")
                    );

                tooltip.SetToolTip(lblTicY2,
                    "Y2 :" + graph.ticY2[i].ToString("0.000")
                    );
            }
        }

        //**************************************************************
        //  Graphの目盛りを最大値に合わせ再配置する
        //**************************************************************
        private void graph_ResetAxsis()
        {
            // 目盛り間隔が２を下回った場合は等倍に戻す
            if (graph.GrphDefYMax < 2)
            {
                // A maximum below 2 is reset to 1 and the Y tick spacing is recomputed; the double
                // cast keeps the division fractional, so YMin 0 over 8 tiers gives 0.125. A larger
                // maximum keeps its current spacing.
                this.graph.GrphDefYMax = 1;
                this.graph.GrphTicY_Distance = (graph.GrphDefYMax - graph.GrphDefYmin) / (double)graph.GrphDefTierHeight;

            }

            // The labels are rewritten in both cases, so they always show the current limits.
            lblGrphYMax.Text = String.Format("{0:0.00}", graph.GrphDefYMax) + " -";
            lblGrphYMin.Text = String.Format("{0:0.00}", graph.GrphDefYmin) + " -";

        }

        //**************************************************************
        //  Listboxにスクロールバーがついた場合、ボックスを再配置する
        //**************************************************************
        private void proteinBoxResize()
        {
            // The threshold is 117 pixels, nine rows of 13. Anchoring Left and Right without Top
            // or Bottom stretches the memo boxes with the panel's width but keeps no fixed
            // vertical edge.
            if (lstBxProtein.Height > 13 * 9)
            {
                txtBxMemoDS1.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
                txtBxMemoDS2.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
                txtBxMemoDS3.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
                txtBxMemoDS4.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            }
            else
            {
                txtBxMemoDS1.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
                txtBxMemoDS2.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
                txtBxMemoDS3.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
                txtBxMemoDS4.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            }
        }

        /// <summary>
        /// Returns the graph to unit scale, with scaleBase 0 and Y maximum 1, and re-enables the
        /// three Y-maximum menu items; those items must already be created.
        /// </summary>
        private void graph_diffHorizontalScaleClose()
        {
            this.scaleBase = 0;
            this.graph.GrphDefYMax = 1;
            this.menuSetYMaxMinus.Enabled = true;
            this.menuSetYMaxPlus.Enabled = true;
            this.menuSetYMaxDefault.Enabled = true;

        }


        //**************************************************************
        //  Grah描画
        //**************************************************************
        private void graph_Draw()
        {
            // 本家の初期化
            graph.Graphics_Dest.Clear(Color.White);
            graph.Graphics_Char.Clear(Color.White);
            // Clearing and refreshing happen before any drawing, because a repaint of the picture
            // box erases what was drawn through its CreateGraphics surfaces.
            picBoxBullsEye.Refresh();

            // 数値を埋める
            graph_InitTic(graph.lblTicX, 0);
            // The X call passes curY 0, so only the Y1 and Y2 calls reassign lblTicY1 and
            // lblTicY2.
            graph_InitTic(graph.lblTicY1, -1);
            graph_InitTic(graph.lblTicY2, 1);

            // 計算用Graph座標原点、座標目盛り
            O.X = graph.GrphDefXmin + (graph.GrphTicX_Distance * 0.5);
            // The origin sits half a tick above the minimum; for example, Xmin 0 with spacing 0.05
            // gives 0.025. graph_Draw_CL1 subtracts the half tick instead.
            O.Y = graph.GrphDefYmin + (graph.GrphTicY_Distance * 0.5);

            //------------------------------------------------
            // Synonymous / Amino を : 1 で配置の場合の描画位置
            pnt.X = graph.GrphTvertex.X;
            // The point's X comes from GrphTvertex and its Y is half of GrphDefY21_V; ShowGraph(1)
            // draws it with Pen_Point.
            pnt.Y = graph.GrphDefY21_V / 2;
            ShowGraph(1);

        }

        //**************************************************************
        //  Grah日本語テスト
        //**************************************************************
        private void graph_RTest2()
        {
            // Nothing runs when rEngineGet finds no engine.
            RDotNet.REngine rEngine;     // REngineのインスタンスを保持するフィールド

            // R.NETの呼び出し
            if (rEngineGet(out rEngine))
            {
                // 引数用の変数
                var args = new Dictionary<string, string>();
                args.Add("vert", "FALSE");
                args.Add("char", "2");
                args.Add("bty", "o");
                args.Add("las", "1");
                // The Y limits are written with two decimals, for example "c(0.00,1.00)".
                args.Add("ylim", "c(" + String.Format("{0:0.00}", graph.GrphDefYmin) + "," + String.Format("{0:0.00}", graph.GrphDefYMax) + ")");
                var cArgs = string.Join(",", args.Select(x => $"{x.Key}={x.Value}"));

                // The integer arrays become strings and are set in R as the character vectors
                // uuids and ccoef; the plot below uses x and y instead.
                var n1 = new List<string>();
                var n2 = new List<string>();
                var synonymous = new int[] { 1, 1, 2, 2, 3, 3, 4, 4, 5, 5 };
                var amino = new int[] { 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };

                // 配列のストリング化
                foreach(int i in synonymous)
                {
                    n1.Add(i.ToString());
                }

                foreach (int i in amino)
                {
                    n2.Add(i.ToString());
                }

                // RVariable化
                rEngine.SetSymbol(@"uuids", rEngine.CreateCharacterVector(n1));
                rEngine.SetSymbol(@"ccoef", rEngine.CreateCharacterVector(n2));

                // 関数配置
                rEngine.Evaluate(@"x <- c(1:100)");
                rEngine.Evaluate(@"y <- c(1:100)");
                // In a verbatim string each doubled quote becomes one quote in the R code passed
                // to Evaluate.
                rEngine.Evaluate(@"plot(x, y, ""p"", ""xlab=10к"", ""ylab=1000програмист"", pch=20, col=""blue"")");
                rEngine.Evaluate(@"title(""たいとる"") ");
            }

        }

        //**************************************************************
        //  Grah日本語テスト
        //**************************************************************
        private void graph_RTest3()
        {
            // The DLL directory is set inside the NativeFunction.Enable scope, and RHome is set
            // before GetEngines is called. engines.First() throws InvalidOperationException when
            // no engine exists, unlike rEngineGet. The local variable named engine hides the
            // field, so the field is not set here.
            using (NativeFunction.Enable())
            {
                NativeDll.SetDllDirectory(@"D:\libs\R-3.3.1\bin\x64");
            }

            Rinterop.RHome = @"D:\libs\R-3.3.1";
            var engines = REngine.GetEngines();
            RDotNet.REngine engine = engines.First();
            var n1 = new List<string>();
            var n2 = new List<string>();
            var coef = new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };
            var uuids = new int[] { 1, 1, 2, 2, 3, 3, 4, 4, 5, 5 };

            foreach (int i in coef)
            {
                n1.Add(i.ToString());
            }

            foreach (int i in uuids)
            {
                n2.Add(i.ToString());
            }

            // Both vectors reach R as text and are converted with as.numeric before sunburst is
            // called; library(sunburstR) must load for the later calls to work.
            engine.SetSymbol("ccoef.SCI", engine.CreateCharacterVector(n1));
            engine.SetSymbol("uuids", engine.CreateCharacterVector(n2));

            engine.Evaluate(@"library(sunburstR)");
            engine.Evaluate(@"snum <- as.numeric(uuids)");
            engine.Evaluate(@"ccoef.SCI <- as.numeric(ccoef.SCI)");
            engine.Evaluate(@"sunburst(snum,ccoef.SCI)");
        }


        //**************************************************************
        //      残骸
        //  Grah描画
        //**************************************************************
        private void graph_Draw_CL1()
        {
            // Tic Labelに数値を埋める
            for (int i = graph.GrphDefTierWidth; i >= 0; i--)
            {
                // 目盛りの所どっかで４の倍数ばかり表示されるのか３だとぐるぐるする
                if (((i == 16 || i == 8) | (i % 4 == 0)) && i != 0)
                {
                    // The same two labels are overwritten on every pass, so after the loop both
                    // show "-1".
                    lblTicY1.Text = "-";
                    lblTicY2.Text = "-";
                }
                else if (i == 0)
                {
                    lblTicY1.Text = "-1";
                    lblTicY2.Text = "-1";
                }
                else
                {
                    lblTicY1.Text = "-";
                    lblTicY2.Text = "-";
                }

                // 計算用のグラフ座標原点 x, yを作る
                O.X = graph.GrphDefXmin - (graph.GrphTicX_Distance * 0.5);
                // This origin subtracts the half tick, the opposite of graph_Draw.
                O.Y = graph.GrphDefYmin - (graph.GrphTicY_Distance * 0.5);

                // Graph座標変換
                // 四捨五入
                pnt.X = (int)(graph.airx[i] * graph.PixFactorX + .5);
                // Adding .5 before the int cast rounds non-negative values; for example, airx 2.36
                // with PixFactorX 10 gives 24.1, which becomes 24. Y is shifted by 3 minus YMin
                // before scaling.
                pnt.Y = (int)((graph.airy[i] + 3 - graph.GrphDefYmin) * graph.PixFactorY + .5);

                // Every index draws a point with Pen_Trace.
                ShowGraph(0);
            }
        }

        //**************************************************************
        //  画面部品の初期化
        //**************************************************************
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.picBoxBullsEye = new PictureBox();
            this.menuStrip1 = new MenuStrip();
            this.toolToolStripMenuItem = new ToolStripMenuItem();
            this.menuSearchProtein = new ToolStripMenuItem();
            this.menuCreateSuperDS = new ToolStripMenuItem();
            this.menuData = new ToolStripMenuItem();
            this.menuAppendStart = new ToolStripMenuItem();
            this.groupBox1 = new GroupBox();
            this.rdBtnBaseDS4 = new RadioButton();
            this.rdBtnBaseDS3 = new RadioButton();
            this.rdBtnBaseDS2 = new RadioButton();
            this.rdBtnBaseDS1 = new RadioButton();
            this.grpBxSub1 = new GroupBox();
            this.label2 = new Label();
            this.cmbBxSub1 = new ComboBox();
            this.grpBxSub2 = new GroupBox();
            this.label9 = new Label();
            this.cmbBxSub2 = new ComboBox();
            this.grpBxSub3 = new GroupBox();
            this.label12 = new Label();
            this.cmbBxSub3 = new ComboBox();
            this.pnlConditionController = new Panel();
            this.txtBxMemoDS4 = new TextBox();
            this.lblDS4 = new Label();
            this.txtBxMemoDS2 = new TextBox();
            this.lblDS2 = new Label();
            this.txtBxMemoDS3 = new TextBox();
            this.lblDS3 = new Label();
            this.txtBxMemoDS1 = new TextBox();
            this.lblDS1 = new Label();
            this.btnProteinList = new Button();
            this.lblDummy = new Label();
            this.label11 = new Label();
            this.statusStrip1 = new StatusStrip();
            this.stsLbl1 = new ToolStripStatusLabel();
            this.stsLblSearchingGene = new ToolStripStatusLabel();
            this.label1 = new Label();
            this.lblTicY1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.lblTicY2 = new Label();
            this.label10 = new Label();
            this.lblSelectedCluster = new Label();
            this.lblGrphYMax = new Label();
            this.lblGrphYMin = new Label();
            this.pnlResultData = new Panel();
            this.lblResConditionDS4 = new Label();
            this.lblResConditionDS3 = new Label();
            this.lblResConditionDS2 = new Label();
            this.lblResConditionDS1 = new Label();
            this.txtBxResDS4 = new TextBox();
            this.lblResDS4 = new Label();
            this.txtBxResDS2 = new TextBox();
            this.lblResDS2 = new Label();
            this.txtBxResDS3 = new TextBox();
            this.lblResDS3 = new Label();
            this.txtBxResDS1 = new TextBox();
            this.lblResDS1 = new Label();
            this.lblResClusterNum = new Label();
            this.lblResDatasetNum = new Label();
            this.lblResBaseDS = new Label();
            this.btnResultClose = new Button();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.pnlBullseyeRange = new Panel();
            this.panel1 = new Panel();
            this.rdBtnSub1 = new RadioButton();
            this.rdBtnSub2 = new RadioButton();
            this.rdBtnSub3 = new RadioButton();
            this.menuFile = new ToolStripMenuItem();
            this.menuOpenSuperDS = new ToolStripMenuItem();
            this.menuSaveList = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.menuExit = new ToolStripMenuItem();
            this.menuEdit = new ToolStripMenuItem();
            this.menuCopyList = new ToolStripMenuItem();
            this.menuHelp = new ToolStripMenuItem();
            this.menuAbout = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.menuInfo = new ToolStripMenuItem();
            this.menuSetYAxis = new ToolStripMenuItem();
            this.menuAppendAdd = new ToolStripMenuItem();
            this.menuAppendStop = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBullsEye)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpBxSub1.SuspendLayout();
            this.grpBxSub2.SuspendLayout();
            this.grpBxSub3.SuspendLayout();
            this.pnlConditionController.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlResultData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlBullseyeRange.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            // picBoxBullsEye
            this.picBoxBullsEye.Location = new System.Drawing.Point(562, 38);
            this.picBoxBullsEye.Name = "picBoxBullsEye";
            this.picBoxBullsEye.Size = new System.Drawing.Size(361, 361);
            this.picBoxBullsEye.TabIndex = 21;
            this.picBoxBullsEye.TabStop = false;

            // menuStrip1
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.menuFile,
                this.menuEdit,
                this.menuData,
                this.toolToolStripMenuItem,
                this.menuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(964, 25);
            this.menuStrip1.TabIndex = 40;
            this.menuStrip1.Text = "menuStrip1";

            // toolToolStripMenuItem
            this.toolToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuSearchProtein,
                this.menuCreateSuperDS});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(43, 21);
            this.toolToolStripMenuItem.Text = "&Tool";

            // menuSearchProtein
            this.menuSearchProtein.Name = "menuSearchProtein";
            this.menuSearchProtein.ShortcutKeys = Keys.Control | Keys.F;
            this.menuSearchProtein.Size = new System.Drawing.Size(223, 22);
            this.menuSearchProtein.Text = " Search protein";
            this.menuSearchProtein.Click += new EventHandler(this.menuSearchProtein_Click);

            // menuCreateSuperDS
            this.menuCreateSuperDS.Name = "menuCreateSuperDS";
            this.menuCreateSuperDS.ShortcutKeys = Keys.Control | Keys.R;
            this.menuCreateSuperDS.Size = new System.Drawing.Size(223, 22);
            this.menuCreateSuperDS.Text = "Create Super dataset";
            this.menuCreateSuperDS.Click += new EventHandler(this.menuCreateSuperDS_Click);

            // menuData
            this.menuData.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuAppendStart,
                this.menuAppendAdd,
                this.menuAppendStop});
            this.menuData.Name = "menuData";
            this.menuData.Size = new System.Drawing.Size(56, 21);
            this.menuData.Text = "&Record";
            this.menuData.Visible = false;

            // menuAppendStart
            this.menuAppendStart.Image = (Image)resources.GetObject("menuAppendStart.Image");
            this.menuAppendStart.Name = "menuAppendStart";
            this.menuAppendStart.Size = new System.Drawing.Size(152, 22);
            this.menuAppendStart.Text = "Start";
            this.menuAppendStart.Click += new EventHandler(this.menuDataAppend_Click);

            // groupBox1
            this.groupBox1.Controls.Add(this.rdBtnBaseDS4);
            this.groupBox1.Controls.Add(this.rdBtnBaseDS3);
            this.groupBox1.Controls.Add(this.rdBtnBaseDS2);
            this.groupBox1.Controls.Add(this.rdBtnBaseDS1);
            this.groupBox1.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.groupBox1.Location = new System.Drawing.Point(11, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(75, 108);
            this.groupBox1.TabIndex = 70;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Base-DS";

            // rdBtnBaseDS4
            this.rdBtnBaseDS4.AutoSize = true;
            this.rdBtnBaseDS4.Location = new System.Drawing.Point(10, 85);
            this.rdBtnBaseDS4.Name = "rdBtnBaseDS4";
            this.rdBtnBaseDS4.Size = new System.Drawing.Size(54, 16);
            this.rdBtnBaseDS4.TabIndex = 3;
            this.rdBtnBaseDS4.Text = "DS-4";
            this.rdBtnBaseDS4.UseVisualStyleBackColor = true;
            this.rdBtnBaseDS4.CheckedChanged += new EventHandler(this.rdBtn_CheckedChanged);

            // rdBtnBaseDS3
            this.rdBtnBaseDS3.AutoSize = true;
            this.rdBtnBaseDS3.Location = new System.Drawing.Point(10, 63);
            this.rdBtnBaseDS3.Name = "rdBtnBaseDS3";
            this.rdBtnBaseDS3.Size = new System.Drawing.Size(54, 16);
            this.rdBtnBaseDS3.TabIndex = 2;
            this.rdBtnBaseDS3.Text = "DS-3";
            this.rdBtnBaseDS3.UseVisualStyleBackColor = true;
            this.rdBtnBaseDS3.CheckedChanged += new EventHandler(this.rdBtn_CheckedChanged);

            // rdBtnBaseDS2
            this.rdBtnBaseDS2.AutoSize = true;
            this.rdBtnBaseDS2.Location = new System.Drawing.Point(10, 41);
            this.rdBtnBaseDS2.Name = "rdBtnBaseDS2";
            this.rdBtnBaseDS2.Size = new System.Drawing.Size(54, 16);
            this.rdBtnBaseDS2.TabIndex = 1;
            this.rdBtnBaseDS2.Text = "DS-2";
            this.rdBtnBaseDS2.UseVisualStyleBackColor = true;
            this.rdBtnBaseDS2.CheckedChanged += new EventHandler(this.rdBtn_CheckedChanged);

            // rdBtnBaseDS1
            this.rdBtnBaseDS1.AutoSize = true;
            this.rdBtnBaseDS1.Checked = true;
            this.rdBtnBaseDS1.Location = new System.Drawing.Point(10, 20);
            this.rdBtnBaseDS1.Name = "rdBtnBaseDS1";
            this.rdBtnBaseDS1.Size = new System.Drawing.Size(54, 16);
            this.rdBtnBaseDS1.TabIndex = 0;
            this.rdBtnBaseDS1.TabStop = true;
            this.rdBtnBaseDS1.Text = "DS-1";
            this.rdBtnBaseDS1.UseVisualStyleBackColor = true;
            this.rdBtnBaseDS1.CheckedChanged += new EventHandler(this.rdBtn_CheckedChanged);

            // grpBxSub1
            this.grpBxSub1.Controls.Add(this.rdBtnSub1);
            this.grpBxSub1.Controls.Add(this.label2);
            this.grpBxSub1.Controls.Add(this.cmbBxSub1);
            this.grpBxSub1.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.grpBxSub1.Location = new System.Drawing.Point(3, 6);
            this.grpBxSub1.Name = "grpBxSub1";
            this.grpBxSub1.Size = new System.Drawing.Size(92, 57);
            this.grpBxSub1.TabIndex = 71;
            this.grpBxSub1.TabStop = false;
            this.grpBxSub1.Text = "DS-2";

            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Cluster";

            // cmbBxSub1
            this.cmbBxSub1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.cmbBxSub1.FormattingEnabled = true;
            this.cmbBxSub1.Items.AddRange(new object[] {
                "Same",
                "Not same",
                "Not seen"});
            this.cmbBxSub1.Location = new System.Drawing.Point(6, 30);
            this.cmbBxSub1.Name = "cmbBxSub1";
            this.cmbBxSub1.Size = new System.Drawing.Size(80, 20);
            this.cmbBxSub1.TabIndex = 0;
            this.cmbBxSub1.SelectedIndexChanged += new EventHandler(this.cmbBxSub_SelectedIndexChanged);

            // grpBxSub2
            this.grpBxSub2.Controls.Add(this.rdBtnSub2);
            this.grpBxSub2.Controls.Add(this.label9);
            this.grpBxSub2.Controls.Add(this.cmbBxSub2);
            this.grpBxSub2.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.grpBxSub2.Location = new System.Drawing.Point(101, 6);
            this.grpBxSub2.Name = "grpBxSub2";
            this.grpBxSub2.Size = new System.Drawing.Size(92, 57);
            this.grpBxSub2.TabIndex = 72;
            this.grpBxSub2.TabStop = false;
            this.grpBxSub2.Text = "DS-3";

            // label9
            this.label9.AutoSize = true;
            this.label9.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label9.Location = new System.Drawing.Point(6, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "Cluster";

            // cmbBxSub2
            this.cmbBxSub2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.cmbBxSub2.FormattingEnabled = true;
            this.cmbBxSub2.Items.AddRange(new object[] {
                "Same",
                "Not same",
                "Not seen"});
            this.cmbBxSub2.Location = new System.Drawing.Point(6, 30);
            this.cmbBxSub2.Name = "cmbBxSub2";
            this.cmbBxSub2.Size = new System.Drawing.Size(80, 20);
            this.cmbBxSub2.TabIndex = 2;
            this.cmbBxSub2.SelectedIndexChanged += new EventHandler(this.cmbBxSub_SelectedIndexChanged);

            // grpBxSub3
            this.grpBxSub3.Controls.Add(this.rdBtnSub3);
            this.grpBxSub3.Controls.Add(this.label12);
            this.grpBxSub3.Controls.Add(this.cmbBxSub3);
            this.grpBxSub3.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.grpBxSub3.Location = new System.Drawing.Point(199, 6);
            this.grpBxSub3.Name = "grpBxSub3";
            this.grpBxSub3.Size = new System.Drawing.Size(92, 57);
            this.grpBxSub3.TabIndex = 73;
            this.grpBxSub3.TabStop = false;
            this.grpBxSub3.Text = "DS-4";

            // label12
            this.label12.AutoSize = true;
            this.label12.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label12.Location = new System.Drawing.Point(6, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "Cluster";

            // cmbBxSub3
            this.cmbBxSub3.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.cmbBxSub3.FormattingEnabled = true;
            this.cmbBxSub3.Items.AddRange(new object[] {
                "Same",
                "Not same",
                "Not seen"});
            this.cmbBxSub3.Location = new System.Drawing.Point(6, 30);
            this.cmbBxSub3.Name = "cmbBxSub3";
            this.cmbBxSub3.Size = new System.Drawing.Size(80, 20);
            this.cmbBxSub3.TabIndex = 2;
            this.cmbBxSub3.SelectedIndexChanged += new EventHandler(this.cmbBxSub_SelectedIndexChanged);

            // pnlConditionController
            this.pnlConditionController.Controls.Add(this.panel1);
            this.pnlConditionController.Controls.Add(this.txtBxMemoDS4);
            this.pnlConditionController.Controls.Add(this.lblDS4);
            this.pnlConditionController.Controls.Add(this.txtBxMemoDS2);
            this.pnlConditionController.Controls.Add(this.lblDS2);
            this.pnlConditionController.Controls.Add(this.txtBxMemoDS3);
            this.pnlConditionController.Controls.Add(this.lblDS3);
            this.pnlConditionController.Controls.Add(this.txtBxMemoDS1);
            this.pnlConditionController.Controls.Add(this.lblDS1);
            this.pnlConditionController.Controls.Add(this.btnProteinList);
            this.pnlConditionController.Controls.Add(this.groupBox1);
            this.pnlConditionController.Location = new System.Drawing.Point(562, 504);
            this.pnlConditionController.Name = "pnlConditionController";
            this.pnlConditionController.Size = new System.Drawing.Size(390, 153);
            this.pnlConditionController.TabIndex = 75;

            // txtBxMemoDS4
            this.txtBxMemoDS4.Location = new System.Drawing.Point(243, 125);
            this.txtBxMemoDS4.Name = "txtBxMemoDS4";
            this.txtBxMemoDS4.Size = new System.Drawing.Size(138, 20);
            this.txtBxMemoDS4.TabIndex = 4;

            // lblDS4
            this.lblDS4.AutoSize = true;
            this.lblDS4.Location = new System.Drawing.Point(240, 109);
            this.lblDS4.Name = "lblDS4";
            this.lblDS4.Size = new System.Drawing.Size(31, 13);
            this.lblDS4.TabIndex = 83;
            this.lblDS4.Text = "DS-4";

            // txtBxMemoDS2
            this.txtBxMemoDS2.Location = new System.Drawing.Point(243, 86);
            this.txtBxMemoDS2.Name = "txtBxMemoDS2";
            this.txtBxMemoDS2.Size = new System.Drawing.Size(138, 20);
            this.txtBxMemoDS2.TabIndex = 2;

            // lblDS2
            this.lblDS2.AutoSize = true;
            this.lblDS2.Location = new System.Drawing.Point(240, 70);
            this.lblDS2.Name = "lblDS2";
            this.lblDS2.Size = new System.Drawing.Size(31, 13);
            this.lblDS2.TabIndex = 81;
            this.lblDS2.Text = "DS-2";

            // txtBxMemoDS3
            this.txtBxMemoDS3.Location = new System.Drawing.Point(95, 125);
            this.txtBxMemoDS3.Name = "txtBxMemoDS3";
            this.txtBxMemoDS3.Size = new System.Drawing.Size(138, 20);
            this.txtBxMemoDS3.TabIndex = 3;

            // lblDS3
            this.lblDS3.AutoSize = true;
            this.lblDS3.Location = new System.Drawing.Point(92, 109);
            this.lblDS3.Name = "lblDS3";
            this.lblDS3.Size = new System.Drawing.Size(31, 13);
            this.lblDS3.TabIndex = 79;
            this.lblDS3.Text = "DS-3";

            // txtBxMemoDS1
            this.txtBxMemoDS1.Location = new System.Drawing.Point(95, 86);
            this.txtBxMemoDS1.Name = "txtBxMemoDS1";
            this.txtBxMemoDS1.Size = new System.Drawing.Size(138, 20);
            this.txtBxMemoDS1.TabIndex = 1;

            // lblDS1
            this.lblDS1.AutoSize = true;
            this.lblDS1.Location = new System.Drawing.Point(92, 70);
            this.lblDS1.Name = "lblDS1";
            this.lblDS1.Size = new System.Drawing.Size(31, 13);
            this.lblDS1.TabIndex = 77;
            this.lblDS1.Text = "DS-1";

            // btnProteinList
            this.btnProteinList.Location = new System.Drawing.Point(11, 119);
            this.btnProteinList.Name = "btnProteinList";
            this.btnProteinList.Size = new System.Drawing.Size(75, 28);
            this.btnProteinList.TabIndex = 76;
            this.btnProteinList.Text = "Protein list";
            this.btnProteinList.UseVisualStyleBackColor = true;
            this.btnProteinList.Click += new EventHandler(this.btnProteinList_Click);

            // lblDummy
            this.lblDummy.AutoSize = true;
            this.lblDummy.BackColor = Color.White;
            this.lblDummy.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.lblDummy.Location = new System.Drawing.Point(511, 687);
            this.lblDummy.Name = "lblDummy";
            this.lblDummy.Size = new System.Drawing.Size(35, 12);
            this.lblDummy.TabIndex = 76;
            this.lblDummy.Text = "CL20";
            this.lblDummy.Visible = false;

            // label11
            this.label11.AutoSize = true;
            this.label11.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.label11.Location = new System.Drawing.Point(58, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 12);
            this.label11.TabIndex = 77;
            this.label11.Text = "Clusters";

            // statusStrip1
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.stsLbl1,
                this.stsLblSearchingGene});
            this.statusStrip1.Location = new System.Drawing.Point(0, 660);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(964, 22);
            this.statusStrip1.TabIndex = 78;
            this.statusStrip1.Text = "statusStrip1";

            // stsLbl1
            this.stsLbl1.Name = "stsLbl1";
            this.stsLbl1.Size = new System.Drawing.Size(85, 17);
            this.stsLbl1.Text = "SuperDataset:  ";

            // stsLblSearchingGene
            this.stsLblSearchingGene.Name = "stsLblSearchingGene";
            this.stsLblSearchingGene.Size = new System.Drawing.Size(118, 17);
            this.stsLblSearchingGene.Text = "toolStripStatusLabel2";
            this.stsLblSearchingGene.Visible = false;

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 185);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "- 0";

            // lblTicY1
            this.lblTicY1.AutoSize = true;
            this.lblTicY1.Location = new System.Drawing.Point(3, 5);
            this.lblTicY1.Name = "lblTicY1";
            this.lblTicY1.Size = new System.Drawing.Size(19, 13);
            this.lblTicY1.TabIndex = 80;
            this.lblTicY1.Text = "- 1";

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 81;
            this.label3.Text = "-";

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 82;
            this.label4.Text = "-";

            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 83;
            this.label5.Text = "-";

            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 275);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 13);
            this.label6.TabIndex = 87;
            this.label6.Text = "-";

            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 320);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 13);
            this.label7.TabIndex = 86;
            this.label7.Text = "-";

            // lblTicY2
            this.lblTicY2.AutoSize = true;
            this.lblTicY2.Location = new System.Drawing.Point(3, 365);
            this.lblTicY2.Name = "lblTicY2";
            this.lblTicY2.Size = new System.Drawing.Size(19, 13);
            this.lblTicY2.TabIndex = 85;
            this.lblTicY2.Text = "- 1";

            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 230);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 13);
            this.label10.TabIndex = 84;
            this.label10.Text = "-";

            // lblSelectedCluster
            this.lblSelectedCluster.AutoSize = true;
            this.lblSelectedCluster.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.lblSelectedCluster.Location = new System.Drawing.Point(560, 26);
            this.lblSelectedCluster.Name = "lblSelectedCluster";
            this.lblSelectedCluster.Size = new System.Drawing.Size(132, 12);
            this.lblSelectedCluster.TabIndex = 88;
            this.lblSelectedCluster.Text = "Cluster: not selected";

            // lblGrphYMax
            this.lblGrphYMax.AutoSize = true;
            this.lblGrphYMax.Location = new System.Drawing.Point(6, 31);
            this.lblGrphYMax.Name = "lblGrphYMax";
            this.lblGrphYMax.Size = new System.Drawing.Size(34, 13);
            this.lblGrphYMax.TabIndex = 89;
            this.lblGrphYMax.Text = "1.00 -";
            this.lblGrphYMax.TextAlign = ContentAlignment.MiddleRight;

            // lblGrphYMin
            this.lblGrphYMin.AutoSize = true;
            this.lblGrphYMin.Location = new System.Drawing.Point(6, 178);
            this.lblGrphYMin.Name = "lblGrphYMin";
            this.lblGrphYMin.Size = new System.Drawing.Size(34, 13);
            this.lblGrphYMin.TabIndex = 90;
            this.lblGrphYMin.Text = "0.00 -";
            this.lblGrphYMin.TextAlign = ContentAlignment.MiddleRight;

            // pnlResultData
            this.pnlResultData.Controls.Add(this.lblResConditionDS4);
            this.pnlResultData.Controls.Add(this.lblResConditionDS3);
            this.pnlResultData.Controls.Add(this.lblResConditionDS2);
            this.pnlResultData.Controls.Add(this.lblResConditionDS1);
            this.pnlResultData.Controls.Add(this.txtBxResDS4);
            this.pnlResultData.Controls.Add(this.lblResDS4);
            this.pnlResultData.Controls.Add(this.txtBxResDS2);
            this.pnlResultData.Controls.Add(this.lblResDS2);
            this.pnlResultData.Controls.Add(this.txtBxResDS3);
            this.pnlResultData.Controls.Add(this.lblResDS3);
            this.pnlResultData.Controls.Add(this.txtBxResDS1);
            this.pnlResultData.Controls.Add(this.lblResDS1);
            this.pnlResultData.Controls.Add(this.lblResClusterNum);
            this.pnlResultData.Controls.Add(this.lblResDatasetNum);
            this.pnlResultData.Controls.Add(this.lblResBaseDS);
            this.pnlResultData.Controls.Add(this.btnResultClose);
            this.pnlResultData.Controls.Add(this.dataGridView1);
            this.pnlResultData.Location = new System.Drawing.Point(0, 24);
            this.pnlResultData.Margin = new Padding(2);
            this.pnlResultData.Name = "pnlResultData";
            this.pnlResultData.Size = new System.Drawing.Size(964, 634);
            this.pnlResultData.TabIndex = 91;
            this.pnlResultData.Visible = false;

            // lblResConditionDS4
            this.lblResConditionDS4.AutoSize = true;
            this.lblResConditionDS4.Location = new System.Drawing.Point(752, 608);
            this.lblResConditionDS4.Name = "lblResConditionDS4";
            this.lblResConditionDS4.Size = new System.Drawing.Size(31, 13);
            this.lblResConditionDS4.TabIndex = 95;
            this.lblResConditionDS4.Text = "DS-1";

            // lblResConditionDS3
            this.lblResConditionDS3.AutoSize = true;
            this.lblResConditionDS3.Location = new System.Drawing.Point(502, 608);
            this.lblResConditionDS3.Name = "lblResConditionDS3";
            this.lblResConditionDS3.Size = new System.Drawing.Size(31, 13);
            this.lblResConditionDS3.TabIndex = 94;
            this.lblResConditionDS3.Text = "DS-1";

            // lblResConditionDS2
            this.lblResConditionDS2.AutoSize = true;
            this.lblResConditionDS2.Location = new System.Drawing.Point(752, 584);
            this.lblResConditionDS2.Name = "lblResConditionDS2";
            this.lblResConditionDS2.Size = new System.Drawing.Size(31, 13);
            this.lblResConditionDS2.TabIndex = 93;
            this.lblResConditionDS2.Text = "DS-1";

            // lblResConditionDS1
            this.lblResConditionDS1.AutoSize = true;
            this.lblResConditionDS1.Location = new System.Drawing.Point(502, 584);
            this.lblResConditionDS1.Name = "lblResConditionDS1";
            this.lblResConditionDS1.Size = new System.Drawing.Size(31, 13);
            this.lblResConditionDS1.TabIndex = 92;
            this.lblResConditionDS1.Text = "DS-1";

            // txtBxResDS4
            this.txtBxResDS4.Location = new System.Drawing.Point(608, 605);
            this.txtBxResDS4.Name = "txtBxResDS4";
            this.txtBxResDS4.ReadOnly = true;
            this.txtBxResDS4.Size = new System.Drawing.Size(138, 20);
            this.txtBxResDS4.TabIndex = 87;

            // lblResDS4
            this.lblResDS4.AutoSize = true;
            this.lblResDS4.Location = new System.Drawing.Point(571, 608);
            this.lblResDS4.Name = "lblResDS4";
            this.lblResDS4.Size = new System.Drawing.Size(31, 13);
            this.lblResDS4.TabIndex = 91;
            this.lblResDS4.Text = "DS-4";

            // txtBxResDS2
            this.txtBxResDS2.Location = new System.Drawing.Point(608, 581);
            this.txtBxResDS2.Name = "txtBxResDS2";
            this.txtBxResDS2.ReadOnly = true;
            this.txtBxResDS2.Size = new System.Drawing.Size(138, 20);
            this.txtBxResDS2.TabIndex = 85;

            // lblResDS2
            this.lblResDS2.AutoSize = true;
            this.lblResDS2.Location = new System.Drawing.Point(571, 584);
            this.lblResDS2.Name = "lblResDS2";
            this.lblResDS2.Size = new System.Drawing.Size(31, 13);
            this.lblResDS2.TabIndex = 90;
            this.lblResDS2.Text = "DS-2";

            // txtBxResDS3
            this.txtBxResDS3.Location = new System.Drawing.Point(358, 605);
            this.txtBxResDS3.Name = "txtBxResDS3";
            this.txtBxResDS3.ReadOnly = true;
            this.txtBxResDS3.Size = new System.Drawing.Size(138, 20);
            this.txtBxResDS3.TabIndex = 86;

            // lblResDS3
            this.lblResDS3.AutoSize = true;
            this.lblResDS3.Location = new System.Drawing.Point(321, 610);
            this.lblResDS3.Name = "lblResDS3";
            this.lblResDS3.Size = new System.Drawing.Size(31, 13);
            this.lblResDS3.TabIndex = 89;
            this.lblResDS3.Text = "DS-3";

            // txtBxResDS1
            this.txtBxResDS1.Location = new System.Drawing.Point(358, 581);
            this.txtBxResDS1.Name = "txtBxResDS1";
            this.txtBxResDS1.ReadOnly = true;
            this.txtBxResDS1.Size = new System.Drawing.Size(138, 20);
            this.txtBxResDS1.TabIndex = 84;

            // lblResDS1
            this.lblResDS1.AutoSize = true;
            this.lblResDS1.Location = new System.Drawing.Point(321, 584);
            this.lblResDS1.Name = "lblResDS1";
            this.lblResDS1.Size = new System.Drawing.Size(31, 13);
            this.lblResDS1.TabIndex = 88;
            this.lblResDS1.Text = "DS-1";

            // lblResClusterNum
            this.lblResClusterNum.AutoSize = true;
            this.lblResClusterNum.Location = new System.Drawing.Point(12, 610);
            this.lblResClusterNum.Name = "lblResClusterNum";
            this.lblResClusterNum.Size = new System.Drawing.Size(95, 13);
            this.lblResClusterNum.TabIndex = 4;
            this.lblResClusterNum.Text = "Number of clusters";

            // lblResDatasetNum
            this.lblResDatasetNum.AutoSize = true;
            this.lblResDatasetNum.Location = new System.Drawing.Point(12, 584);
            this.lblResDatasetNum.Name = "lblResDatasetNum";
            this.lblResDatasetNum.Size = new System.Drawing.Size(99, 13);
            this.lblResDatasetNum.TabIndex = 3;
            this.lblResDatasetNum.Text = "Number of datasets";

            // lblResBaseDS
            this.lblResBaseDS.AutoSize = true;
            this.lblResBaseDS.Location = new System.Drawing.Point(190, 584);
            this.lblResBaseDS.Name = "lblResBaseDS";
            this.lblResBaseDS.Size = new System.Drawing.Size(49, 13);
            this.lblResBaseDS.TabIndex = 2;
            this.lblResBaseDS.Text = "Base-DS";

            // btnResultClose
            this.btnResultClose.Location = new System.Drawing.Point(874, 593);
            this.btnResultClose.Name = "btnResultClose";
            this.btnResultClose.Size = new System.Drawing.Size(75, 30);
            this.btnResultClose.TabIndex = 1;
            this.btnResultClose.Text = "Close";
            this.btnResultClose.UseVisualStyleBackColor = true;
            this.btnResultClose.Click += new EventHandler(this.btnResultClose_Click);

            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Column1,
                this.Column2,
                this.Column3,
                this.Column4});
            this.dataGridView1.Location = new System.Drawing.Point(4, 5);
            this.dataGridView1.Margin = new Padding(2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(957, 563);
            this.dataGridView1.TabIndex = 0;

            // Column1
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "No.";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 32;

            // Column2
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "Gene ID";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 72;

            // Column3
            this.Column3.HeaderText = "Cluster";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 64;

            // Column4
            this.Column4.HeaderText = "Description";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 400;

            // pnlBullseyeRange
            this.pnlBullseyeRange.Controls.Add(this.lblTicY1);
            this.pnlBullseyeRange.Controls.Add(this.label1);
            this.pnlBullseyeRange.Controls.Add(this.label3);
            this.pnlBullseyeRange.Controls.Add(this.label4);
            this.pnlBullseyeRange.Controls.Add(this.label5);
            this.pnlBullseyeRange.Controls.Add(this.label6);
            this.pnlBullseyeRange.Controls.Add(this.label10);
            this.pnlBullseyeRange.Controls.Add(this.label7);
            this.pnlBullseyeRange.Controls.Add(this.lblTicY2);
            this.pnlBullseyeRange.Location = new System.Drawing.Point(923, 26);
            this.pnlBullseyeRange.Name = "pnlBullseyeRange";
            this.pnlBullseyeRange.Size = new System.Drawing.Size(40, 386);
            this.pnlBullseyeRange.TabIndex = 92;

            // panel1
            this.panel1.Controls.Add(this.grpBxSub3);
            this.panel1.Controls.Add(this.grpBxSub2);
            this.panel1.Controls.Add(this.grpBxSub1);
            this.panel1.Location = new System.Drawing.Point(90, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(296, 66);
            this.panel1.TabIndex = 84;

            // rdBtnSub1
            this.rdBtnSub1.AutoSize = true;
            this.rdBtnSub1.Checked = true;
            this.rdBtnSub1.Location = new System.Drawing.Point(72, 14);
            this.rdBtnSub1.Name = "rdBtnSub1";
            this.rdBtnSub1.Size = new System.Drawing.Size(14, 13);
            this.rdBtnSub1.TabIndex = 2;
            this.rdBtnSub1.TabStop = true;
            this.rdBtnSub1.UseVisualStyleBackColor = true;
            this.rdBtnSub1.CheckedChanged += new EventHandler(this.rdBtn_CheckedChanged);

            // rdBtnSub2
            this.rdBtnSub2.AutoSize = true;
            this.rdBtnSub2.Location = new System.Drawing.Point(72, 15);
            this.rdBtnSub2.Name = "rdBtnSub2";
            this.rdBtnSub2.Size = new System.Drawing.Size(14, 13);
            this.rdBtnSub2.TabIndex = 4;
            this.rdBtnSub2.TabStop = true;
            this.rdBtnSub2.UseVisualStyleBackColor = true;
            this.rdBtnSub2.CheckedChanged += new EventHandler(this.rdBtn_CheckedChanged);

            // rdBtnSub3
            this.rdBtnSub3.AutoSize = true;
            this.rdBtnSub3.Location = new System.Drawing.Point(72, 14);
            this.rdBtnSub3.Name = "rdBtnSub3";
            this.rdBtnSub3.Size = new System.Drawing.Size(14, 13);
            this.rdBtnSub3.TabIndex = 5;
            this.rdBtnSub3.TabStop = true;
            this.rdBtnSub3.UseVisualStyleBackColor = true;
            this.rdBtnSub3.CheckedChanged += new EventHandler(this.rdBtn_CheckedChanged);

            // menuFile
            this.menuFile.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuOpenSuperDS,
                this.menuSaveList,
                this.toolStripSeparator1,
                this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(37, 21);
            this.menuFile.Text = "&File";

            // menuOpenSuperDS
            this.menuOpenSuperDS.Image = (Image)resources.GetObject("menuOpenSuperDS.Image");
            this.menuOpenSuperDS.ImageTransparentColor = Color.Magenta;
            this.menuOpenSuperDS.Name = "menuOpenSuperDS";
            this.menuOpenSuperDS.ShortcutKeys = Keys.Control | Keys.O;
            this.menuOpenSuperDS.Size = new System.Drawing.Size(165, 22);
            this.menuOpenSuperDS.Text = "&Open file";
            this.menuOpenSuperDS.Click += new EventHandler(this.loadSuperDataSetFile_Click);

            // menuSaveList
            this.menuSaveList.Image = (Image)resources.GetObject("menuSaveList.Image");
            this.menuSaveList.ImageTransparentColor = Color.Magenta;
            this.menuSaveList.Name = "menuSaveList";
            this.menuSaveList.ShortcutKeys = Keys.Control | Keys.S;
            this.menuSaveList.Size = new System.Drawing.Size(165, 22);
            this.menuSaveList.Text = "&Save list";
            this.menuSaveList.Click += new EventHandler(this.menuSaveProteinList_Click);

            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);

            // menuExit
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(165, 22);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new EventHandler(this.menuExit_Click);

            // menuEdit
            this.menuEdit.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuSetYAxis,
                this.menuCopyList});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(39, 21);
            this.menuEdit.Text = "&Edit";

            // menuCopyList
            this.menuCopyList.Image = (Image)resources.GetObject("menuCopyList.Image");
            this.menuCopyList.ImageTransparentColor = Color.Magenta;
            this.menuCopyList.Name = "menuCopyList";
            this.menuCopyList.ShortcutKeys = Keys.Control | Keys.C;
            this.menuCopyList.Size = new System.Drawing.Size(165, 22);
            this.menuCopyList.Text = "&Copy";
            this.menuCopyList.Visible = false;
            this.menuCopyList.Click += new EventHandler(this.menuCopyList_Click);

            // menuHelp
            this.menuHelp.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuAbout,
                this.toolStripSeparator5,
                this.menuInfo});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(44, 21);
            this.menuHelp.Text = "&Help";

            // menuAbout
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(152, 22);
            this.menuAbout.Text = "About";

            // toolStripSeparator5
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(149, 6);

            // menuInfo
            this.menuInfo.Name = "menuInfo";
            this.menuInfo.Size = new System.Drawing.Size(152, 22);
            this.menuInfo.Text = "Information";

            // menuSetYAxis
            this.menuSetYAxis.Name = "menuSetYAxis";
            this.menuSetYAxis.ShortcutKeys = Keys.Control | Keys.Y;
            this.menuSetYAxis.Size = new System.Drawing.Size(165, 22);
            this.menuSetYAxis.Text = "Set Y-axis";
            this.menuSetYAxis.Click += new EventHandler(this.menuSetGrphYAxis_Click);

            // menuAppendAdd
            this.menuAppendAdd.Enabled = false;
            this.menuAppendAdd.Image = (Image)resources.GetObject("menuAppendAdd.Image");
            this.menuAppendAdd.Name = "menuAppendAdd";
            this.menuAppendAdd.Size = new System.Drawing.Size(152, 22);
            this.menuAppendAdd.Text = "Add";
            this.menuAppendAdd.Click += new EventHandler(this.menuDataAppend_Click);

            // menuAppendStop
            this.menuAppendStop.Enabled = false;
            this.menuAppendStop.Image = (Image)resources.GetObject("menuAppendStop.Image");
            this.menuAppendStop.Name = "menuAppendStop";
            this.menuAppendStop.Size = new System.Drawing.Size(152, 22);
            this.menuAppendStop.Text = "Stop";
            this.menuAppendStop.Click += new EventHandler(this.menuDataAppend_Click);

            // Form1
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 682);
            this.Controls.Add(this.pnlResultData);
            this.Controls.Add(this.pnlBullseyeRange);
            this.Controls.Add(this.lblGrphYMin);
            this.Controls.Add(this.lblGrphYMax);
            this.Controls.Add(this.lblSelectedCluster);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblDummy);
            this.Controls.Add(this.pnlConditionController);
            this.Controls.Add(this.picBoxBullsEye);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "visHTS";
            this.Load += new EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBullsEye)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpBxSub1.ResumeLayout(false);
            this.grpBxSub1.PerformLayout();
            this.grpBxSub2.ResumeLayout(false);
            this.grpBxSub2.PerformLayout();
            this.grpBxSub3.ResumeLayout(false);
            this.grpBxSub3.PerformLayout();
            this.pnlConditionController.ResumeLayout(false);
            this.pnlConditionController.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlResultData.ResumeLayout(false);
            this.pnlResultData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlBullseyeRange.ResumeLayout(false);
            this.pnlBullseyeRange.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
    }
}
