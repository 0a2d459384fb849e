/*
 * Tests of the super dataset builder. One test picks two files, creates the output, checks the
 * summary message and every written line, then opens the result in Form1 and searches it. The
 * other checks that Create without a DS-1 file stops at a message.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RebuildSuperDataSet.Tests.Ui;

namespace RebuildSuperDataSet.Tests
{
    // Issue "Create super dataset window".
    public class Form4Tests
    {
        [Fact]
        public void CreateWritesASuperDatasetThatTheViewerReads()
        {
            // The quoted description with a comma checks that it survives parsing as one field and
            // is quoted again in the output.
            string ds1 = Csv("No,Gene ID,Description,Cluster,T1,T2", "1,P1,\"kinase, alpha\",1,0.1,0.2", "2,P2,two,2,0.3,0.4");
            string ds2 = Csv("No,Gene ID,Description,Cluster,T1,T2", "1,P1,\"kinase, alpha\",2,0.5,0.6", "2,P3,three,1,0.7,0.8", "3,P4,four,2,0.9,1.0");
            // Named after the DS-1 temp file, so each run writes its own output path.
            string output = Path.Combine(Path.GetTempPath(), "super" + Path.GetFileName(ds1));
            var form4 = new Form4();
            form4.Show();
            Button[] pick = Get<Button[]>(form4, "btnDS");
            Run(() => Call(form4, "btnDS_Click", pick[0]), FileName(ds1));
            Run(() => Call(form4, "btnDS_Click", pick[1]), FileName(ds2));
            Messages.Clear();
            // The save dialog gets the output path, then Acknowledge records and closes the
            // summary message box.
            Run(() => Call(form4, "btnCreate_Click"), FileName(output), Acknowledge);
            // 5 rows: DS-1's two plus DS-2's three, numbered on without a restart.
            Assert.Equal("Create Super dataset: " + Path.GetFileName(output) + " was written: 5 rows from 2 datasets.", Messages.Single());
            Assert.Equal(new[] {
                "No,Gene ID,Description,Cluster,T1,T2",
                "1,P1_id_DS1,\"kinase, alpha\",1,0.1,0.2",
                "2,P2_id_DS1,\"two\",2,0.3,0.4",
                "3,P1_id_DS2,\"kinase, alpha\",2,0.5,0.6",
                "4,P3_id_DS2,\"three\",1,0.7,0.8",
                "5,P4_id_DS2,\"four\",2,0.9,1.0" }, File.ReadAllLines(output));
            form4.Close();

            // Opening the output in Form1 checks that the suffixes split the rows back into two
            // datasets, and that P1 is found in both with the cluster it had in each file.
            Form1 form = Open(output);
            Assert.Equal("File: " + Path.GetFileName(output) + ", Dataset number: 2, Cluster number: 2, Time points: 2",
                Get<ToolStripStatusLabel>(form, "stsLbl1").Text);
            Run(() => Call(form, "menuSearchProtein_Click"), f => { ((Form3)f).textBox1.Text = "P1"; f.DialogResult = DialogResult.OK; }, Acknowledge);
            Assert.Equal("P1 was found in DS-1[cluster 1], DS-2[cluster 2]", Get<ToolStripStatusLabel>(form, "stsLblSearchingGene").Text);
            form.Close();
        }

        [Fact]
        public void CreateWithoutADs1FileSaysSoAndWritesNothing()
        {
            var form4 = new Form4();
            form4.Show();
            Get<TextBox[]>(form4, "txtBxDS")[1].Text = Csv("No,Gene ID,Description,Cluster,T1", "1,P1,one,1,0.1");
            Messages.Clear();
            Run(() => Call(form4, "btnCreate_Click"), Acknowledge);
            // A single entry also shows that no save dialog opened, since any further dialog would
            // be acknowledged and recorded too.
            Assert.Equal(new[] { "Create Super dataset: Select the DS-1 file first." }, Messages);
            form4.Close();
        }
    }
}
