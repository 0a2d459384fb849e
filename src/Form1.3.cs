/*
 * Builds and drives part of the main window. At load it lays out one clickable thumbnail per
 * cluster. Later handlers keep the three comparison settings and their radio buttons in step,
 * reopen a Y-axis dialog, search the loaded rows for a gene name and hide the result panel. Every
 * redraw goes through picBox_Click or loadSuperDataSetFile_Click, with sentFromRdBtn or
 * sentFromChangeYAxis set just before the call. A prevSelectedCluster of -1 means no cluster has
 * been picked yet, and the handlers skip the redraw then, while dataLoaded gates both the search
 * and the Y-axis reload.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RDotNet;

namespace RebuildSuperDataSet
{
    public partial class Form1 : Form
    {
        private void Form1_Load(object sender, EventArgs e)
        {
            // Every thumbnail is 92 by 148 pixels. One bitmap of that size is redrawn for each
            // cluster and then cloned, so each picture box owns its own image while the drawing
            // surface is reused.
            int imgWidth = 92;
            int imgHeight = 148;

            //create original small picture
            using (Bitmap bmp = new Bitmap(imgWidth, imgHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            {
                using (Graphics bmpG = Graphics.FromImage(bmp))
                {
                    Brush bgBrush = new SolidBrush(Color.White);
                    Pen rectPen = new Pen(Color.Black);
                    // The bull's-eye box gets a blank white image with a one-pixel black border,
                    // sized to the control.
                    using (Bitmap bullsEye = new Bitmap(picBoxBullsEye.Width, picBoxBullsEye.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                    {
                        using (Graphics beG = Graphics.FromImage(bullsEye))
                        {
                            // Width - 1 and Height - 1 keep the right and bottom border lines
                            // inside the bitmap, because DrawRectangle draws one pixel past the
                            // rectangle's width and height.
                            Rectangle rect = new Rectangle(0, 0, bullsEye.Width - 1, bullsEye.Height - 1);
                            beG.FillRectangle(bgBrush, rect);
                            beG.DrawRectangle(rectPen, rect);
                            // The clone is needed because bullsEye is disposed when its using
                            // block ends, while the picture box keeps showing the copy.
                            picBoxBullsEye.Image = (Bitmap)bullsEye.Clone();
                        }
                    }

                    Font idFont = new Font("Microsoft Sans Serif", 7.5f, FontStyle.Bold);
                    Brush idBrush = new SolidBrush(Color.Black);
                    PointF idPoint = new PointF(1f, 1f);

                    Rectangle r = new Rectangle(0, 0, imgWidth - 1, imgHeight - 1);

                    // Cluster ids run from 1 to clusterNum inclusive, and with a clusterNum of
                    // zero no boxes are created.
                    for (int id = 1; id < clusterNum + 1; id++)
                    {
                        PictureBox picBox = new PictureBox();
                        picBox.Name = "pictureBox" + id.ToString();
                        picBox.Width = imgWidth;
                        picBox.Height = imgHeight;
                        // Tag carries the cluster id as text, the same number drawn in the box's
                        // top-left corner.
                        picBox.Tag = id.ToString();
                        // Boxes fill a grid five wide with a 6-pixel gap, starting at (40, 38).
                        // For id 7 the row is (7-1)/5 = 1 and the column is (7-1)%5 = 1, so Top =
                        // 1*154 + 38 = 192 and Left = 1*98 + 40 = 138.
                        picBox.Top = ((id - 1) / 5) * (imgHeight + 6) + 38;
                        picBox.Left = ((id - 1) % 5) * (imgWidth + 6) + 40;
                        // The shared bitmap is wiped to white and given its border again before
                        // each number is drawn, otherwise the previous id would show under the new
                        // one.
                        bmpG.FillRectangle(bgBrush, r);
                        bmpG.DrawRectangle(rectPen, r);
                        bmpG.DrawString(id.ToString(), idFont, idBrush, idPoint);
                        picBox.Image = (Bitmap)bmp.Clone();
                        // Every box uses the same click handler, and the settings handlers below
                        // also call that handler to redraw.
                        picBox.Click += new EventHandler(picBox_Click);
                        this.Controls.Add(picBox);
                    }
                    // These drawing objects are freed by hand once the loop has drawn the last
                    // box.
                    bgBrush.Dispose();
                    rectPen.Dispose();
                    idFont.Dispose();
                    idBrush.Dispose();
                }
            }
        }

        private void cmbBxSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Until a cluster has been picked, changing a comparison setting only needs to wait
            // for the first selection. Nothing is redrawn here, nor while a redraw refills the
            // boxes one at a time and one of them has no selection yet.
            if (prevSelectedCluster == -1 || cmbBxSub1.SelectedIndex == -1 || cmbBxSub2.SelectedIndex == -1 || cmbBxSub3.SelectedIndex == -1)
                return;

            int avaiCount = 0;
            if (cmbBxSub1.Text == "Not same")
                avaiCount++;
            if (cmbBxSub2.Text == "Not same")
                avaiCount++;
            if (cmbBxSub3.Text == "Not same")
                avaiCount++;

            // Each of the three branches applies one rule to its own combo box. Its radio button
            // is enabled and checked only when the box reads "Not same". Otherwise the check moves
            // to the first other box, in order 1, 2, 3, that reads "Not same", and if none does,
            // the other two radio buttons are cleared and disabled. For example, if Sub1 changes
            // away from "Not same" while Sub2 and Sub3 both read "Not same", rdBtnSub2 ends up
            // checked and rdBtnSub3 cleared.
            if (sender == cmbBxSub1)
            {
                // The radio handlers are detached while the checks are set, so these assignments
                // do not run rdBtn_CheckedChanged and start a redraw before the settings agree.
                // They are attached again at the end of the branch.
                rdBtnSub1.CheckedChanged -= rdBtn_CheckedChanged;
                rdBtnSub2.CheckedChanged -= rdBtn_CheckedChanged;
                rdBtnSub3.CheckedChanged -= rdBtn_CheckedChanged;

                if (cmbBxSub1.Text != "Not same")
                {
                    rdBtnSub1.Checked = false;
                    rdBtnSub1.Enabled = false;
                    if (cmbBxSub2.Text == "Not same")
                    {
                        rdBtnSub2.Checked = true;
                        rdBtnSub3.Checked = false;
                    }
                    else if (cmbBxSub3.Text == "Not same")
                        rdBtnSub3.Checked = true;
                    else
                    {
                        rdBtnSub2.Checked = false;
                        rdBtnSub3.Checked = false;
                        rdBtnSub2.Enabled = false;
                        rdBtnSub3.Enabled = false;
                    }
                }
                else
                {
                    rdBtnSub1.Enabled = true;
                    rdBtnSub1.Checked = true;
                    rdBtnSub2.Checked = false;
                    rdBtnSub3.Checked = false;
                }
                rdBtnSub1.CheckedChanged += rdBtn_CheckedChanged;
                rdBtnSub2.CheckedChanged += rdBtn_CheckedChanged;
                rdBtnSub3.CheckedChanged += rdBtn_CheckedChanged;
            }
            // This follows the same rule as the first branch, with cmbBxSub2 and its radio button
            // in the leading role.
            if (sender == cmbBxSub2)
            {
                rdBtnSub1.CheckedChanged -= rdBtn_CheckedChanged;
                rdBtnSub2.CheckedChanged -= rdBtn_CheckedChanged;
                rdBtnSub3.CheckedChanged -= rdBtn_CheckedChanged;

                if (cmbBxSub2.Text != "Not same")
                {
                    rdBtnSub2.Checked = false;
                    rdBtnSub2.Enabled = false;
                    if (cmbBxSub1.Text == "Not same")
                    {
                        rdBtnSub1.Checked = true;
                        rdBtnSub3.Checked = false;
                    }
                    else if (cmbBxSub3.Text == "Not same")
                        rdBtnSub3.Checked = true;
                    else
                    {
                        rdBtnSub1.Checked = false;
                        rdBtnSub3.Checked = false;
                        rdBtnSub1.Enabled = false;
                        rdBtnSub3.Enabled = false;
                    }
                }
                else
                {
                    rdBtnSub2.Enabled = true;
                    rdBtnSub2.Checked = true;
                    rdBtnSub1.Checked = false;
                    rdBtnSub3.Checked = false;
                }
                rdBtnSub1.CheckedChanged += rdBtn_CheckedChanged;
                rdBtnSub2.CheckedChanged += rdBtn_CheckedChanged;
                rdBtnSub3.CheckedChanged += rdBtn_CheckedChanged;
            }
            // This follows the same rule again, with cmbBxSub3 and its radio button in the leading
            // role.
            if (sender == cmbBxSub3)
            {
                rdBtnSub1.CheckedChanged -= rdBtn_CheckedChanged;
                rdBtnSub2.CheckedChanged -= rdBtn_CheckedChanged;
                rdBtnSub3.CheckedChanged -= rdBtn_CheckedChanged;
                if (cmbBxSub3.Text != "Not same")
                {
                    rdBtnSub3.Checked = false;
                    rdBtnSub3.Enabled = false;
                    if (cmbBxSub1.Text == "Not same")
                    {
                        rdBtnSub1.Checked = true;
                        rdBtnSub2.Checked = false;
                    }
                    else if (cmbBxSub2.Text == "Not same")
                        rdBtnSub2.Checked = true;
                    else
                    {
                        rdBtnSub1.Checked = false;
                        rdBtnSub2.Checked = false;
                        rdBtnSub1.Enabled = false;
                        rdBtnSub2.Enabled = false;
                    }
                }
                else
                {
                    rdBtnSub3.Enabled = true;
                    rdBtnSub3.Checked = true;
                    rdBtnSub1.Checked = false;
                    rdBtnSub2.Checked = false;
                }
                rdBtnSub1.CheckedChanged += rdBtn_CheckedChanged;
                rdBtnSub2.CheckedChanged += rdBtn_CheckedChanged;
                rdBtnSub3.CheckedChanged += rdBtn_CheckedChanged;
            }

            // sentFromRdBtn is raised before picBox_Click runs, and that handler receives the
            // combo box rather than a picture box as its sender.
            sentFromRdBtn = true;
            picBox_Click(sender, e);
        }

        private void rdBtn_CheckedChanged(object sender, EventArgs e)
        {
            // The three comparison radio buttons are kept mutually exclusive by hand: all are
            // cleared, then only the sender is checked. The handler is detached meanwhile so these
            // assignments do not re-enter this method.
            if(sender == rdBtnSub1 || sender == rdBtnSub2 || sender == rdBtnSub3)
            {
                rdBtnSub1.CheckedChanged -= rdBtn_CheckedChanged;
                rdBtnSub2.CheckedChanged -= rdBtn_CheckedChanged;
                rdBtnSub3.CheckedChanged -= rdBtn_CheckedChanged;
                rdBtnSub1.Checked = false;
                rdBtnSub2.Checked = false;
                rdBtnSub3.Checked = false;
                ((RadioButton)sender).Checked = true;
                rdBtnSub1.CheckedChanged += rdBtn_CheckedChanged;
                rdBtnSub2.CheckedChanged += rdBtn_CheckedChanged;
                rdBtnSub3.CheckedChanged += rdBtn_CheckedChanged;
            }

            // Choosing a base dataset relabels the three comparison group boxes with the remaining
            // datasets in ascending order, so base DS3 leaves DS1, DS2 and DS4.
            if(sender == rdBtnBaseDS1)
            {
                grpBxSub1.Text = "DS2";
                grpBxSub2.Text = "DS3";
                grpBxSub3.Text = "DS4";
            }
            if(sender == rdBtnBaseDS2)
            {
                grpBxSub1.Text = "DS1";
                grpBxSub2.Text = "DS3";
                grpBxSub3.Text = "DS4";
            }
            if(sender == rdBtnBaseDS3)
            {
                grpBxSub1.Text = "DS1";
                grpBxSub2.Text = "DS2";
                grpBxSub3.Text = "DS4";
            }
            if(sender == rdBtnBaseDS4)
            {
                grpBxSub1.Text = "DS1";
                grpBxSub2.Text = "DS2";
                grpBxSub3.Text = "DS3";
            }

            // Before any cluster has been picked only the labels change. After that, the same
            // redraw path as the combo boxes is taken.
            if (prevSelectedCluster == -1)
                return;
            sentFromRdBtn = true;
            picBox_Click(sender, e);
        }

        private void menuSetGrphYAxis_Click(object sender, EventArgs e)
        {
            // The dialog is filled with the current settings, and on Cancel nothing changes.
            // NumericUpDown.Value throws ArgumentOutOfRangeException if grphYMin or grphYMax lies
            // outside the Minimum and Maximum of the dialog's controls.
            using (Form2 setYAxis = new Form2())
            {
                setYAxis.checkBox1.Checked = useAutoScale;
                setYAxis.numUpDwnMin.Value = grphYMin;
                setYAxis.numUpDwnMax.Value = grphYMax;
                if (setYAxis.ShowDialog() == DialogResult.OK)
                {
                    useAutoScale = setYAxis.checkBox1.Checked;
                    // With auto scale on, the manual limits are left as they were, so the dialog
                    // shows the last manual range the next time it opens.
                    if (!useAutoScale)
                    {
                        grphYMin = setYAxis.numUpDwnMin.Value;
                        grphYMax = setYAxis.numUpDwnMax.Value;
                    }
                    // Once data is loaded, the load handler runs again with sentFromChangeYAxis
                    // raised so the graphs pick up the new axis. Without data there is nothing to
                    // redraw.
                    if (dataLoaded)
                    {
                        sentFromChangeYAxis = true;
                        loadSuperDataSetFile_Click(sender, e);
                    }
                }
            }
        }

        private void menuSearchProtein_Click(object sender, EventArgs e)
        {
            // Searching needs the rows in data, so the menu does nothing before a file has been
            // loaded.
            if (!dataLoaded)
                return;

            using (Form3 prompt = new Form3())
            {
                if (prompt.ShowDialog() != DialogResult.OK)
                    return;
                // Cancel or an empty entry leaves searchingGene and the status label unchanged.
                if (prompt.textBox1.Text == "")
                    return;

                searchingGene = prompt.textBox1.Text;
            }

            //search in genes
            string[] result = { "", "", "", "" };
            bool found = false;
            // The exact search ignores case and scans data[0] through data[data.Length - 2]. It
            // stops at the first match, so a repeated gene name reports only its first row.
            for (int i = 0; i < data.Length - 1; i++)
            {
                if (String.Compare(data[i].GENE, searchingGene, true) == 0)
                {
                    bool first = true;
                    if (data[i].CLS_ds1 != -1)
                    {
                        result[0] = "DS-1[cluster " + data[i].CLS_ds1.ToString() + "]";
                        first = false;
                    }
                    if (data[i].CLS_ds2 != -1)
                    {
                        if (first)
                            result[1] = "DS-2[cluster " + data[i].CLS_ds2.ToString() + "]";
                        else
                            result[1] = ", DS-2[cluster " + data[i].CLS_ds2.ToString() + "]";
                        first = false;
                    }
                    if (data[i].CLS_ds3 != -1)
                    {
                        if (first)
                            result[2] = "DS-3[cluster " + data[i].CLS_ds3.ToString() + "]";
                        else
                            result[2] = ", DS-3[cluster " + data[i].CLS_ds3.ToString() + "]";
                        first = false;
                    }
                    if (data[i].CLS_ds4 != -1)
                    {
                        if (first)
                            result[3] = "DS-4[cluster " + data[i].CLS_ds4.ToString() + "]";
                        else
                            result[3] = ", DS-4[cluster " + data[i].CLS_ds4.ToString() + "]";
                    }
                    found = true;
                    break;
                }
            }

            if (found == false)
            {
                stsLblSearchingGene.Text = searchingGene + " was not found";
                string similarProtein = "";
                bool similarProtFound = true;
                //find similar genes
                for (int i = 0; i < data.Length - 1; i++)
                {
                    // result is reset for each row so that fragments from an earlier match do not
                    // carry into the next line.
                    result = new string[4] { "", "", "", "" };
                    // Both sides are lowercased, so a search for "abc" matches a gene named
                    // "xABCy".
                    if(data[i].GENE.ToLower().Contains(searchingGene.ToLower()))
                    {
                        // first means "no dataset written yet" within this row, so it decides
                        // whether to add a comma.
                        bool first = true;
                        if (data[i].CLS_ds1 != -1)
                        {
                            result[0] = "DS-1[cluster " + data[i].CLS_ds1.ToString() + "]";
                            first = false;
                        }
                        if (data[i].CLS_ds2 != -1)
                        {
                            if (first)
                                result[1] = "DS-2[cluster " + data[i].CLS_ds2.ToString() + "]";
                            else
                                result[1] = ", DS-2[cluster " + data[i].CLS_ds2.ToString() + "]";
                            first = false;
                        }
                        if (data[i].CLS_ds3 != -1)
                        {
                            if (first)
                                result[2] = "DS-3[cluster " + data[i].CLS_ds3.ToString() + "]";
                            else
                                result[2] = ", DS-3[cluster " + data[i].CLS_ds3.ToString() + "]";
                            first = false;
                        }
                        if (data[i].CLS_ds4 != -1)
                        {
                            if (first)
                                result[3] = "DS-4[cluster " + data[i].CLS_ds4.ToString() + "]";
                            else
                                result[3] = ", DS-4[cluster " + data[i].CLS_ds4.ToString() + "]";
                        }
                        // Each similar row adds one line to the list, built the same way as the
                        // exact-match sentence.
                        similarProtein = similarProtein + data[i].GENE + " was found in " + result[0] + result[1] + result[2] + result[3] + "\r\n";
                        // similarProtFound stays true only while no similar name was found, and
                        // that decides which message box appears.
                        similarProtFound = false;
                    }
                }
                // The clipboard is written only when something similar was found.
                // Clipboard.SetText needs an STA thread, and the UI thread satisfies that.
                if (!similarProtFound)
                    System.Windows.Forms.Clipboard.SetText("Protein search of " + searchingGene +
                    "\r\nExact same gene was not found.\r\nBut names similar to " + searchingGene + " were found:\r\n\r\n"
                    + similarProtein);
                if (similarProtFound)
                    MessageBox.Show(searchingGene + " and any protein with similar name was not found", "Protein searching for " + searchingGene);
                else
                    MessageBox.Show("Exact same gene was not found.\r\nBut names similar to " + searchingGene + " were found:\r\n\r\n"
                    + similarProtein + "\r\n\r\n(This list has been copied to clipboard.)", "Protein search for " + searchingGene);
            }
            else
            {
                // On an exact match the status label and the message box show the same sentence.
                stsLblSearchingGene.Text = searchingGene + " was found in " + result[0] + result[1] + result[2] + result[3];
                MessageBox.Show(searchingGene + " was found in " + result[0] + result[1] + result[2] + result[3],
                    "Protein search for " + searchingGene);
            }
            // The status label is made visible on both paths, after either a found or a not-found
            // message.
            stsLblSearchingGene.Visible = true;
        }

        private void btnResultClose_Click(object sender, EventArgs e)
        {
            // Closing the result view hides the result panel together with the menu items that act
            // on its list.
            menuSaveList.Visible = false;
            menuData.Visible = false;
            pnlResultData.Visible = false;
            menuCopyList.Visible = false;
        }
    }
}
