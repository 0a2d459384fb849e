/*
 * End-to-end tests of the viewer through Form1's own handlers: start-up frames, opening files,
 * graph colours, lists on click, bullseye counts as conditions change, the Y-axis dialog, protein
 * search, saving, copying and recording lists, and exit. Each test builds temporary CSVs from the
 * rows below. Open answers the file dialog, and Run answers any later dialogs in the order given.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RebuildSuperDataSet.Tests.Ui;

namespace RebuildSuperDataSet.Tests
{
    // The viewer's jobs, each through Form1's own handlers.
    public class ViewerTests
    {
        /// <summary>
        /// The gene column is named Gene here and Gene ID in the Form4 tests; files with either
        /// header open.
        /// </summary>
        const string Header = "No,Gene,Description,Cluster,T1,T2,T3";

        // The first data row holds the only row of the highest cluster.
        static readonly string[] Two = {
            Header,
            "1,GENEC_id_DS1,desc c,3,0.1,0.5,0.9",
            "2,GENEA_id_DS1,desc a,1,0.2,0.4,0.6",
            "3,GENEB_id_DS1,desc b,2,0.9,0.5,0.1",
            "4,GENEE_id_DS1,desc e,2,0.5,0.5,0.5",
            "5,GENEA_id_DS2,desc a,1,0.3,0.3,0.3",
            "6,GENEB_id_DS2,desc b,1,0.8,0.6,0.4",
            "7,GENEE_id_DS2,desc e,2,0.2,0.2,0.2",
            "8,GENEF_id_DS2,desc f,2,0.6,0.6,0.6" };

        /// <summary>
        /// One dataset with two clusters; cluster 2 holds GENEB and GENED, which the list, Y-axis
        /// and save tests use.
        /// </summary>
        static readonly string[] One = {
            Header,
            "1,GENEA_id_DS1,desc a,1,0.1,0.2,0.3",
            "2,GENEB_id_DS1,desc b,2,0.4,0.5,0.6",
            "3,GENED_id_DS1,desc d,2,0.7,0.8,0.9" };

        /// <summary>
        /// Graph boxes and colour panels are looked up by name with Form1.FindControl rather than
        /// read as fields.
        /// </summary>
        static T Ctl<T>(Form1 form, string name) where T : Control => (T)Form1.FindControl(form, name);

        /// <summary>
        /// Scans every pixel for an exact ARGB match, so one pixel of the colour is enough;
        /// FromHtml gives full alpha.
        /// </summary>
        static bool HasColour(Image image, string html)
        {
            var bmp = (Bitmap)image;
            Color c = ColorTranslator.FromHtml(html);
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).ToArgb() == c.ToArgb()) return true;
            return false;
        }

        /// <summary>
        /// Each cell as text, so padded values such as "  1" are compared with their leading
        /// spaces.
        /// </summary>
        static string[] Row(DataGridView grid, int r) =>
            Enumerable.Range(0, grid.ColumnCount).Select(c => grid[c, r].Value.ToString()).ToArray();

        [Fact]
        public void StartShowsTwentyEmptyFramesAndAnEmptyBullseye()
        {
            var form = new Form1();
            form.Show();
            // Before any file is opened, frames 1 to 20 already carry images and there is no 21st.
            for (int i = 1; i <= 20; i++) Assert.NotNull(Ctl<PictureBox>(form, "pictureBox" + i).Image);
            Assert.Null(Ctl<PictureBox>(form, "pictureBox21"));
            Assert.NotNull(Get<PictureBox>(form, "picBoxBullsEye").Image);
            form.Close();
        }

        [Fact]
        public void OpenFileDrawsOneGraphPerClusterAndCancelChangesNothing()
        {
            string csv = Csv(Two);
            Form1 form = Open(csv);
            // Two datasets, cluster numbers up to 3, and three time points.
            string status = "File: " + Path.GetFileName(csv) + ", Dataset number: 2, Cluster number: 3, Time points: 3";
            Assert.Equal(status, Get<ToolStripStatusLabel>(form, "stsLbl1").Text);
            // With three clusters there is no fourth graph.
            Assert.Null(Ctl<PictureBox>(form, "pictureBox4"));
            // The test expects red in cluster 1's graph, and #ff9600 without red in cluster 2's.
            Assert.True(HasColour(Ctl<PictureBox>(form, "pictureBox1").Image, "#ff0000"));
            Assert.True(HasColour(Ctl<PictureBox>(form, "pictureBox2").Image, "#ff9600"));
            Assert.False(HasColour(Ctl<PictureBox>(form, "pictureBox2").Image, "#ff0000"));
            Assert.NotNull(Ctl<Panel>(form, "pnlClsColor3"));
            Assert.Equal(new[] { "Same", "Not same", "Not seen", "1", "2", "3" },
                Get<ComboBox>(form, "cmbBxSub1").Items.Cast<object>().Select(x => x.ToString()));

            // Closing the file dialog without a name leaves the status and the graphs as they
            // were.
            Run(() => Call(form, "loadSuperDataSetFile_Click"), Close);
            Assert.Equal(status, Get<ToolStripStatusLabel>(form, "stsLbl1").Text);
            Assert.NotNull(Ctl<PictureBox>(form, "pictureBox3"));

            // More than ten time points.
            string eleven = string.Join(",", Enumerable.Range(1, 11).Select(t => "0." + t % 10));
            // Values 0.1 to 0.9, then 0.0 and 0.1, check that a file with eleven time points opens
            // and reports them all.
            Run(() => Call(form, "loadSuperDataSetFile_Click"), FileName(Csv("No,Gene,Description,Cluster," + eleven, "1,GENEA_id_DS1,desc a,1," + eleven)));
            Assert.EndsWith("Cluster number: 1, Time points: 11", Get<ToolStripStatusLabel>(form, "stsLbl1").Text);
            form.Close();
        }

        [Fact]
        public void OneDatasetClickListsTheClusterProteins()
        {
            Form1 form = Open(Csv(One));
            // pictureBox2 is cluster 2, which holds GENEB and GENED; genes are shown without the
            // _id_DS1 suffix.
            Call(form, "picBox_Click", Ctl<PictureBox>(form, "pictureBox2"));
            var grid = Get<DataGridView>(form, "dataGridView1");
            Assert.True(Get<Panel>(form, "pnlResultData").Visible);
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(new[] { "  1", "GENEB", " 2", "desc b", "0.4", "0.5", "0.6" }, Row(grid, 0));
            Assert.Equal(new[] { "  2", "GENED", " 2", "desc d", "0.7", "0.8", "0.9" }, Row(grid, 1));
            form.Close();
        }

        [Fact]
        public void ClusterClickCountsAndRedoesOnConditionBaseAndRing()
        {
            // DS1 has P1 to P3 in cluster 1; DS2 has P1 in 2, P2 in 1 and P3 in 3; DS3 has P1 in
            // 3, P2 in 2 and P4 in 1.
            Form1 form = Open(Csv(Header,
                "1,P1_id_DS1,one,1,0.1,0.2,0.3", "2,P2_id_DS1,two,1,0.2,0.3,0.4", "3,P3_id_DS1,three,1,0.3,0.4,0.5",
                "4,P1_id_DS2,one,2,0.1,0.2,0.3", "5,P2_id_DS2,two,1,0.2,0.3,0.4", "6,P3_id_DS2,three,3,0.3,0.4,0.5",
                "7,P1_id_DS3,one,3,0.1,0.2,0.3", "8,P2_id_DS3,two,2,0.2,0.3,0.4", "9,P4_id_DS3,four,1,0.4,0.5,0.6"));
            var bullseye = Get<PictureBox>(form, "picBoxBullsEye");
            Image empty = bullseye.Image;
            Call(form, "picBox_Click", Ctl<PictureBox>(form, "pictureBox1"));
            // Base DS1, cluster 1, Not same / Not same, rings by DS2: P1 in 2, P3 in 3.
            Assert.Equal("0\n0\n1\n1\n", Clipboard.GetText());
            Assert.Equal("- 2", Get<Label>(form, "lblTicY1").Text);
            // Counting replaces the empty bullseye image drawn at start-up with a new one.
            Assert.NotSame(empty, bullseye.Image);
            Assert.True(HasColour(bullseye.Image, "#96ff00"));

            Get<RadioButton>(form, "rdBtnSub2").Checked = true;      // rings by DS3: P1 in 3, P3 not seen
            Assert.Equal("1\n0\n0\n1\n", Clipboard.GetText());
            Get<ComboBox>(form, "cmbBxSub2").SelectedIndex = 2;      // DS3 Not seen: P3
            Assert.Equal("0\n0\n0\n1\n", Clipboard.GetText());
            Get<RadioButton>(form, "rdBtnBaseDS2").Checked = true;   // base DS2 cluster 1: P2, DS1 Not same fails
            // With DS2 as base, the first condition group is relabelled for DS1.
            Assert.Equal("DS1", Get<GroupBox>(form, "grpBxSub1").Text);
            // P2 is the only protein in DS2 cluster 1 and is also in DS1 cluster 1, so Not same
            // for DS1 drops it and every slot is 0.
            Assert.Equal("0\n0\n0\n0\n", Clipboard.GetText());
            Assert.Equal("- 0", Get<Label>(form, "lblTicY1").Text);
            form.Close();
        }

        [Fact]
        public void SetYAxisRedrawsOnTheNewRangeAutoScalesAndCancelKeeps()
        {
            Form1 form = Open(Csv(One));
            Call(form, "picBox_Click", Ctl<PictureBox>(form, "pictureBox2"));   // a shown list is redrawn too
            var graph = Ctl<PictureBox>(form, "pictureBox1");
            Bitmap before = (Bitmap)graph.Image.Clone();
            // Sets the range to -1 through 2 and answers OK; the labels then show each bound
            // followed by " -".
            Action<Form> range = f => { var d = (Form2)f; d.numUpDwnMin.Value = -1; d.numUpDwnMax.Value = 2; d.DialogResult = DialogResult.OK; };
            Run(() => Call(form, "menuSetGrphYAxis_Click"), range);
            Assert.Equal("2 -", Get<Label>(form, "lblGrphYMax").Text);
            Assert.Equal("-1 -", Get<Label>(form, "lblGrphYMin").Text);
            graph = Ctl<PictureBox>(form, "pictureBox1");
            // GENEA's first value 0.1 on -1..2 lies at y = 148 - 54.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)graph.Image).GetPixel(2, 94).ToArgb());
            // The image from before the change had no red at (2, 94), so the red there comes from
            // the new range.
            Assert.NotEqual(Color.Red.ToArgb(), before.GetPixel(2, 94).ToArgb());

            // Cancel discards the 5 typed into Max, so the label keeps 2.
            Run(() => Call(form, "menuSetGrphYAxis_Click"), f => { var d = (Form2)f; d.numUpDwnMax.Value = 5; d.DialogResult = DialogResult.Cancel; });
            Assert.Equal("2 -", Get<Label>(form, "lblGrphYMax").Text);

            Run(() => Call(form, "menuSetGrphYAxis_Click"), f => { ((Form2)f).checkBox1.Checked = true; f.DialogResult = DialogResult.OK; });
            // Auto scale shows "Auto" in the max label and hides the min label.
            Assert.Equal("Auto", Get<Label>(form, "lblGrphYMax").Text);
            Assert.False(Get<Label>(form, "lblGrphYMin").Visible);
            // GENEA alone in cluster 1 spans the whole height: its first value sits at the bottom.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Ctl<PictureBox>(form, "pictureBox1").Image).GetPixel(2, 146).ToArgb());
            form.Close();

            // Three datasets: the redraw recounts the picked cluster under the reset condition boxes.
            form = Open(Csv(Header, "1,P1_id_DS1,one,1,0.1,0.2,0.3", "2,P1_id_DS2,one,2,0.1,0.2,0.3", "3,P1_id_DS3,one,1,0.1,0.2,0.3"));
            // Picks DS1 cluster 1 for the single protein P1, which is in cluster 2 in DS2 and
            // cluster 1 in DS3.
            Call(form, "picBox_Click", Ctl<PictureBox>(form, "pictureBox1"));
            // Same for DS3 keeps P1 and Not same for DS2 also holds, so the count is 1.
            Get<ComboBox>(form, "cmbBxSub2").SelectedIndex = 0;
            Assert.Equal("- 1", Get<Label>(form, "lblTicY1").Text);
            // An OK with unchanged values still redraws, resets cmbBxSub2 to Not same and so drops
            // P1, giving 0.
            Run(() => Call(form, "menuSetGrphYAxis_Click"), f => f.DialogResult = DialogResult.OK);
            Assert.Equal("Not same", Get<ComboBox>(form, "cmbBxSub2").Text);
            Assert.Equal("- 0", Get<Label>(form, "lblTicY1").Text);
            form.Close();
        }

        /// <summary>
        /// Answers the search dialog with the given text and OK.
        /// </summary>
        static Action<Form> Search(string text) => f => { ((Form3)f).textBox1.Text = text; f.DialogResult = DialogResult.OK; };

        [Fact]
        public void SearchReportsExactSimilarAndMissingNames()
        {
            Form1 form = Open(Csv(Two));
            var status = Get<ToolStripStatusLabel>(form, "stsLblSearchingGene");
            Messages.Clear();
            // Lower-case genea matches GENEA; the result goes to the status label and to a message
            // box.
            Run(() => Call(form, "menuSearchProtein_Click"), Search("genea"), Acknowledge);
            Assert.Equal("genea was found in DS-1[cluster 1], DS-2[cluster 1]", status.Text);
            Assert.Equal("Protein search for genea: genea was found in DS-1[cluster 1], DS-2[cluster 1]", Messages.Last());

            // NEF matches no name exactly; the near match GENEF is put on the clipboard, and the
            // message starts with the not-found sentence.
            Run(() => Call(form, "menuSearchProtein_Click"), Search("NEF"), Acknowledge);
            Assert.Equal("NEF was not found", status.Text);
            Assert.Contains("GENEF was found in DS-2[cluster 2]", Clipboard.GetText());
            Assert.StartsWith("Protein search for NEF: Exact same gene was not found.", Messages.Last());

            Run(() => Call(form, "menuSearchProtein_Click"), Search("zzz"), Acknowledge);
            // zzz matches no name, either exactly or as part of one.
            Assert.Equal("Protein searching for zzz: zzz and any protein with similar name was not found", Messages.Last());

            Messages.Clear();
            // An empty search opens no message box, since Run would have recorded one, and the
            // status keeps the last search.
            Run(() => Call(form, "menuSearchProtein_Click"), Search(""));
            Assert.Empty(Messages);
            Assert.Equal("zzz was not found", status.Text);
            form.Close();
        }

        [Fact]
        public void SaveCopyAndRecordWriteTheShownList()
        {
            Form1 form = Open(Csv(One));
            Call(form, "picBox_Click", Ctl<PictureBox>(form, "pictureBox2"));
            Assert.True(Get<ToolStripMenuItem>(form, "menuCopyList").Available);
            Assert.True(Get<ToolStripMenuItem>(form, "menuData").Available);
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            // The save file holds a dataset information block, then the protein list with gene and
            // description quoted and fields separated by commas.
            Run(() => Call(form, "menuSaveProteinList_Click"), FileName(saved));
            string[] lines = File.ReadAllLines(saved);
            Assert.Contains("[ DATASET INFORMATIONS ]", lines);
            Assert.Contains("Number of Datasets,1", lines);
            Assert.Contains("Base-DS,Dataset-1,Cluster2", lines);
            Assert.Equal(new[] { "[ PROTEIN LIST ]", "No,Gene_ID,Cluster,Description,TMT1,TMT2,TMT3",
                "  1,\"GENEB\", 2,\"desc b\",0.4,0.5,0.6", "  2,\"GENED\", 2,\"desc d\",0.7,0.8,0.9" }, lines.Skip(lines.Length - 4));

            // The copy carries the same blocks with tabs and CRLF line ends.
            Call(form, "menuCopyList_Click");
            string copied = Clipboard.GetText();
            Assert.Contains("[ SELECTING OPTIONS ]\r\nBase-DS\tDataset-1\tCluster2\r\n", copied);
            Assert.EndsWith("  2\t\"GENED\"\t 2\t\"desc d\"\t0.7\t0.8\t0.9\r\n", copied);

            string record = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            // The record ends up with both picks, cluster 2 shown at Start and cluster 1 after
            // Add, under one dataset block; Stop enables Start again.
            Run(() => Call(form, "menuDataAppend_Click", Get<ToolStripMenuItem>(form, "menuAppendStart")), FileName(record));
            Call(form, "picBox_Click", Ctl<PictureBox>(form, "pictureBox1"));
            Call(form, "menuDataAppend_Click", Get<ToolStripMenuItem>(form, "menuAppendAdd"));
            Call(form, "menuDataAppend_Click", Get<ToolStripMenuItem>(form, "menuAppendStop"));
            string recorded = File.ReadAllText(record);
            Assert.Equal(1, recorded.Split(new[] { "[ DATASET INFORMATIONS ]" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("Base-DS,Dataset-1,Cluster2", recorded);
            Assert.Contains("Base-DS,Dataset-1,Cluster1", recorded);
            Assert.EndsWith("  1,\"GENEA\", 1,\"desc a\",0.1,0.2,0.3" + Environment.NewLine, recorded);
            Assert.True(Get<ToolStripMenuItem>(form, "menuAppendStart").Enabled);

            // Closing the result panel hides Save list until another cluster is clicked.
            Call(form, "btnResultClose_Click");
            Assert.False(Get<ToolStripMenuItem>(form, "menuSaveList").Available);
            Call(form, "picBox_Click", Ctl<PictureBox>(form, "pictureBox2"));
            Assert.True(Get<ToolStripMenuItem>(form, "menuSaveList").Available);
            form.Close();
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            var form = new Form1();
            form.Show();
            // Exit disposes the form rather than only hiding it.
            Call(form, "menuExit_Click");
            Assert.True(form.IsDisposed);
        }
    }
}
