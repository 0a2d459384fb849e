/*
 * Checks the bullseye and the protein list against a reference rule kept in the test. For 2, 3 and
 * 4 datasets it builds one gene per assignment of clusters -1, 1, 2 and 3. It then takes each
 * dataset in turn as base with cluster 2 picked, and tries every combination of the six condition
 * items on the other datasets. The form's total and list row count are compared with the rule, and
 * with exactly one Not same so are the ring slot counts on the clipboard. Mismatches are gathered
 * and reported together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RebuildSuperDataSet.Tests.Ui;

namespace RebuildSuperDataSet.Tests
{
    public class RuleTests
    {
        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void BullseyeTotalAndProteinListFollowTheRule(int datasets)
        {
            // Every combination of clusters -1, 1..3 over the datasets, one gene each.
            var cls = new List<int[]>();
            var lines = new List<string> { "No,Gene,Description,Cluster,T1,T2,T3" };
            // 4^datasets genes, one per way to give each dataset one of four cluster values.
            int combos = (int)Math.Pow(4, datasets);
            for (int g = 0; g < combos; g++)
            {
                // Base-4 digit d of g is the cluster in dataset d+1, with digit 0 standing for -1:
                // for 2 datasets, g = 9 gives cluster 1 in DS1 and 2 in DS2.
                cls.Add(Enumerable.Range(0, datasets).Select(d => g / (int)Math.Pow(4, d) % 4).Select(v => v == 0 ? -1 : v).ToArray());
            }
            // Rows are written dataset by dataset, and a gene that is -1 there gets no row;
            // lines.Count, 1 after the header, numbers them.
            for (int d = 0; d < datasets; d++)
                for (int g = 0; g < combos; g++)
                    if (cls[g][d] != -1) lines.Add(lines.Count + ",G" + g + "_id_DS" + (d + 1) + ",d," + cls[g][d] + ",0.1,0.2,0.3");
            // A gene that is -1 in every dataset has no row at all, so it is left out of the
            // expected set.
            var genes = Enumerable.Range(0, combos).Where(g => cls[g].Any(c => c != -1)).ToList();
            Form1 form = Open(Csv(lines.ToArray()));
            const int sp = 2;
            // The test takes pictureBox<sp> as the graph of cluster sp, the cluster that Meets
            // compares against.
            Call(form, "picBox_Click", FindPictureBox(form, sp));
            var items = new[] { "Same", "Not same", "Not seen", "1", "2", "3" };
            var fails = new List<string>();
            for (int b = 1; b <= datasets; b++)
            {
                Get<RadioButton>(form, "rdBtnBaseDS" + b).Checked = true;
                int[] others = Enumerable.Range(1, datasets).Where(d => d != b).ToArray();
                // 6^(datasets-1) condition combinations per base: 216 for four datasets.
                int n = (int)Math.Pow(6, others.Length);
                for (int k = 0; k < n; k++)
                {
                    // Base-6 digit i of k picks the item for the i-th other dataset; for three
                    // datasets, k = 7 gives Not same, Not same.
                    string[] cond = others.Select((d, i) => items[k / (int)Math.Pow(6, i) % 6]).ToArray();
                    for (int i = 0; i < others.Length; i++) Get<ComboBox>(form, "cmbBxSub" + (i + 1)).SelectedIndex = Array.IndexOf(items, cond[i]);
                    // Called once after all boxes are set, so the count read next belongs to the
                    // whole combination.
                    Call(form, "cmbBxSub_SelectedIndexChanged", Get<ComboBox>(form, "cmbBxSub1"));
                    var met = genes.Where(g => cls[g][b - 1] == sp && others.Select((d, i) => Meets(cls[g][d - 1], cond[i], sp)).All(x => x)).ToList();
                    int expected = met.Count;
                    string total = Get<Label>(form, "lblTicY1").Text;
                    // With one Not same, each protein is counted in the slot of its cluster there (0: not seen).
                    int ns = Array.IndexOf(cond, "Not same");
                    // Slots are checked only when Not same occurs exactly once; slot index is the
                    // gene's cluster in that dataset, with -1 mapped to slot 0.
                    if (ns >= 0 && ns == Array.LastIndexOf(cond, "Not same"))
                    {
                        var slots = new int[4];
                        foreach (int g in met) slots[Math.Max(0, cls[g][others[ns] - 1])]++;
                        if (Clipboard.GetText() != string.Concat(slots.Select(c => c + "\n")))
                            fails.Add("base " + b + " " + string.Join("/", cond) + ": slots " + string.Join(",", slots) + ", bullseye " + Clipboard.GetText().Replace("\n", ","));
                    }
                    Call(form, "btnProteinList_Click");
                    int rows = Get<DataGridView>(form, "dataGridView1").Rows.Count;
                    if (total != "- " + expected || rows != expected)
                        fails.Add("base " + b + " " + string.Join("/", cond) + ": expected " + expected + ", bullseye " + total + ", list " + rows);
                }
            }
            Assert.True(fails.Count == 0, string.Join("\n", fails.Take(30)) + "\n(" + fails.Count + " in all)");
        }

        /// <summary>
        /// Reference rule: Same needs the base cluster sp, Not same any other value including -1,
        /// Not seen needs -1, and a digit needs that exact cluster.
        /// </summary>
        static bool Meets(int c, string cond, int sp) =>
            cond == "Same" ? c == sp : cond == "Not same" ? c != sp : cond == "Not seen" ? c == -1 : c == int.Parse(cond);

        static PictureBox FindPictureBox(Form1 form, int i) => (PictureBox)Form1.FindControl(form, "pictureBox" + i);
    }
}
