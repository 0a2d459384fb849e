/*
 * Tests of the protein list. After a cluster graph is clicked and the list button pressed, the
 * grid, the total label, the result panel, its labels and the list menus must reflect the proteins
 * that meet the base dataset and the condition boxes. Without a picked cluster, the list button
 * leaves all of these untouched.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RebuildSuperDataSet.Tests.Ui;

namespace RebuildSuperDataSet.Tests
{
    // Issue "Protein list button": the list behind the bullseye.
    public class ProteinListTests
    {
        /// <summary>
        /// P1 to P3 are in DS1 cluster 1. In DS2, P1 moves to 2, P2 stays in 1 and P3 moves to 3.
        /// DS3 holds P1 in 3, P2 in 2 and P4 in 1.
        /// </summary>
        static Form1 OpenThree() => Open(Csv("No,Gene,Description,Cluster,T1,T2,T3",
            "1,P1_id_DS1,one,1,0.1,0.2,0.3", "2,P2_id_DS1,two,1,0.2,0.3,0.4", "3,P3_id_DS1,three,1,0.3,0.4,0.5",
            "4,P1_id_DS2,one,2,0.5,0.5,0.5", "5,P2_id_DS2,two,1,0.2,0.3,0.4", "6,P3_id_DS2,three,3,0.3,0.4,0.5",
            "7,P1_id_DS3,one,3,0.1,0.2,0.3", "8,P2_id_DS3,two,2,0.2,0.3,0.4", "9,P4_id_DS3,four,1,0.4,0.5,0.6"));

        [Fact]
        public void ProteinListShowsTheProteinsThatMeetTheConditions()
        {
            Form1 form = OpenThree();
            Get<TextBox>(form, "txtBxMemoDS2").Text = "memo two";
            // Clicking pictureBox1 picks cluster 1 under the default base DS1, with both
            // conditions at Not same.
            Call(form, "picBox_Click", Form1.FindControl(form, "pictureBox1"));
            Call(form, "btnProteinList_Click");
            // Base DS1 cluster 1, DS2 Not same, DS3 Not same: P1 (2, 3) and P3 (3, -1).
            var grid = Get<DataGridView>(form, "dataGridView1");
            // lblTicY1 shows the bullseye total as "- n", here equal to the two list rows.
            Assert.Equal("- 2", Get<Label>(form, "lblTicY1").Text);
            Assert.Equal(2, grid.Rows.Count);
            // Row cells: a padded row number, the gene without its _id_DS suffix, a padded
            // cluster, the description and the base dataset's three values.
            Assert.Equal(new[] { "  1", "P1", " 1", "one", "0.1", "0.2", "0.3" },
                Enumerable.Range(0, 7).Select(c => grid[c, 0].Value.ToString()));
            // P3 stays in the list: Not same accepts both its DS2 cluster 3 and its absence from
            // DS3.
            Assert.Equal("P3", grid[1, 1].Value);
            Assert.True(Get<Panel>(form, "pnlResultData").Visible);
            Assert.True(Get<ToolStripMenuItem>(form, "menuSaveList").Available);
            Assert.True(Get<ToolStripMenuItem>(form, "menuCopyList").Available);
            Assert.True(Get<ToolStripMenuItem>(form, "menuData").Available);
            Assert.Equal("Base-DS: DS-1, Cluster1", Get<Label>(form, "lblResBaseDS").Text);
            Assert.Equal("Number of datasets: 3", Get<Label>(form, "lblResDatasetNum").Text);
            // The memo typed for DS2 is copied into the result panel.
            Assert.Equal("memo two", Get<TextBox>(form, "txtBxResDS2").Text);
            Assert.Equal(new[] { "Base", "Not same", "Not same", "" },
                new[] { 1, 2, 3, 4 }.Select(d => Get<Label>(form, "lblResConditionDS" + d).Text));

            // Base DS2 cluster 1: DS1 "1", DS3 "2" gives P2, with DS2's values.
            Get<RadioButton>(form, "rdBtnBaseDS2").Checked = true;
            // Indexes 3 and 4 pick the items "1" and "2" from the list Same, Not same, Not seen,
            // 1, 2, 3. With base DS2, box 1 is DS1 and box 2 is DS3.
            Get<ComboBox>(form, "cmbBxSub1").SelectedIndex = 3;
            Get<ComboBox>(form, "cmbBxSub2").SelectedIndex = 4;
            Call(form, "btnProteinList_Click");
            Assert.Equal("- 1", Get<Label>(form, "lblTicY1").Text);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("P2", grid[1, 0].Value);
            // The condition labels follow dataset order: DS1 shows 1, DS2 Base, DS3 2, and the DS4
            // label stays blank.
            Assert.Equal(new[] { "1", "Base", "2", "" }, new[] { 1, 2, 3, 4 }.Select(d => Get<Label>(form, "lblResConditionDS" + d).Text));
            form.Close();
        }

        [Fact]
        public void ProteinListDoesNothingBeforeAClusterIsPicked()
        {
            Form1 form = OpenThree();
            // No cluster has been clicked yet, so the panel stays hidden, the grid stays empty and
            // the list menus stay unavailable.
            Call(form, "btnProteinList_Click");
            Assert.False(Get<Panel>(form, "pnlResultData").Visible);
            Assert.Equal(0, Get<DataGridView>(form, "dataGridView1").Rows.Count);
            Assert.False(Get<ToolStripMenuItem>(form, "menuCopyList").Available);
            form.Close();
        }
    }
}
