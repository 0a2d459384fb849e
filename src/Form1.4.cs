/*
 * Exports the grid's protein list together with the loaded dataset settings, either as a CSV block
 * appended to a chosen file or as tab-separated text on the clipboard. Each export builds the same
 * sections in the same order: dataset information, then selecting options read from the base radio
 * buttons and the sub combo boxes, then one line per grid row. The append handler works as a small
 * state machine over three menu items. Start picks the file and writes a full block, Add writes
 * further option and list blocks to the same file through the shared appendFileName, and Stop
 * makes Start available again. Two further handlers close the form and open a separate window.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RDotNet;

namespace RebuildSuperDataSet {
    public partial class Form1 : Form {
        /// <summary>
        /// Asks for a target file, then writes one complete block of dataset information, selecting
        /// options and grid rows; cancelling the dialog returns before any file is opened.
        /// </summary>
        private void menuSaveProteinList_Click(object sender, EventArgs e) {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "CSV file(*.csv)|*.csv";
            // ChangeExtension with null strips the extension, so a super dataset file named
            // set.txt suggests set-protein_list.csv in the same folder.
            saveFileDialog1.FileName = Path.ChangeExtension(this.superDSFile, null) + "-protein_list.csv";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            // The file is opened for append, so choosing an existing file adds a new block after
            // its contents instead of replacing them. UTF-8 keeps non-ASCII memo and description
            // text.
            using (StreamWriter sw = new StreamWriter(saveFileDialog1.FileName, true, System.Text.Encoding.UTF8)) {
                    //Output dataset informations
                    sw.WriteLine("-----------------------------------------");
                    // Each section opens with a dashed rule and a bracketed title and is followed
                    // by two blank lines, so the sections stay apart when the file is read as CSV.
                    sw.WriteLine("[ DATASET INFORMATIONS ]");
                    sw.WriteLine("SuperDS file," + this.superDSFile);
                    sw.WriteLine("Number of Datasets," + this.datasetNum.ToString());
                    sw.WriteLine("Number of Clusters," + this.clusterNum.ToString());
                    sw.WriteLine("Number of Time points," + this.TMT_Number.ToString());
                    // Dataset-1 is always written, and each further memo line appears only once
                    // datasetNum reaches it: datasetNum 3 writes Dataset-1 to Dataset-3, and any
                    // value above 4 still stops at four lines.
                    sw.WriteLine("Dataset-1," + this.txtBxMemoDS1.Text);
                    if (datasetNum > 1) sw.WriteLine("Dataset-2," + this.txtBxMemoDS2.Text);
                    if (datasetNum > 2) sw.WriteLine("Dataset-3," + this.txtBxMemoDS3.Text);
                    if (datasetNum > 3) sw.WriteLine("Dataset-4," + this.txtBxMemoDS4.Text);
                    sw.WriteLine();
                    sw.WriteLine();
                    sw.WriteLine("-----------------------------------------");
                    sw.WriteLine("[ SELECTING OPTIONS ]");
                    int i;
                    // The first checked radio button wins; if none of the first three is checked,
                    // the base is reported as 4, which includes the case where no button is
                    // checked at all.
                    if (this.rdBtnBaseDS1.Checked) i = 1; else if (this.rdBtnBaseDS2.Checked) i = 2; else if (this.rdBtnBaseDS3.Checked) i = 3; else i = 4;
                    // With the second radio button checked and firstCluster 7, this line reads
                    // Base-DS,Dataset-2,Cluster7.
                    sw.WriteLine("Base-DS,Dataset-" + i.ToString() + ",Cluster" + firstCluster.ToString());
                    string txt;
                    // Condition k is written only when datasetNum exceeds k, so a run with two
                    // datasets lists only condition1 and a run with one dataset lists none.
                    if (this.datasetNum > 1) {
                        txt = this.cmbBxSub1.Text;
                        // The three fixed choices are written as they are; any other combo text is
                        // taken as a cluster number and prefixed, so 5 becomes Cluster5.
                        if (txt == "Same" || txt == "Not same" || txt == "Not seen") sw.WriteLine("Selecting condition1," + txt);
                        else sw.WriteLine("Selecting condition1,Cluster" + txt);
                    }
                    if (this.datasetNum > 2) {
                        txt = this.cmbBxSub2.Text;
                        if (txt == "Same" || txt == "Not same" || txt == "Not seen") sw.WriteLine("Selecting condition2," + txt);
                        else sw.WriteLine("Selecting condition2,Cluster" + txt);
                    }
                    if (this.datasetNum > 3) {
                        txt = this.cmbBxSub3.Text;
                        if (txt == "Same" || txt == "Not same" || txt == "Not seen") sw.WriteLine("Selecting condition3," + txt);
                        else sw.WriteLine("Selecting condition3,Cluster" + txt);
                    }
                    sw.WriteLine();
                    sw.WriteLine();
                    sw.WriteLine("-----------------------------------------");
                    sw.WriteLine("[ PROTEIN LIST ]");
                    // The loop adds TMT1 to TMT(n-1), each with a trailing comma, and the last
                    // name is added without one; TMT_Number 3 gives
                    // No,Gene_ID,Cluster,Description,TMT1,TMT2,TMT3. The base index in i has
                    // already been written, so i is free to reuse as the counter.
                    txt = "No,Gene_ID,Cluster,Description,";
                    for (i = 1; i < this.TMT_Number; i++) txt = txt + "TMT" + i.ToString() + ",";
                    txt = txt + "TMT" + this.TMT_Number.ToString();
                    sw.WriteLine(txt);

                    // Grid columns are read by position to match the header: 0 number, 1 Gene_ID,
                    // 2 cluster, 3 description, then 4 to 3+TMT_Number for the time-point values.
                    for (int cRow = 0; cRow < dataGridView1.Rows.Count; cRow++) {
                        // Every cell is read with Value.ToString(), so an empty cell throws; the
                        // using block still closes the writer, with the rows written so far.
                        txt = dataGridView1[0, cRow].Value.ToString() + ',';
                        // Gene_ID and Description are wrapped in double quotes so commas inside
                        // them stay in one CSV field; a double quote inside the description is
                        // doubled.
                        txt += ("\"" + dataGridView1[1, cRow].Value.ToString() + "\",");
                        // The cluster value is written unquoted, as are the time-point values
                        // below.
                        txt = txt + dataGridView1[2, cRow].Value.ToString() + ',';
                        txt += ("\"" + dataGridView1[3, cRow].Value.ToString().Replace("\"", "\"\"") + "\",");
                        // Because j starts at 1, the first time-point value comes from column 4,
                        // directly after the description.
                        for (int j = 1; j < this.TMT_Number; j++) txt = txt + dataGridView1[3 + j, cRow].Value.ToString() + ',';
                        // The last value is concatenated as an object without ToString, so a null
                        // here gives an empty field instead of an exception.
                        txt = txt + dataGridView1[3 + this.TMT_Number, cRow].Value;
                        sw.WriteLine(txt);
                    }
                    // Close flushes the buffered text to disk; the Dispose at the end of the using
                    // block then has nothing left to do.
                    sw.Close();
            }
        }

        /// <summary>
        /// Close goes through the standard form closing path, so any FormClosing handlers still
        /// run.
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Each click creates and shows a new Form4 without waiting for it. frmCls keeps only the
        /// latest instance, so an earlier window stays open but is no longer referenced here.
        /// </summary>
        private void menuCreateSuperDS_Click(object sender, EventArgs e) {
            this.frmCls = new Form4();
            this.frmCls.Show();
        }

        /// <summary>
        /// One handler serves the three append menu items and branches on sender. Nothing happens
        /// until data is loaded. Add writes to the appendFileName set by Start, and the menu
        /// enabling done by Start and Stop keeps that order.
        /// </summary>
        private void menuDataAppend_Click(object sender, EventArgs e) {
            if (this.dataLoaded == false) return;
            int i;
            string txt;
            // The Start branch chooses a file, remembers it and writes a full block, including
            // dataset information, in the same layout as the protein list export.
            if (sender == this.menuAppendStart) {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "CSV file(*.csv)|*.csv";
                saveFileDialog1.FileName = Path.ChangeExtension(this.superDSFile, null) + "-append.csv";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
                // The name is stored before writing so that later Add clicks reach the same file;
                // a cancelled dialog returns earlier and leaves the previous name and menu state
                // unchanged.
                this.appendFileName = saveFileDialog1.FileName;
                using (StreamWriter sw = new StreamWriter(saveFileDialog1.FileName, true, System.Text.Encoding.UTF8)) {
                    //Output dataset informations
                    sw.WriteLine("-----------------------------------------");
                    sw.WriteLine("[ DATASET INFORMATIONS ]");
                    sw.WriteLine("SuperDS file," + this.superDSFile);
                    sw.WriteLine("Number of Datasets," + this.datasetNum.ToString());
                    sw.WriteLine("Number of Clusters," + this.clusterNum.ToString());
                    sw.WriteLine("Number of Time points," + this.TMT_Number.ToString());
                    sw.WriteLine("Dataset-1," + this.txtBxMemoDS1.Text);
                    if (datasetNum > 1) sw.WriteLine("Dataset-2," + this.txtBxMemoDS2.Text);
                    if (datasetNum > 2) sw.WriteLine("Dataset-3," + this.txtBxMemoDS3.Text);
                    if (datasetNum > 3) sw.WriteLine("Dataset-4," + this.txtBxMemoDS4.Text);
                    sw.WriteLine();
                    sw.WriteLine();
                    sw.WriteLine("-----------------------------------------");
                    sw.WriteLine("[ SELECTING OPTIONS ]");
                    if (this.rdBtnBaseDS1.Checked) i = 1; else if (this.rdBtnBaseDS2.Checked) i = 2; else if (this.rdBtnBaseDS3.Checked) i = 3; else i = 4;
                    sw.WriteLine("Base-DS,Dataset-" + i.ToString() + ",Cluster" + firstCluster.ToString());
                    if (this.datasetNum > 1) {
                        txt = this.cmbBxSub1.Text;
                        if (txt == "Same" || txt == "Not same" || txt == "Not seen") sw.WriteLine("Selecting condition1," + txt);
                        else sw.WriteLine("Selecting condition1,Cluster" + txt);
                    }
                    if (this.datasetNum > 2) {
                        txt = this.cmbBxSub2.Text;
                        if (txt == "Same" || txt == "Not same" || txt == "Not seen") sw.WriteLine("Selecting condition2," + txt);
                        else sw.WriteLine("Selecting condition2,Cluster" + txt);
                    }
                    if (this.datasetNum > 3) {
                        txt = this.cmbBxSub3.Text;
                        if (txt == "Same" || txt == "Not same" || txt == "Not seen") sw.WriteLine("Selecting condition3," + txt);
                        else sw.WriteLine("Selecting condition3,Cluster" + txt);
                    }
                    sw.WriteLine();
                    sw.WriteLine();
                    sw.WriteLine("-----------------------------------------");
                    sw.WriteLine("[ PROTEIN LIST ]");
                    txt = "No,Gene_ID,Cluster,Description,";
                    for (i = 1; i < TMT_Number; i++) txt = txt + "TMT" + i.ToString() + ",";
                    txt = txt + "TMT" + TMT_Number.ToString();
                    sw.WriteLine(txt);
                    for (int cRow = 0; cRow < dataGridView1.Rows.Count; cRow++) {
                        txt = dataGridView1[0, cRow].Value.ToString() + ',';
                        txt += ("\"" + dataGridView1[1, cRow].Value.ToString() + "\",");
                        txt = txt + dataGridView1[2, cRow].Value.ToString() + ',';
                        txt += ("\"" + dataGridView1[3, cRow].Value.ToString().Replace("\"", "\"\"") + "\",");
                        for (int j = 1; j < TMT_Number; j++) txt = txt + dataGridView1[3 + j, cRow].Value.ToString() + ',';
                        txt = txt + dataGridView1[3 + TMT_Number, cRow].Value;
                        sw.WriteLine(txt);
                    }
                    sw.Close();
                }
                // The menu state changes only after the block has been written; if writing throws,
                // Start stays enabled and Add stays disabled.
                menuAppendStart.Enabled = false;
                menuAppendAdd.Enabled = true;
                menuAppendStop.Enabled = true;
            }
            // The Add branch appends another selecting-options and protein-list block without
            // repeating the dataset information, so one file can collect several selections over
            // the same super dataset.
            if (sender == this.menuAppendAdd) {
                using (StreamWriter sw = new StreamWriter(this.appendFileName, true, System.Text.Encoding.UTF8)) {
                    // Two leading blank lines separate this block from the previous one, matching
                    // the spacing used between sections.
                    sw.WriteLine();
                    sw.WriteLine();
                    sw.WriteLine("-----------------------------------------");
                    sw.WriteLine("[ SELECTING OPTIONS ]");
                    if (this.rdBtnBaseDS1.Checked) i = 1; else if (this.rdBtnBaseDS2.Checked) i = 2; else if (this.rdBtnBaseDS3.Checked) i = 3; else i = 4;
                    // Options are read again on each Add, so every block records the selection at
                    // the moment of the click.
                    sw.WriteLine("Base-DS,Dataset-" + i.ToString() + ",Cluster" + firstCluster.ToString());
                    if (this.datasetNum > 1) {
                        txt = this.cmbBxSub1.Text;
                        if (txt == "Same" || txt == "Not same" || txt == "Not seen") sw.WriteLine("Selecting condition1," + txt); 
                        else sw.WriteLine("Selecting condition1,Cluster" + txt);
                    }
                    if (this.datasetNum > 2) {
                        txt = this.cmbBxSub2.Text;
                        if (txt == "Same" || txt == "Not same" || txt == "Not seen") sw.WriteLine("Selecting condition2," + txt);
                        else sw.WriteLine("Selecting condition2,Cluster" + txt);
                    }
                    if (this.datasetNum > 3) {
                        txt = this.cmbBxSub3.Text;
                        if (txt == "Same" || txt == "Not same" || txt == "Not seen") sw.WriteLine("Selecting condition3," + txt);
                        else sw.WriteLine("Selecting condition3,Cluster" + txt);
                    }
                    sw.WriteLine();
                    sw.WriteLine();
                    sw.WriteLine("-----------------------------------------");
                    sw.WriteLine("[ PROTEIN LIST ]");
                    txt = "No,Gene_ID,Cluster,Description,";
                    for (i = 1; i < TMT_Number; i++) txt = txt + "TMT" + i.ToString() + ",";
                    txt = txt + "TMT" + TMT_Number.ToString();
                    sw.WriteLine(txt);
                    // The rows are whatever the grid shows when Add is clicked, written in the
                    // same column layout as the Start block.
                    for (int cRow = 0; cRow < dataGridView1.Rows.Count; cRow++) {
                        txt = dataGridView1[0, cRow].Value.ToString() + ',';
                        txt += ("\"" + dataGridView1[1, cRow].Value.ToString() + "\",");
                        txt = txt + dataGridView1[2, cRow].Value.ToString() + ',';
                        txt += ("\"" + dataGridView1[3, cRow].Value.ToString().Replace("\"", "\"\"") + "\",");
                        for (int j = 1; j < TMT_Number; j++) txt = txt + dataGridView1[3 + j, cRow].Value.ToString() + ',';
                        txt = txt + dataGridView1[3 + TMT_Number, cRow].Value;
                        sw.WriteLine(txt);
                    }
                    sw.Close();
                }
            }
            // The Stop branch only restores the menu state. appendFileName keeps its value, but
            // Add stays disabled until a new Start replaces the name.
            if (sender == this.menuAppendStop) {
                menuAppendStart.Enabled = true;
                menuAppendAdd.Enabled = false;
                menuAppendStop.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the same sections as the CSV export into one string, with tabs between fields and
        /// CRLF line ends, and puts it on the clipboard instead of writing a file.
        /// </summary>
        private void menuCopyList_Click(object sender, EventArgs e) {
            // Get Output text
            string outStr = "";
            //Output dataset informations
            outStr = "-----------------------------------------" + "\r\n";
            outStr += "[ DATASET INFORMATIONS ]" + "\r\n";
            outStr = outStr + "SuperDS file" + "\t" + this.superDSFile + "\r\n";
            outStr = outStr + "Number of Datasets" + "\t" + this.datasetNum.ToString() + "\r\n";
            outStr = outStr + "Number of Clusters" + "\t" + this.clusterNum.ToString() + "\r\n";
            outStr = outStr + "Number of Time points" + "\t" + this.TMT_Number.ToString() + "\r\n";
            outStr = outStr + "Dataset-1" + "\t" + this.txtBxMemoDS1.Text + "\r\n";
            if (datasetNum > 1) outStr = outStr + "Dataset-2" + "\t" + this.txtBxMemoDS2.Text + "\r\n";
            if (datasetNum > 2) outStr = outStr + "Dataset-3" + "\t" + this.txtBxMemoDS3.Text + "\r\n";
            if (datasetNum > 3) outStr = outStr + "Dataset-4" + "\t" + this.txtBxMemoDS4.Text + "\r\n";
            outStr += "\r\n";
            outStr += "\r\n";
            outStr += "-----------------------------------------" + "\r\n";
            outStr += "[ SELECTING OPTIONS ]" + "\r\n";
            int i;
            if (this.rdBtnBaseDS1.Checked) i = 1; else if (this.rdBtnBaseDS2.Checked) i = 2; else if (this.rdBtnBaseDS3.Checked) i = 3; else i = 4;
            // Tab separators put Base-DS, Dataset-n and Clustern in separate cells when the text
            // is pasted into a spreadsheet.
            outStr = outStr + "Base-DS" + "\t" + "Dataset-" + i.ToString() + "\t" + "Cluster" + firstCluster.ToString() + "\r\n";
            string txt = "";
            if (this.datasetNum > 1) {
                txt = this.cmbBxSub1.Text;
                if (txt == "Same" || txt == "Not same" || txt == "Not seen") outStr = outStr + "Selecting condition1" + "\t" + txt + "\r\n";
                else outStr = outStr + "Selecting condition1" + "\t" + "Cluster" + txt + "\r\n";
            }
            if (this.datasetNum > 2) {
                txt = this.cmbBxSub2.Text;
                if (txt == "Same" || txt == "Not same" || txt == "Not seen") outStr = outStr + "Selecting condition2" + "\t" + txt + "\r\n";
                else outStr = outStr + "Selecting condition2" + "\t" + "Cluster" + txt + "\r\n";
            }
            if (this.datasetNum > 3) {
                txt = this.cmbBxSub3.Text;
                if (txt == "Same" || txt == "Not same" || txt == "Not seen") outStr = outStr + "Selecting condition3" + "\t" + txt + "\r\n";
                else outStr = outStr + "Selecting condition3" + "\t" + "Cluster" + txt + "\r\n";
            }
            outStr += "\r\n";
            outStr += "\r\n";
            outStr += "-----------------------------------------" + "\r\n";
            outStr += "[ PROTEIN LIST ]" + "\r\n";
            // The header uses the same TMT naming as the CSV export, joined by tabs; TMT_Number 2
            // gives No, Gene_ID, Cluster, Description, TMT1, TMT2.
            txt = "No" + '\t' + "Gene_ID" + '\t' + "Cluster" + '\t' + "Description" + '\t';
            for (i = 1; i < this.TMT_Number; i++) txt = txt + "TMT" + i.ToString() + '\t';
            txt = txt + "TMT" + this.TMT_Number.ToString();
            outStr = outStr + txt + "\r\n";

            for (int cRow = 0; cRow < dataGridView1.Rows.Count; cRow++) {
                txt = dataGridView1[0, cRow].Value.ToString() + '\t';
                // Gene_ID and the description are wrapped in double quotes; the description is
                // copied as it is, with no doubling of quotes inside it.
                txt += ("\"" + dataGridView1[1, cRow].Value.ToString() + "\"\t");
                txt = txt + dataGridView1[2, cRow].Value.ToString() + '\t';
                txt += ("\"" + dataGridView1[3, cRow].Value.ToString() + "\"\t");
                for (int j = 1; j < this.TMT_Number; j++) txt = txt + dataGridView1[3 + j, cRow].Value.ToString() + '\t';
                // As in the file export, a null last value becomes an empty field rather than
                // throwing.
                txt = txt + dataGridView1[3 + this.TMT_Number, cRow].Value;
                outStr = outStr + txt + "\r\n";
            }
            // SetText replaces whatever the clipboard held. outStr always contains the section
            // headers, so it is never empty here.
            Clipboard.SetText(outStr);
        }
    }
}
