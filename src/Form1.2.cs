/*
 * Handles a click on a cluster picture by recording the chosen cluster. With one dataset it hands
 * that cluster to showProtein_DS1; otherwise it counts how the rows of data relate to it across
 * two, three or four datasets and draws the counts as a bullseye. A base radio button picks which
 * dataset column must hold the chosen cluster. The condition combo boxes say, for each other
 * dataset, whether its cluster must match, differ, be -1 ("Not seen") or equal a given number.
 * Each matching row adds one to a bin in cntOverlappingCLS, and the bins then drive legend
 * visibility, the axis labels, the clipboard text and the ring sizes in picBoxBullsEye.
 */
using System;


using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Microsoft.VisualBasic.FileIO;

namespace RebuildSuperDataSet
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Click handler for the cluster pictures, also rerun by other controls. It relies on
        /// dataLoaded, datasetNum, clusterNum and data being set beforehand, and on each PictureBox
        /// Tag holding its cluster id as digits. With two or more datasets the base radio buttons
        /// and condition combo boxes must have selections. Any cluster id that ends up as a bin
        /// index must lie in 0..clusterNum; -1 values are routed to bin 0 wherever the code tests
        /// for them.
        /// </summary>
        private void picBox_Click(object sender, EventArgs e)
        {

            // Returns before any state changes while no data is loaded, so prevSelectedCluster,
            // firstCluster and every label keep their previous values.
            if (!dataLoaded) return;

            // sp holds the chosen cluster id for the rest of the method. Every counting test
            // compares a row's cluster in the base dataset with it, and several branches use it
            // directly as the bin index. It must therefore lie in 0..clusterNum, or indexing
            // cntOverlappingCLS throws IndexOutOfRangeException.
            int sp = 0;

            // With one dataset no overlap counting is done. The cluster goes to showProtein_DS1,
            // and this method leaves the bullseye, legend, tick labels and clipboard untouched.
            // sentFromRdBtn is neither read nor cleared on this path.
            if (datasetNum == 1)
            {
                // Tag.ToString() throws NullReferenceException on a null Tag, and int.Parse throws
                // FormatException on text that is not an integer. A redraw from another control
                // (the condition boxes reset by Set Y-axis) keeps the stored cluster.
                sp = sender is PictureBox ? int.Parse(((PictureBox)sender).Tag.ToString()) : prevSelectedCluster;
                // prevSelectedCluster is shared with the multi-dataset branch below, so a later
                // non-click redraw there picks up the cluster chosen here.
                prevSelectedCluster = sp;
                // Written by Save list, Copy and Record as the base cluster.
                firstCluster = sp;
                // Called only after both fields are set, so anything it reads from
                // prevSelectedCluster or firstCluster already holds sp.
                showProtein_DS1(sp);
            }
            else
            {
                //====================================
                //showCluster
                if (!sentFromRdBtn)
                {
                    // Unlike the one-dataset path, the sender is cast without a type check. A call
                    // with sentFromRdBtn false and a sender that is not a PictureBox throws
                    // InvalidCastException. Tag must hold an integer, as with the one-dataset
                    // path.
                    sp = int.Parse(((PictureBox)sender).Tag.ToString());
                    prevSelectedCluster = sp;
                }
                else {
                    // Reruns made with sentFromRdBtn set reuse the last clicked cluster, so the
                    // sender's Tag is never read and the sender may be any control.
                    sp = prevSelectedCluster;
                }

                // Set on every run, including reruns for the stored cluster.
                firstCluster = sp;
                // The id is appended with no space, so sp = 3 shows "Cluster3".
                lblSelectedCluster.Text = "Cluster" + sp.ToString();


                // One counter per bin, rebuilt on each call so counts never carry over between
                // clicks. Index 0 gathers rows that a branch files under -1, and indices
                // 1..clusterNum are keyed by cluster id. With clusterNum = 5 the array has six
                // entries, all zero at the start.
                int[] cntOverlappingCLS = new int[clusterNum + 1];

                


                // Two datasets: only cmbBxSub1 is read, and it sets the condition on whichever
                // dataset is not the base.
                if (datasetNum == 2)
                {

                    // Base dataset 1: a row must have CLS_ds1 equal to sp, and the condition
                    // applies to CLS_ds2. Any other base choice falls to the else branch, which
                    // swaps the two columns.
                    if (rdBtnBaseDS1.Checked)
                    {

                        // The loop runs n from 0 to data.Length - 2, so the last element of data
                        // is never counted. Every counting loop in this method uses the same
                        // bound.
                        for (int n = 0; n < data.Length - 1; n++)
                        {
                            // The selected item is read again on every row, although it cannot
                            // change during the loop. A SelectedIndex of -1 makes Items[-1] throw
                            // ArgumentOutOfRangeException once data has two or more entries.
                            string tmp1 = cmbBxSub1.Items[cmbBxSub1.SelectedIndex].ToString();
                            //same-overlap
                            if (tmp1 == "Same")
                            {

                                // "Same" counts rows that both datasets put in sp. With sp = 2, a
                                // row with CLS_ds1 = 2 and CLS_ds2 = 2 adds one to
                                // cntOverlappingCLS[2]; a row with CLS_ds2 = 4 is skipped.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp)
                                {
                                    // Indexing by CLS_ds1 equals indexing by sp here, because the
                                    // condition has just required them to be equal.
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same")
                            {
                                // "Not same" counts rows in sp for dataset 1 whose dataset-2
                                // cluster is anything else, binned by that dataset-2 cluster. A
                                // value of -1 also differs from sp and is caught by the test that
                                // follows.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp)
                                {
                                    // -1 cannot be an array index, so such rows go to bin 0. With
                                    // sp = 2, CLS_ds2 = -1 adds to cntOverlappingCLS[0], while
                                    // CLS_ds2 = 4 adds to cntOverlappingCLS[4].
                                    if (data[n].CLS_ds2 == -1) { 
                                    //sp ke overlap in label nadare 
                                        cntOverlappingCLS[0]++; 
                                    }
                                    else
                                      cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen")
                            {
                                // "Not seen" keeps only rows whose dataset-2 cluster is -1 and
                                // puts them all in bin 0. The single & evaluates both comparisons
                                // but gives the same result as && because neither has side
                                // effects.
                                if (data[n].CLS_ds1 == sp & data[n].CLS_ds2 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else
                            {
                                // Any other text is taken as a cluster number, and int.Parse
                                // throws FormatException if it is not one. The number gets no
                                // 1..clusterNum check here. A row counts only when its dataset-2
                                // cluster equals the number, which is also the bin: sp = 2, choice
                                // "4" and row (2, 4) add to cntOverlappingCLS[4].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1))
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                            }

                        }
                    }
                    else
                    {

                        // Mirror of the loop above with dataset 2 as base: a row must have CLS_ds2
                        // equal to sp, and the condition applies to CLS_ds1.
                        for (int n = 0; n < data.Length - 1; n++)
                        {
                            // The same combo box serves whichever dataset is not the base, and it
                            // is again read per row.
                            string tmp1 = cmbBxSub1.Items[cmbBxSub1.SelectedIndex].ToString();
                            //same-overlap
                            if (tmp1 == "Same")
                            {

                                // The "Same" test is identical for either base, because both
                                // columns must equal sp and the bin is sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same")
                            {
                                // Binned by the dataset-1 cluster. With sp = 3, row CLS_ds1 = 1,
                                // CLS_ds2 = 3 adds to cntOverlappingCLS[1]; row CLS_ds1 = 3 is
                                // skipped.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp)
                                {
                                    // A dataset-1 value of -1 goes to bin 0, keeping the index in
                                    // range.
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        //sp ke overlap in label nadare 
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not seen")
                            {
                                // Rows in sp for dataset 2 with -1 in dataset 1 all go to bin 0;
                                // the single & again behaves like && here.
                                if (data[n].CLS_ds2 == sp & data[n].CLS_ds1 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else
                            {
                                // The numeric choice is compared with CLS_ds1 and used as the bin,
                                // with the same unchecked range as in the base-1 loop: choice "1"
                                // and row CLS_ds1 = 1, CLS_ds2 = sp add to cntOverlappingCLS[1].
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1))
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                            }

                        }
                    }
                }


                else if (datasetNum == 3)
                {
                    // Three datasets: cmbBxSub1 and cmbBxSub2 hold the conditions on the two
                    // non-base datasets in column order. Rows below are written (ds1, ds2, ds3).
                    // Base 1 pairs Sub1 with CLS_ds2 and Sub2 with CLS_ds3. The base buttons are
                    // tried as an else-if chain, so only the first checked one runs. With none
                    // checked no row is counted and the bullseye draws empty.
                    if (rdBtnBaseDS1.Checked)
                    {

                        // Each row meets exactly one branch of the chain below, chosen by the pair
                        // of selections. The chain has 16 branches: Same, Not same, Not seen or a
                        // number in each box.
                        for (int n = 0; n < data.Length - 1; n++)
                        {
                            string tmp1 = cmbBxSub1.Items[cmbBxSub1.SelectedIndex].ToString();
                            // Both combos need a selection; a SelectedIndex of -1 in either throws
                            // ArgumentOutOfRangeException on the first row.
                            string tmp2 = cmbBxSub2.Items[cmbBxSub2.SelectedIndex].ToString();
                            //sameSame
                            if (tmp1 == "Same" && tmp2 == "Same")
                            {
                                // All three datasets must place the row in sp, and it is binned
                                // under sp. With sp = 1, row (1, 1, 1) adds to
                                // cntOverlappingCLS[1]; row (1, 1, 2) is skipped.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same")
                            {
                                // Datasets 1 and 2 in sp and dataset 3 elsewhere, binned by
                                // dataset 3, or bin 0 for -1. With sp = 2, row (2, 2, 5) adds to
                                // cntOverlappingCLS[5], row (2, 2, -1) to bin 0, and row (2, 2, 2)
                                // is skipped.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen")
                            {
                                // Datasets 1 and 2 in sp and dataset 3 at -1; every match lands in
                                // bin 0, for example row (2, 2, -1) with sp = 2.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Reached only when tmp2 parses to a number from 1 to clusterNum.
                                // The && stops int.Parse from running unless tmp1 is "Same".
                                // Matches are binned under that number: choice "4" and row (2, 2,
                                // 4) add to cntOverlappingCLS[4].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == int.Parse(tmp2))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && tmp2 == "Same")
                            {
                                // Dataset 2 differs from sp while dataset 3 equals it, binned by
                                // dataset 2. With sp = 3, row (3, 1, 3) adds to
                                // cntOverlappingCLS[1] and row (3, -1, 3) to bin 0.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same")
                            {
                                // Both partners differ from sp, so rdBtnSub1 decides which one
                                // sets the bin: checked uses CLS_ds2, unchecked uses CLS_ds3, each
                                // with -1 sent to bin 0. With sp = 2, row (2, 4, -1) goes to bin 4
                                // with rdBtnSub1 checked and to bin 0 without.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen")
                            {
                                // Dataset 3 must be -1 and dataset 2 must differ from sp, binned
                                // by dataset 2. Row (2, 5, -1) adds to cntOverlappingCLS[5]; row
                                // (2, -1, -1) goes to bin 0, since -1 also differs from sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == -1)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Dataset 3 must equal the chosen number while dataset 2 differs
                                // from sp, and the bin follows dataset 2, not the number. With
                                // choice "4" and sp = 2, row (2, 1, 4) adds to bin 1.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == int.Parse(tmp2))
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not seen" && tmp2 == "Same")
                            {
                                // Dataset 2 at -1 and dataset 3 in sp; each match goes to bin 0,
                                // for example row (2, -1, 2) with sp = 2.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same")
                            {
                                // Dataset 2 at -1 and dataset 3 elsewhere, binned by dataset 3.
                                // Row (2, -1, 3) adds to cntOverlappingCLS[3] and row (2, -1, -1)
                                // to bin 0.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen")
                            {
                                // Only dataset 1 places the row, with both partners at -1; each
                                // match goes to bin 0.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Dataset 2 at -1 and dataset 3 equal to the chosen number, which
                                // is also the bin: choice "5" and row (2, -1, 5) add to
                                // cntOverlappingCLS[5].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == int.Parse(tmp2))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            //-----
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same")
                            {
                                // From here on tmp1 is read as a number. If tmp1 is a word and
                                // tmp2 held a number outside 1..clusterNum, nothing above matched
                                // and this int.Parse(tmp1) throws FormatException. If tmp1 is a
                                // number outside that range, none of the remaining branches match
                                // and the row is left uncounted. Here dataset 2 must equal tmp1's
                                // number and dataset 3 must be in sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == sp)
                                {
                                    // Binned under sp, not under the number: choice "4", sp = 2
                                    // and row (2, 4, 2) add to cntOverlappingCLS[2].
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same")
                            {
                                // Dataset 2 equal to tmp1's number and dataset 3 elsewhere, binned
                                // by dataset 3 or 0 for -1. With choice "4", row (2, 4, 6) adds to
                                // bin 6.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen")
                            {
                                // Dataset 3 at -1, binned under tmp1's number through CLS_ds2, so
                                // choice "4" and row (2, 4, -1) add to cntOverlappingCLS[4].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Both partners must equal their numbers, and the bin is tmp1's
                                // number from CLS_ds2. With choices "1" and "3" and sp = 2, row
                                // (2, 1, 3) adds to cntOverlappingCLS[1].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == int.Parse(tmp2))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }




                            //-------------------------------



                        }
                    }
                    else if (rdBtnBaseDS2.Checked)
                    {
                        // Base dataset 2: a row must have CLS_ds2 equal to sp, cmbBxSub1 applies
                        // to CLS_ds1 and cmbBxSub2 to CLS_ds3. The 16 branches follow the base-1
                        // loop with those columns remapped, and the selections are reread per row
                        // in the same way.
                        for (int n = 0; n < data.Length - 1; n++)
                        {
                            string tmp1 = cmbBxSub1.Items[cmbBxSub1.SelectedIndex].ToString();
                            string tmp2 = cmbBxSub2.Items[cmbBxSub2.SelectedIndex].ToString();
                            //sameSame
                            if (tmp1 == "Same" && tmp2 == "Same")
                            {
                                // All three datasets in sp, binned under sp: row (2, 2, 2) with sp
                                // = 2 adds to cntOverlappingCLS[2].
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same")
                            {
                                // Datasets 1 and 2 in sp and dataset 3 elsewhere, binned by
                                // dataset 3. With sp = 1, row (1, 1, 4) adds to
                                // cntOverlappingCLS[4].
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen")
                            {
                                // Dataset 3 at -1 with the other two in sp; bin 0.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp2's number, which is the bin: choice "3"
                                // and row (2, 2, 3) add to bin 3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == int.Parse(tmp2))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && tmp2 == "Same")
                            {
                                // Dataset 1 differs and dataset 3 is in sp, binned by dataset 1.
                                // With sp = 2, row (5, 2, 2) adds to cntOverlappingCLS[5].
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same")
                            {
                                // Both partners differ. rdBtnSub1 checked bins by CLS_ds1, the
                                // column cmbBxSub1 governs for this base; unchecked bins by
                                // CLS_ds3. With sp = 2, row (-1, 2, 6) goes to bin 0 with
                                // rdBtnSub1 checked and to bin 6 without.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen")
                            {
                                // Dataset 3 at -1 and dataset 1 differing, binned by dataset 1.
                                // Row (4, 2, -1) adds to bin 4 and row (-1, 2, -1) to bin 0.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp2's number, but the bin still follows
                                // dataset 1: choice "3" and row (1, 2, 3) add to bin 1.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == int.Parse(tmp2))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not seen" && tmp2 == "Same")
                            {
                                // Dataset 1 at -1 and dataset 3 in sp; bin 0.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same")
                            {
                                // Dataset 1 at -1, binned by dataset 3: row (-1, 2, 5) adds to bin
                                // 5, row (-1, 2, -1) to bin 0.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen")
                            {
                                // Both partners at -1; bin 0.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Dataset 1 at -1 and dataset 3 equal to tmp2's number, which is
                                // the bin.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == int.Parse(tmp2))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            //-----
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same")
                            {
                                // tmp1 is parsed from here, with the same FormatException case as
                                // in the base-1 loop. Dataset 1 must equal tmp1's number and
                                // dataset 3 must be in sp, binned under sp through CLS_ds2.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same")
                            {
                                // Dataset 1 equal to the number and dataset 3 elsewhere, binned by
                                // dataset 3. With choice "4", row (4, 2, 1) adds to bin 1.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen")
                            {
                                // Dataset 3 at -1, binned under tmp1's number through CLS_ds1:
                                // choice "4" and row (4, 2, -1) add to cntOverlappingCLS[4].
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Both numbers must match, and the bin is tmp1's number. With
                                // choices "3" and "1" and sp = 2, row (3, 2, 1) adds to
                                // cntOverlappingCLS[3].
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == int.Parse(tmp2))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }






                        }
                    }
                    else if(rdBtnBaseDS3.Checked)
                    {
                        // Base dataset 3: a row must have CLS_ds3 equal to sp, cmbBxSub1 applies
                        // to CLS_ds1 and cmbBxSub2 to CLS_ds2. The 16 branches follow the same
                        // layout with these columns.
                        for (int n = 0; n < data.Length - 1; n++)
                        {
                            string tmp1 = cmbBxSub1.Items[cmbBxSub1.SelectedIndex].ToString();
                            string tmp2 = cmbBxSub2.Items[cmbBxSub2.SelectedIndex].ToString();
                            //sameSame
                            if (tmp1 == "Same" && tmp2 == "Same")
                            {
                                // All three in sp, binned under sp: row (3, 3, 3) with sp = 3 adds
                                // to cntOverlappingCLS[3].
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same")
                            {
                                // Dataset 1 in sp and dataset 2 differing, binned by dataset 2.
                                // With sp = 3, row (3, 6, 3) adds to cntOverlappingCLS[6].
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen")
                            {
                                // Dataset 2 at -1 and dataset 1 in sp; bin 0.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Dataset 2 equal to tmp2's number, which is the bin: choice "5"
                                // and row (3, 5, 3) add to bin 5.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp2))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && tmp2 == "Same")
                            {
                                // Dataset 1 differs and dataset 2 is in sp, binned by dataset 1:
                                // row (1, 3, 3) with sp = 3 adds to bin 1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same")
                            {
                                // Both partners differ. rdBtnSub1 checked bins by CLS_ds1,
                                // otherwise by CLS_ds2. Row (4, -1, 3) goes to bin 4 or bin 0.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen")
                            {
                                // Dataset 2 at -1, binned by dataset 1: row (2, -1, 3) adds to bin
                                // 2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Dataset 2 equal to tmp2's number, and the bin follows dataset 1,
                                // not the number.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == int.Parse(tmp2))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not seen" && tmp2 == "Same")
                            {
                                // Dataset 1 at -1 and dataset 2 in sp; bin 0.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == sp)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same")
                            {
                                // Dataset 1 at -1, binned by dataset 2: row (-1, 4, 3) adds to bin
                                // 4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 != sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen")
                            {
                                // Both partners at -1; bin 0.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Dataset 1 at -1, binned under tmp2's number through CLS_ds2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == int.Parse(tmp2))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            //-----
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same")
                            {
                                // tmp1 is parsed from here as in the other loops. Dataset 1 must
                                // equal it and dataset 2 must be in sp, binned under sp through
                                // CLS_ds3.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same")
                            {
                                // Dataset 1 equal to the number and dataset 2 elsewhere, binned by
                                // dataset 2 or 0 for -1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 != sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen")
                            {
                                // Dataset 2 at -1, binned under tmp1's number through CLS_ds1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum)
                            {
                                // Both numbers must match, and the bin is tmp1's number: choices
                                // "1" and "4" with sp = 3 count row (1, 4, 3) in
                                // cntOverlappingCLS[1].
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == int.Parse(tmp2))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }






                        }
                    
                    
                    }


                }


                ////---------------------------------------------------

                else
                {
                    // Any datasetNum other than 1, 2 or 3 is handled here as four datasets,
                    // reading CLS_ds4 and cmbBxSub3; rows below are written (ds1, ds2, ds3, ds4).
                    // The four base checks are separate if statements, so every checked base
                    // button runs its own pass and adds into the same counts. Base 1 requires
                    // CLS_ds1 to equal sp and applies cmbBxSub1, 2 and 3 to CLS_ds2, 3 and 4.
                    if (rdBtnBaseDS1.Checked)
                    {



                        // For base 1 the chain holds 64 branches, one for each combination of
                        // Same, Not same, Not seen or a number in the three boxes.
                        for (int n = 0; n < data.Length - 1; n++)
                        {
                            string tmp1 = cmbBxSub1.Items[cmbBxSub1.SelectedIndex].ToString();
                            string tmp2 = cmbBxSub2.Items[cmbBxSub2.SelectedIndex].ToString();
                            // cmbBxSub3 is read only on this four-dataset path and also needs a
                            // selection, or Items[-1] throws.
                            string tmp3 = cmbBxSub3.Items[cmbBxSub3.SelectedIndex].ToString();
                            //sameSame
                            if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // All four datasets place the row in sp, binned under sp. Row (2,
                                // 2, 2, 2) with sp = 2 adds to cntOverlappingCLS[2]; a -1 in any
                                // column skips the row.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Datasets 1 to 3 in sp and dataset 4 elsewhere, binned by dataset
                                // 4, or 0 for -1: row (2, 2, 2, 5) adds to cntOverlappingCLS[5].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1 with the rest in sp; every match goes to bin 0,
                                // for example row (2, 2, 2, -1).
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, which is the bin: choice "6"
                                // and row (2, 2, 2, 6) add to cntOverlappingCLS[6].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 3 differs while datasets 2 and 4 are in sp, binned by
                                // dataset 3. Row (2, 2, 1, 2) adds to bin 1 and row (2, 2, -1, 2)
                                // to bin 0.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 3 and 4 both differ. rdBtnSub2, the button for the
                                // column cmbBxSub2 governs, picks CLS_ds3; unchecked, CLS_ds4 sets
                                // the bin. Row (2, 2, 1, 3) goes to bin 1 with rdBtnSub2 checked
                                // and to bin 3 without.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1 and dataset 3 differing, binned by dataset 3:
                                // row (2, 2, 4, -1) adds to bin 4.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, but the bin follows dataset 3:
                                // choice "6" and row (2, 2, 1, 6) add to bin 1.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 3 at -1 with datasets 2 and 4 in sp; bin 0.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 3 at -1, binned by dataset 4. Row (2, 2, -1, 5) adds to
                                // bin 5 and row (2, 2, -1, -1) to bin 0.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 3 and 4 both at -1; bin 0.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 at -1 and dataset 4 equal to tmp3's number, which is
                                // the bin.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 3 equal to tmp2's number, which is the bin, with dataset
                                // 4 in sp: choice "5" and row (2, 2, 5, 2) add to
                                // cntOverlappingCLS[5].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 3 equal to tmp2's number and dataset 4 elsewhere, binned
                                // by dataset 4: row (2, 2, 5, 1) adds to bin 1.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned under tmp2's number through CLS_ds3.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match, and the bin is tmp2's number from
                                // CLS_ds3. With choices "1" and "4", row (2, 2, 1, 4) adds to
                                // cntOverlappingCLS[1].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 2 differs with datasets 3 and 4 in sp, binned by dataset
                                // 2: row (2, 6, 2, 2) adds to bin 6.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Datasets 2 and 4 differ. rdBtnSub1 checked bins by CLS_ds2,
                                // otherwise by CLS_ds4. Row (2, 3, 2, -1) goes to bin 3 or bin 0.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1 and dataset 3 in sp, binned by dataset 2: row
                                // (2, 5, 2, -1) adds to bin 5.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, and the bin follows dataset 2:
                                // choice "5" and row (2, 1, 2, 5) add to bin 1.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Datasets 2 and 3 differ with dataset 4 in sp. rdBtnSub1 checked
                                // bins by CLS_ds2, otherwise by CLS_ds3.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // All three partners differ, so two buttons choose the bin:
                                // rdBtnSub1 selects CLS_ds2, otherwise rdBtnSub2 selects CLS_ds3,
                                // otherwise CLS_ds4. Row (2, 5, -1, 3) goes to bin 5, bin 0 or bin
                                // 3 in that order of checks.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (rdBtnSub2.Checked)
                                        {
                                            if (data[n].CLS_ds3 == -1)
                                            {
                                                cntOverlappingCLS[0]++;
                                            }
                                            else
                                                cntOverlappingCLS[data[n].CLS_ds3]++;
                                        }
                                        else
                                        {
                                            if (data[n].CLS_ds4 == -1)
                                            {
                                                cntOverlappingCLS[0]++;
                                            }
                                            else
                                                cntOverlappingCLS[data[n].CLS_ds4]++;

                                        }

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1. rdBtnSub1 checked bins by CLS_ds2, otherwise by
                                // CLS_ds3, without consulting rdBtnSub2.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number. rdBtnSub1 checked bins by
                                // CLS_ds2, otherwise by CLS_ds3: row (2, 1, 5, 6) with choice "6"
                                // goes to bin 1 or bin 5.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 3 at -1 and dataset 4 in sp, binned by dataset 2: row
                                // (2, 4, -1, 2) adds to bin 4.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 3 at -1 and datasets 2 and 4 differing. rdBtnSub1
                                // checked bins by CLS_ds2, otherwise by CLS_ds4.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 3 and 4 at -1, binned by dataset 2: row (2, 4, -1, -1)
                                // adds to bin 4, row (2, -1, -1, -1) to bin 0.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 at -1 and dataset 4 equal to tmp3's number, binned by
                                // dataset 2.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 3 equal to tmp2's number and dataset 4 in sp, binned by
                                // dataset 2: choice "3" and row (2, 6, 3, 2) add to bin 6.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 3 equal to tmp2's number with datasets 2 and 4
                                // differing. rdBtnSub1 checked bins by CLS_ds2, otherwise by
                                // CLS_ds4.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 3 equal to tmp2's number and dataset 4 at -1, binned by
                                // dataset 2.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match, and the bin follows dataset 2. With
                                // choices "3" and "4", row (2, 6, 3, 4) adds to bin 6.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 2 at -1 with datasets 3 and 4 in sp, binned under sp
                                // through CLS_ds1: row (2, -1, 2, 2) adds to cntOverlappingCLS[2].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Dataset 2 at -1, dataset 3 in sp and dataset 4 elsewhere, binned
                                // by dataset 4: row (2, -1, 2, 5) adds to bin 5.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Datasets 2 and 4 at -1 with dataset 3 in sp, binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 2 at -1, dataset 3 in sp and dataset 4 equal to tmp3's
                                // number, binned under sp, not the number.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 2 at -1, dataset 3 differing and dataset 4 in sp, binned
                                // by dataset 3: row (2, -1, 1, 2) adds to bin 1.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 3 and 4 differ. rdBtnSub2 checked bins by CLS_ds3,
                                // otherwise by CLS_ds4.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 3 or 0 for -1.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned by dataset 3.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Datasets 2 and 3 at -1 with dataset 4 in sp, binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Datasets 2 and 3 at -1, binned by dataset 4: row (2, -1, -1, 3)
                                // adds to bin 3.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // All partners at -1, binned under sp: row (2, -1, -1, -1) with sp
                                // = 2 adds to cntOverlappingCLS[2].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Datasets 2 and 3 at -1 and dataset 4 equal to tmp3's number,
                                // binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 3 equal to tmp2's number and dataset 4 in sp, binned
                                // under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 3 equal to tmp2's number, binned by dataset 4, or 0 for
                                // -1.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 3 equal to tmp2's number and dataset 4 at -1, binned
                                // under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match with dataset 2 at -1, binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            //-----
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // tmp1 is parsed from here. As in the three-dataset loops, a word
                                // in tmp1 whose combination matched nothing above makes int.Parse
                                // throw FormatException, and a number outside 1..clusterNum leaves
                                // the row uncounted. Dataset 2 equal to tmp1's number with
                                // datasets 3 and 4 in sp, binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Dataset 4 elsewhere, binned by dataset 4: choice "3" and row (2,
                                // 3, 2, 6) add to bin 6.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 3 differs and dataset 4 is in sp, binned by dataset 3.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 3 and 4 differ. rdBtnSub2 checked bins by CLS_ds3,
                                // otherwise by CLS_ds4.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 3.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned by dataset 3.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 3 at -1 and dataset 4 in sp, binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 3 at -1, binned by dataset 4.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 3 and 4 at -1, binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 at -1 and dataset 4 equal to tmp3's number, binned
                                // under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Datasets 2 and 3 equal to tmp1's and tmp2's numbers with dataset
                                // 4 in sp, binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Both numbers match and dataset 4 is elsewhere, binned by dataset
                                // 4.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Both numbers match and dataset 4 is at -1, binned under sp.
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // All three numbers must match, binned under sp. With choices "1",
                                // "3", "4" and sp = 2, row (2, 1, 3, 4) counts in
                                // cntOverlappingCLS[2].
                                if (data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp1) && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }

                            //-------------------------------



                        }
                    }
                    // Base dataset 2: CLS_ds2 must equal sp, with cmbBxSub1 applying to CLS_ds1,
                    // cmbBxSub2 to CLS_ds3 and cmbBxSub3 to CLS_ds4. As a plain if, it is tested
                    // even after a base-1 pass has run.
                    if (rdBtnBaseDS2.Checked)
                    {
                        for (int n = 0; n < data.Length - 1; n++)
                        {
                            string tmp1 = cmbBxSub1.Items[cmbBxSub1.SelectedIndex].ToString();
                            string tmp2 = cmbBxSub2.Items[cmbBxSub2.SelectedIndex].ToString();
                            string tmp3 = cmbBxSub3.Items[cmbBxSub3.SelectedIndex].ToString();
                            //sameSame
                            if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // All four in sp, binned under sp: row (2, 2, 2, 2) with sp = 2.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Datasets 1 and 3 in sp and dataset 4 elsewhere, binned by
                                // dataset 4: row (2, 2, 2, 6) adds to bin 6.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1; bin 0.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, which is the bin.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 3 differs and dataset 4 is in sp, binned by dataset 3:
                                // row (2, 2, 5, 2) adds to bin 5.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 3 and 4 differ. rdBtnSub2 checked bins by CLS_ds3,
                                // otherwise by CLS_ds4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned by dataset 3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 3 at -1 and dataset 4 in sp; bin 0.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 3 at -1, binned by dataset 4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 3 and 4 at -1; bin 0.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 at -1, binned under tmp3's number through CLS_ds4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 3 equal to tmp2's number, which is the bin, with dataset
                                // 4 in sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 3 equal to tmp2's number, binned by dataset 4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned under tmp2's number through CLS_ds3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match, binned under tmp2's number.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 1 differs with datasets 3 and 4 in sp, binned by dataset
                                // 1: sp = 2 and row (6, 2, 2, 2) add to cntOverlappingCLS[6].
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Datasets 1 and 4 differ. rdBtnSub1 checked bins by CLS_ds1,
                                // otherwise by CLS_ds4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 1.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned by dataset 1.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Datasets 1 and 3 differ. rdBtnSub1 checked bins by CLS_ds1,
                                // otherwise by CLS_ds3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // All three partners differ: rdBtnSub1 selects CLS_ds1, otherwise
                                // rdBtnSub2 selects CLS_ds3, otherwise CLS_ds4. Row (4, 2, -1, 5)
                                // goes to bin 4, bin 0 or bin 5.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (rdBtnSub2.Checked)
                                        {
                                            if (data[n].CLS_ds3 == -1)
                                            {
                                                cntOverlappingCLS[0]++;
                                            }
                                            else
                                                cntOverlappingCLS[data[n].CLS_ds3]++;
                                        }
                                        else
                                        {
                                            if (data[n].CLS_ds4 == -1)
                                            {
                                                cntOverlappingCLS[0]++;
                                            }
                                            else
                                                cntOverlappingCLS[data[n].CLS_ds4]++;

                                        }

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1. rdBtnSub1 checked bins by CLS_ds1, otherwise by
                                // CLS_ds3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number. rdBtnSub1 checked bins by
                                // CLS_ds1, otherwise by CLS_ds3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 3 at -1 and dataset 4 in sp, binned by dataset 1.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 3 at -1. rdBtnSub1 checked bins by CLS_ds1, otherwise by
                                // CLS_ds4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 3 and 4 at -1, binned by dataset 1.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 at -1 and dataset 4 equal to tmp3's number, binned by
                                // dataset 1.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 3 equal to tmp2's number and dataset 4 in sp, binned by
                                // dataset 1.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 3 equal to tmp2's number. rdBtnSub1 checked bins by
                                // CLS_ds1, otherwise by CLS_ds4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 3 equal to tmp2's number and dataset 4 at -1, binned by
                                // dataset 1.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match, binned by dataset 1.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 1 at -1 with datasets 3 and 4 in sp, binned under sp
                                // through CLS_ds2.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Dataset 1 at -1, dataset 3 in sp and dataset 4 elsewhere, binned
                                // by dataset 4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Datasets 1 and 4 at -1 with dataset 3 in sp, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 1 at -1, dataset 3 differing and dataset 4 in sp, binned
                                // by dataset 3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 3 and 4 differ. rdBtnSub2 checked bins by CLS_ds3,
                                // otherwise by CLS_ds4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned by dataset 3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Datasets 1 and 3 at -1 with dataset 4 in sp, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Datasets 1 and 3 at -1, binned by dataset 4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // All partners at -1, binned under sp: row (-1, 2, -1, -1) with sp
                                // = 2 adds to cntOverlappingCLS[2].
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 3 equal to tmp2's number and dataset 4 in sp, binned
                                // under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 3 equal to tmp2's number, binned by dataset 4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match with dataset 1 at -1, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            //-----
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 1 equal to tmp1's number with datasets 3 and 4 in sp,
                                // binned under sp; the FormatException case for a word in tmp1
                                // applies from here.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Dataset 4 elsewhere, binned by dataset 4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 3 differs and dataset 4 is in sp, binned by dataset 3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 3 and 4 differ. rdBtnSub2 checked bins by CLS_ds3,
                                // otherwise by CLS_ds4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned by dataset 3.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 3 at -1 and dataset 4 in sp, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 3 at -1, binned by dataset 4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 3 and 4 at -1, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 at -1 and dataset 4 equal to tmp3's number, binned
                                // under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 3 equal to tmp2's number and dataset 4 in sp, binned
                                // under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Both numbers match and dataset 4 is elsewhere, binned by dataset
                                // 4.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Both numbers match and dataset 4 is at -1, binned under sp.
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // All three numbers must match, binned under sp. With choices "3",
                                // "1", "4" and sp = 2, row (3, 2, 1, 4) adds to
                                // cntOverlappingCLS[2].
                                if (data[n].CLS_ds2 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds3 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }

                            //-------------------------------



                        }
                    }
                    // Base dataset 3: CLS_ds3 must equal sp, with cmbBxSub1 applying to CLS_ds1,
                    // cmbBxSub2 to CLS_ds2 and cmbBxSub3 to CLS_ds4. It runs independently of the
                    // base-1 and base-2 checks.
                    if (rdBtnBaseDS3.Checked)
                    {
                        for (int n = 0; n < data.Length - 1; n++)
                        {
                            string tmp1 = cmbBxSub1.Items[cmbBxSub1.SelectedIndex].ToString();
                            string tmp2 = cmbBxSub2.Items[cmbBxSub2.SelectedIndex].ToString();
                            string tmp3 = cmbBxSub3.Items[cmbBxSub3.SelectedIndex].ToString();
                            //sameSame
                            if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // All four in sp, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Datasets 1 and 2 in sp and dataset 4 elsewhere, binned by
                                // dataset 4: row (2, 2, 2, 6) adds to bin 6.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1; bin 0.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, which is the bin.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 2 differs and dataset 4 is in sp, binned by dataset 2:
                                // row (2, 5, 2, 2) adds to bin 5.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 2 and 4 differ. rdBtnSub2 checked bins by CLS_ds2,
                                // otherwise by CLS_ds4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned by dataset 2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 2 at -1 and dataset 4 in sp; bin 0.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 2 at -1, binned by dataset 4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 2 and 4 at -1; bin 0.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 2 at -1, binned under tmp3's number through CLS_ds4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 2 equal to tmp2's number, which is the bin, with dataset
                                // 4 in sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 2 equal to tmp2's number, binned by dataset 4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned under tmp2's number through CLS_ds2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match, binned under tmp2's number.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 1 differs with datasets 2 and 4 in sp, binned by dataset
                                // 1: row (6, 2, 2, 2) adds to bin 6.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Datasets 1 and 4 differ. rdBtnSub1 checked bins by CLS_ds1,
                                // otherwise by CLS_ds4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned by dataset 1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Datasets 1 and 2 differ. rdBtnSub1 checked bins by CLS_ds1,
                                // otherwise by CLS_ds2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // All three partners differ: rdBtnSub1 selects CLS_ds1, otherwise
                                // rdBtnSub2 selects CLS_ds2, otherwise CLS_ds4. Row (4, -1, 2, 5)
                                // goes to bin 4, bin 0 or bin 5.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (rdBtnSub2.Checked)
                                        {
                                            if (data[n].CLS_ds2 == -1)
                                            {
                                                cntOverlappingCLS[0]++;
                                            }
                                            else
                                                cntOverlappingCLS[data[n].CLS_ds2]++;
                                        }
                                        else
                                        {
                                            if (data[n].CLS_ds4 == -1)
                                            {
                                                cntOverlappingCLS[0]++;
                                            }
                                            else
                                                cntOverlappingCLS[data[n].CLS_ds4]++;

                                        }

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1. rdBtnSub1 checked bins by CLS_ds1, otherwise by
                                // CLS_ds2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number. rdBtnSub1 checked bins by
                                // CLS_ds1, otherwise by CLS_ds2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 2 at -1 and dataset 4 in sp, binned by dataset 1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 2 at -1. rdBtnSub1 checked bins by CLS_ds1, otherwise by
                                // CLS_ds4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 2 and 4 at -1, binned by dataset 1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 2 at -1 and dataset 4 equal to tmp3's number, binned by
                                // dataset 1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 2 equal to tmp2's number and dataset 4 in sp, binned by
                                // dataset 1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 2 equal to tmp2's number. rdBtnSub1 checked bins by
                                // CLS_ds1, otherwise by CLS_ds4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match, binned by dataset 1.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 1 at -1 with datasets 2 and 4 in sp, binned under sp
                                // through CLS_ds3.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Dataset 1 at -1 and dataset 4 elsewhere, binned by dataset 4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Datasets 1 and 4 at -1 with dataset 2 in sp, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 1 at -1, dataset 2 differing and dataset 4 in sp, binned
                                // by dataset 2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 2 and 4 differ. rdBtnSub2 checked bins by CLS_ds2,
                                // otherwise by CLS_ds4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned by dataset 2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Datasets 1 and 2 at -1 with dataset 4 in sp, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Datasets 1 and 2 at -1, binned by dataset 4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // All partners at -1, binned under sp: row (-1, -1, 2, -1) with sp
                                // = 2 adds to cntOverlappingCLS[2].
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 2 equal to tmp2's number and dataset 4 in sp, binned
                                // under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 2 equal to tmp2's number, binned by dataset 4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match with dataset 1 at -1, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            //-----
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 1 equal to tmp1's number with datasets 2 and 4 in sp,
                                // binned under sp; a word in tmp1 that matched nothing above
                                // throws FormatException here.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Dataset 4 elsewhere, binned by dataset 4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == sp && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 2 differs and dataset 4 is in sp, binned by dataset 2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 2 and 4 differ. rdBtnSub2 checked bins by CLS_ds2,
                                // otherwise by CLS_ds4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 != sp && data[n].CLS_ds4 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds4 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds4]++;

                                    }
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 4 at -1, binned by dataset 2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == -1)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 4 equal to tmp3's number, binned by dataset 2.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 != sp && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 2 at -1 and dataset 4 in sp, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 2 at -1, binned by dataset 4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 2 and 4 at -1, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 2 at -1 and dataset 4 equal to tmp3's number, binned
                                // under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == -1 && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 2 equal to tmp2's number and dataset 4 in sp, binned
                                // under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Both numbers match and dataset 4 is elsewhere, binned by dataset
                                // 4.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 != sp)
                                {
                                    if (data[n].CLS_ds4 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Both numbers match and dataset 4 is at -1, binned under sp.
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // All three numbers must match, binned under sp. With choices "1",
                                // "3", "4" and sp = 2, row (1, 3, 2, 4) adds to
                                // cntOverlappingCLS[2].
                                if (data[n].CLS_ds3 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds4 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }

                            //-------------------------------



                        }
                    }
                    // Base dataset 4: CLS_ds4 must equal sp, with cmbBxSub1 applying to CLS_ds1,
                    // cmbBxSub2 to CLS_ds2 and cmbBxSub3 to CLS_ds3. It is checked independently
                    // like the other base buttons in this four-dataset section.
                    if (rdBtnBaseDS4.Checked)
                    {
                        for (int n = 0; n < data.Length - 1; n++)
                        {
                            string tmp1 = cmbBxSub1.Items[cmbBxSub1.SelectedIndex].ToString();
                            string tmp2 = cmbBxSub2.Items[cmbBxSub2.SelectedIndex].ToString();
                            string tmp3 = cmbBxSub3.Items[cmbBxSub3.SelectedIndex].ToString();
                            //sameSame
                            if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // All four in sp, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Datasets 1 and 2 in sp and dataset 3 elsewhere, binned by
                                // dataset 3: row (2, 2, 6, 2) adds to bin 6.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 3 at -1; bin 0.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp3's number, which is the bin.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 2 differs and dataset 3 is in sp, binned by dataset 2:
                                // row (2, 5, 2, 2) adds to bin 5.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 2 and 3 differ. rdBtnSub2 checked bins by CLS_ds2,
                                // otherwise by CLS_ds3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 3 at -1, binned by dataset 2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == -1)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp3's number, binned by dataset 2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 2 at -1 and dataset 3 in sp; bin 0.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 2 at -1, binned by dataset 3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 2 and 3 at -1; bin 0.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[0]++;
                                }
                            }
                            else if (tmp1 == "Same" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 2 at -1, binned under tmp3's number through CLS_ds3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 2 equal to tmp2's number, which is the bin, with dataset
                                // 3 in sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 2 equal to tmp2's number, binned by dataset 3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 3 at -1, binned under tmp2's number through CLS_ds2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match, binned under tmp2's number.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 1 differs with datasets 2 and 3 in sp, binned by dataset
                                // 1: row (6, 2, 2, 2) adds to bin 6.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Datasets 1 and 3 differ. rdBtnSub1 checked bins by CLS_ds1,
                                // otherwise by CLS_ds3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 3 at -1, binned by dataset 1.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp3's number, binned by dataset 1.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Datasets 1 and 2 differ. rdBtnSub1 checked bins by CLS_ds1,
                                // otherwise by CLS_ds2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // All three partners differ: rdBtnSub1 selects CLS_ds1, otherwise
                                // rdBtnSub2 selects CLS_ds2, otherwise CLS_ds3. Row (4, -1, 5, 2)
                                // goes to bin 4, bin 0 or bin 5.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (rdBtnSub2.Checked)
                                        {
                                            if (data[n].CLS_ds2 == -1)
                                            {
                                                cntOverlappingCLS[0]++;
                                            }
                                            else
                                                cntOverlappingCLS[data[n].CLS_ds2]++;
                                        }
                                        else
                                        {
                                            if (data[n].CLS_ds3 == -1)
                                            {
                                                cntOverlappingCLS[0]++;
                                            }
                                            else
                                                cntOverlappingCLS[data[n].CLS_ds3]++;

                                        }

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 3 at -1. rdBtnSub1 checked bins by CLS_ds1, otherwise by
                                // CLS_ds2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == -1)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp3's number. rdBtnSub1 checked bins by
                                // CLS_ds1, otherwise by CLS_ds2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 2 at -1 and dataset 3 in sp, binned by dataset 1.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 2 at -1. rdBtnSub1 checked bins by CLS_ds1, otherwise by
                                // CLS_ds3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 2 and 3 at -1, binned by dataset 1.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 2 at -1 and dataset 3 equal to tmp3's number, binned by
                                // dataset 1.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 2 equal to tmp2's number and dataset 3 in sp, binned by
                                // dataset 1.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == sp)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 2 equal to tmp2's number. rdBtnSub1 checked bins by
                                // CLS_ds1, otherwise by CLS_ds3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 != sp)
                                {
                                    if (rdBtnSub1.Checked)
                                    {
                                        if (data[n].CLS_ds1 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds1]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 3 at -1, binned by dataset 1.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == -1)
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            else if (tmp1 == "Not same" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match, binned by dataset 1.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 != sp && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds1 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds1]++;
                                }
                            }
                            //-----
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 1 at -1 with datasets 2 and 3 in sp, binned under sp
                                // through CLS_ds4.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Dataset 1 at -1 and dataset 3 elsewhere, binned by dataset 3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == sp && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Datasets 1 and 3 at -1 with dataset 2 in sp, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp3's number, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 1 at -1, dataset 2 differing and dataset 3 in sp, binned
                                // by dataset 2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 2 and 3 differ. rdBtnSub2 checked bins by CLS_ds2,
                                // otherwise by CLS_ds3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 != sp && data[n].CLS_ds3 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 3 at -1, binned by dataset 2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == -1)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp3's number, binned by dataset 2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Datasets 1 and 2 at -1 with dataset 3 in sp, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Datasets 1 and 2 at -1, binned by dataset 3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // All partners at -1, binned under sp: row (-1, -1, -1, 2) with sp
                                // = 2 adds to cntOverlappingCLS[2].
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp3's number, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 2 equal to tmp2's number and dataset 3 in sp, binned
                                // under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Dataset 2 equal to tmp2's number, binned by dataset 3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Dataset 3 at -1, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (tmp1 == "Not seen" && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Both numbers must match with dataset 1 at -1, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == -1 && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            //-----
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Same")
                            {
                                // Dataset 1 equal to tmp1's number with datasets 2 and 3 in sp,
                                // binned under sp; a word in tmp1 that matched nothing above
                                // throws FormatException here.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Not same")
                            {
                                // Dataset 3 elsewhere, binned by dataset 3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == sp && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && tmp3 == "Not seen")
                            {
                                // Dataset 3 at -1, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp3's number, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == sp && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Same")
                            {
                                // Dataset 2 differs and dataset 3 is in sp, binned by dataset 2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == sp)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Not same")
                            {
                                // Datasets 2 and 3 differ. rdBtnSub2 checked bins by CLS_ds2,
                                // otherwise by CLS_ds3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 != sp && data[n].CLS_ds3 != sp)
                                {
                                    if (rdBtnSub2.Checked)
                                    {
                                        if (data[n].CLS_ds2 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds2]++;
                                    }
                                    else
                                    {
                                        if (data[n].CLS_ds3 == -1)
                                        {
                                            cntOverlappingCLS[0]++;
                                        }
                                        else
                                            cntOverlappingCLS[data[n].CLS_ds3]++;

                                    }
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && tmp3 == "Not seen")
                            {
                                // Dataset 3 at -1, binned by dataset 2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == -1)
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not same" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 3 equal to tmp3's number, binned by dataset 2.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 != sp && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    if (data[n].CLS_ds2 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds2]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Same")
                            {
                                // Dataset 2 at -1 and dataset 3 in sp, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Not same")
                            {
                                // Dataset 2 at -1, binned by dataset 3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && tmp3 == "Not seen")
                            {
                                // Datasets 2 and 3 at -1, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && tmp2 == "Not seen" && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // Dataset 2 at -1 and dataset 3 equal to tmp3's number, binned
                                // under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == -1 && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Same")
                            {
                                // Dataset 2 equal to tmp2's number and dataset 3 in sp, binned
                                // under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == sp)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not same")
                            {
                                // Both numbers match and dataset 3 is elsewhere, binned by dataset
                                // 3.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 != sp)
                                {
                                    if (data[n].CLS_ds3 == -1)
                                    {
                                        cntOverlappingCLS[0]++;
                                    }
                                    else
                                        cntOverlappingCLS[data[n].CLS_ds3]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && tmp3 == "Not seen")
                            {
                                // Both numbers match and dataset 3 is at -1, binned under sp.
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == -1)
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }
                            else if (int.Parse(tmp1) > 0 && int.Parse(tmp1) <= clusterNum && int.Parse(tmp2) > 0 && int.Parse(tmp2) <= clusterNum && int.Parse(tmp3) > 0 && int.Parse(tmp3) <= clusterNum)
                            {
                                // All three numbers must match, binned under sp. With choices "1",
                                // "3", "4" and sp = 2, row (1, 3, 4, 2) adds to
                                // cntOverlappingCLS[2].
                                if (data[n].CLS_ds4 == sp && data[n].CLS_ds1 == int.Parse(tmp1) && data[n].CLS_ds2 == int.Parse(tmp2) && data[n].CLS_ds3 == int.Parse(tmp3))
                                {
                                    cntOverlappingCLS[data[n].CLS_ds4]++;
                                }
                            }

                            //-------------------------------



                        }
                    }
                }
                    



                ////---------------------------------------------------

                //-------color
                int sum = cntOverlappingCLS[0];
                // sum starts from bin 0, which has no legend entry, and this loop adds bins
                // 1..clusterNum, so sum ends as the total of counted rows. Legend entries are
                // looked up by name, for example pnlClsColor3 and lblClsColor3 for cluster 3, so
                // the form needs one such pair per cluster id.
                for (int i = 1; i < clusterNum + 1; i++)
                {
                    sum += cntOverlappingCLS[i];
                    // Clusters with no counted rows have their legend panel and label hidden and
                    // the rest are shown, so the legend lists only clusters that appear in the
                    // bullseye. The casts throw InvalidCastException if a control found under that
                    // name has another type.
                    if (cntOverlappingCLS[i] == 0)
                    {
                        ((Panel)FindControl(this,"pnlClsColor" + i.ToString())).Visible = false;
                        ((Label)FindControl(this, "lblClsColor" + i.ToString())).Visible = false;
                    }
                    else
                    {
                        ((Panel)FindControl(this, "pnlClsColor" + i.ToString())).Visible = true;
                        ((Label)FindControl(this, "lblClsColor" + i.ToString())).Visible = true;
                    }

                }


                // Both tick labels show the same total, for example "- 37" for 37 counted rows.
                lblTicY1.Text = "- " + sum.ToString();
                lblTicY2.Text = "- " + sum.ToString();
                // ss collects one count per line, starting at bin 0, for the clipboard.
                string ss = "";
                // tmpSum adds the same bins as sum, so after the loop the two are equal; the
                // drawing code uses tmpSum as its total.
                int tmpSum = 0;
                for (int i = 0; i < clusterNum + 1; i++)
                {
                    tmpSum += cntOverlappingCLS[i];
                    // With bins 0..2 holding 2, 3 and 5, ss becomes "2\n3\n5\n".
                    ss += cntOverlappingCLS[i].ToString() + "\n";
                }
                // Each run replaces the clipboard contents with these counts. Clipboard.SetText
                // rejects an empty string, but ss holds at least one line whenever clusterNum is
                // zero or more.
                Clipboard.SetText(ss);
                //-----------------------
                
                using (Bitmap bm = new Bitmap(picBoxBullsEye.Width, picBoxBullsEye.Height, PixelFormat.Format24bppRgb))
                {
                    // The bitmap matches picBoxBullsEye's current size in 24-bit RGB with no
                    // alpha, and the white fill below becomes its whole background.
                    using (Graphics gr = Graphics.FromImage(bm))
                    {
                        // HighQuality smoothing antialiases the ellipse edges so the ring borders
                        // do not look stepped.
                        gr.SmoothingMode = SmoothingMode.HighQuality;

                        // This brush is replaced for every ring after the previous one is
                        // disposed; the last one is disposed after the outline is drawn.
                        Brush brush = new SolidBrush(Color.White);
                        int imgSize = bm.Width;
                        int imgSizeY = bm.Height;
                        // Only the width sets the circle size: the bullseye spans 0..width-1 in
                        // both directions. A box taller than wide leaves a white strip below, and
                        // a shorter one clips the circle. The -1 keeps the right and bottom edges
                        // of the outline inside the bitmap.
                        int bullseyeSize = imgSize - 1;

                        // White background over the whole bitmap, height included, before any ring
                        // is drawn.
                        gr.FillRectangle(brush, new Rectangle(0, 0, imgSize, imgSizeY));


                        // tmpNum is the count of rows not yet covered, starting at the total and
                        // shrinking as each outer ring is painted.
                        int tmpNum = tmpSum;

                        // With no counted rows only a black outline circle is drawn, which also
                        // keeps the ring loop from dividing by zero.
                        if (tmpSum == 0)
                            gr.DrawEllipse(Pens.Black, new Rectangle(0, 0, bullseyeSize, bullseyeSize));
                        else
                        {
                            // Rings are painted from the highest cluster id down to bin 0. Each is
                            // a filled circle centred in the square and no larger than the one
                            // before, so it covers the middle of the earlier circle, and what
                            // stays visible of circle i is a ring whose width tracks
                            // cntOverlappingCLS[i]. Counts 2, 3, 5 for bins 0..2 (total 10) with
                            // bullseyeSize 99 give diameters 99, 49 and 19 at offsets 0, 25 and
                            // 40.
                            for (int i = clusterNum; i >= 0; i--)
                            {
                                brush.Dispose();
                                // idToColor supplies the fill for each id, including id 0 for the
                                // centre bin of rows filed under -1.
                                brush = new SolidBrush(idToColor(i));
                                // The cast to double stops integer division from truncating the
                                // fraction to 0. The result is then truncated to whole pixels: 5 /
                                // 10 * 99 = 49.5 becomes 49.
                                int diameter = (int)((double)tmpNum / tmpSum * bullseyeSize);
                                // Offset that centres the circle, using integer division: (99 -
                                // 49) / 2 = 25 in the example above.
                                int apto = (bullseyeSize - diameter) / 2;
                                gr.FillEllipse(brush, new Rectangle(apto, apto, diameter, diameter));
                                // An empty bin leaves tmpNum unchanged, so the next circle has the
                                // same diameter, and the empty bin's ring has zero width and does
                                // not show.
                                tmpNum -= cntOverlappingCLS[i];
                            }
                        }

                        // A square outline at the same bounds as the circle is drawn last, over
                        // the rings.
                        gr.DrawRectangle(Pens.Black, new Rectangle(0, 0, bullseyeSize, bullseyeSize));
                        // Disposes the last ring brush, or the white background brush when the
                        // empty-circle path was taken.
                        brush.Dispose();

                        // Clone hands the PictureBox its own copy, because bm is disposed when the
                        // enclosing using block ends. Assigning bm directly would leave the
                        // PictureBox holding a disposed bitmap. The previous image is disposed once
                        // it is replaced.
                        Image oldImage = picBoxBullsEye.Image;
                        picBoxBullsEye.Image = (Bitmap)bm.Clone();
                        if (oldImage != null) oldImage.Dispose();
                    }
                }
                // Clearing the flag makes the next call read the sender's Tag again unless a
                // caller sets the flag first. It is cleared only on this multi-dataset path; the
                // one-dataset branch leaves it as it was.
                sentFromRdBtn = false;

            }
        }
        


    }
}
