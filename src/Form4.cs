/*
 * Merges up to four dataset CSV files into one super dataset CSV. Each Select button carries its
 * TextBox in Tag, so one shared handler fills the right box from the file dialog. Create needs
 * DS-1, copies DS-1's header line, then appends the rows of each filled box in DS order. It
 * numbers rows from 1 across all files and tags each Gene ID with the slot number of its box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;

namespace RebuildSuperDataSet
{
	/******************************************************************
	 * Form4：データセットファイル（DS-1～DS-4）からスーパーデータセットを作る
	 * A dataset file: a header line, then per row No, Gene ID, Description, Cluster and one
	 * column per time point. The super dataset adds "_id_DS<n>" to each Gene ID.
	 ******************************************************************/
	public partial class Form4 : Form
	{
		TextBox[] txtBxDS = new TextBox[4];
		Button[] btnDS = new Button[4];
		Label[] lblDS = new Label[4];
		Button btnCreate;

		public Form4()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			for (int i = 0; i < 4; i++)
			{
				this.lblDS[i] = new Label();
				this.lblDS[i].AutoSize = true;
				this.lblDS[i].Location = new Point(12, 17 + i * 30);
				this.lblDS[i].Text = "DS-" + (i + 1).ToString();

				this.txtBxDS[i] = new TextBox();
				this.txtBxDS[i].Name = "txtBxDS" + (i + 1).ToString();
				this.txtBxDS[i].Location = new Point(50, 14 + i * 30);
				this.txtBxDS[i].Size = new Size(330, 20);

				this.btnDS[i] = new Button();
				this.btnDS[i].Name = "btnDS" + (i + 1).ToString();
				this.btnDS[i].Location = new Point(386, 12 + i * 30);
				this.btnDS[i].Size = new Size(75, 24);
				this.btnDS[i].Text = "Select...";
				this.btnDS[i].Tag = this.txtBxDS[i];   //選んだファイル名を入れるTextBox
				this.btnDS[i].Click += new EventHandler(this.btnDS_Click);

				this.Controls.Add(this.lblDS[i]);
				this.Controls.Add(this.txtBxDS[i]);
				this.Controls.Add(this.btnDS[i]);
			}

			// btnCreate
			this.btnCreate = new Button();
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Location = new Point(386, 134);
			this.btnCreate.Size = new Size(75, 28);
			this.btnCreate.Text = "Create";
			this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
			this.Controls.Add(this.btnCreate);

			// Form4
			this.ClientSize = new Size(473, 174);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Form4";
			this.Text = "Create Super dataset";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/******************************************************************
		 * btnDS_Click：データセットファイルを選ぶ
		 ******************************************************************/
		private void btnDS_Click(object sender, EventArgs e)
		{
			// The dialog's chosen path goes into the TextBox stored in the clicked button's Tag,
			// which keeps the four buttons on one handler.
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "Dataset file(*.csv)|*.csv";
			if (ofd.ShowDialog() != DialogResult.OK) return;
			((TextBox)((Button)sender).Tag).Text = ofd.FileName;
		}

		/******************************************************************
		 * btnCreate_Click：スーパーデータセットファイルを書く
		 ******************************************************************/
		private void btnCreate_Click(object sender, EventArgs e)
		{
			// DS-1 is required because its first line becomes the output header; the first lines
			// of the other files are read and dropped.
			if (txtBxDS[0].Text == "")
			{
				MessageBox.Show("Select the DS-1 file first.", "Create Super dataset");
				return;
			}
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "Super dataset file(*.csv)|*.csv";
			if (sfd.ShowDialog() != DialogResult.OK) return;

			// rowNum is not reset per file, so numbering runs on: with 2 rows in DS-1 and 3 in
			// DS-2, the DS-2 rows get numbers 3 to 5.
			int rowNum = 0;
			int datasetCount = 0;
			using (StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
			{
				// The header line of the DS-1 file is written as it is.
				sw.WriteLine(File.ReadLines(txtBxDS[0].Text).First());
				for (int n = 1; n < 5; n++)
				{
					// n, not datasetCount, goes into the suffix, so a file in DS-3 with DS-2 left
					// blank still gets _id_DS3.
					if (txtBxDS[n - 1].Text == "") continue;
					datasetCount++;
					using (TextFieldParser parser = new TextFieldParser(txtBxDS[n - 1].Text, Encoding.UTF8))
					{
						parser.SetDelimiters(",");
						parser.ReadFields();   //ファイルの先頭行を読み捨てる
						while (!parser.EndOfData)
						{
							// TextFieldParser strips the CSV quotes, so a description such as
							// "kinase, alpha" arrives as one field and is quoted again below, with
							// any inner quotes doubled.
							string[] f = parser.ReadFields();
							rowNum++;
							// No, Gene ID + "_id_DS" + n, "Description", Cluster, time points.
							string txt = rowNum.ToString() + "," + f[1] + "_id_DS" + n.ToString() + ",\"" + f[2].Replace("\"", "\"\"") + "\"";
							// Fields from index 3 on, Cluster and the time points, are written
							// back as parsed, without quotes.
							for (int i = 3; i < f.Length; i++) txt = txt + "," + f[i];
							sw.WriteLine(txt);
						}
					}
				}
			}
			MessageBox.Show(Path.GetFileName(sfd.FileName) + " was written: " + rowNum.ToString() + " rows from " + datasetCount.ToString() + " datasets.", "Create Super dataset");
		}
	}
}
