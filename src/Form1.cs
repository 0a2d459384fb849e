/*
 * Loads a super dataset CSV, draws a line-graph thumbnail for each cluster, and lists genes that
 * meet cluster conditions across up to four datasets. The load handler reads the file twice. The
 * first pass finds the largest cluster number; the second builds the gene array and the value
 * range of each cluster. It then rebuilds the thumbnails, color legend, comparison combo boxes and
 * grid columns from the fields it set. Those fields (clusterNum, TMT_Number, datasetNum, data,
 * tmtMaxMin) are read by the list handlers, so a load must finish before they run. Setting
 * sentFromChangeYAxis before calling the load handler skips reading and only redraws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;

using RDotNet;

namespace RebuildSuperDataSet
{
	/******************************************************************
	 * メインフォーム
	 ******************************************************************/
	public partial class Form1 : Form
	{
		//データ
		TMTMaxAndMin[] tmtMaxMin;
		/// <summary>
		/// Holds one entry per distinct gene plus one trailing unused slot, because the loader
		/// grows the array after each new gene; loops over it therefore stop at Length - 1.
		/// </summary>
		VisHTSData[] data;        //csvファイルから読み込んだデータリスト

		//コントロールクラス
		Form4 frmCls;

		/// <summary>
		/// Count of value columns per data row (row length minus the four leading columns); -1
		/// until the first data row is read.
		/// </summary>
		private int TMT_Number = -1;
		/// <summary>
		/// Highest cluster number found in the file; clusters are numbered from 1, so cluster c is
		/// stored at tmtMaxMin[c - 1] and shown in picture box "pictureBox" + c.
		/// </summary>
		int clusterNum = 20;
		int MAX_ClusterNum = 20;
		bool dataLoaded = false;
		/// <summary>
		/// Highest dataset digit seen in the gene column; the loader stores values for 1 to 4, and
		/// a value of 1 disables the bullseye controls.
		/// </summary>
		int datasetNum = 1;
		/// <summary>
		/// -1 means no cluster is selected, in which case btnProteinList_Click returns at once; the
		/// loader resets it for each new file.
		/// </summary>
		int prevSelectedCluster = -1;

		string appendFileName;

		//線グラフを表示するY軸の最小値と最大値
		bool sentFromRdBtn = false;
		/// <summary>
		/// When true, loadSuperDataSetFile_Click skips the dialog and file reading, redraws from
		/// the data already loaded, then clears the flag.
		/// </summary>
		bool sentFromChangeYAxis = false;
		/// <summary>
		/// Chooses between each cluster's own range from tmtMaxMin and the fixed grphYMin..grphYMax
		/// range when plotting.
		/// </summary>
		bool useAutoScale = false;
		decimal grphYMin = 0.00M;
		decimal grphYMax = 1.00M;
		string searchingGene = "";
		int firstCluster = -1;
		/// <summary>
		/// Only the file name, without its folder.
		/// </summary>
		string superDSFile = "";
		/// <summary>
		/// Line and legend colors indexed directly by cluster number through idToColor, so a
		/// cluster number must stay below the table's length; drawn clusters start at 1.
		/// </summary>
		string[] colString = new string[] {
			"#000000",
			"#ff0000",
			"#ff9600",
			"#96ff00",
			"#00ffd2",
			"#0090ff",
			"#4900ff",
			"#ff00d8",
			"#555555",
			"#800000",
			"#804b00",
			"#4b8000",
			"#008069",
			"#004880",
			"#240080",
			"#80006c",
			"#c7c7c7",
			"#ff8080",
			"#ffcb80",
			"#cbff80",
			"#80ffe9",
			"#80c8ff",
			"#a580ff",
			"#ff80ec",
			"#8e8e8e",
			"#d52a2a",
			"#d58f2a",
			"#8fd52a",
			"#2ad5b7",
			"#2a8bd5",
			"#5a2ad5",
			"#d52abb",
			"#393939",
			"#6b1515",
			"#6b4815",
			"#486b15",
			"#156b5c",
			"#15466b",
			"#2d156b",
			"#6b155e",
			"#ababab",
			"#ea9696",
			"#eac796",
			"#c7ea96",
			"#96eadb",
			"#96c5ea",
			"#ae96ea",
			"#ea96dd",
			"#727272",
			"#aa5656",
			"#aa8756",
			"#87aa56",
			"#56aa9b",
			"#5685aa",
			"#6e56aa",
			"#aa569d",
			"#1c1c1c",
			"#552b2b",
			"#55442b",
			"#44552b",
			"#2b554e",
			"#2b4355",
			"#372b55",
			"#552b4f",
			"#e4e4e4",
			"#ffffff"
		};

		/******************************************************************
		 * Form1：コンストラクタ
		 ******************************************************************/
		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Depth-first search of the whole control tree: a container's children are searched before
		/// the container's own name is checked, the first match wins, and null comes back when no
		/// control has that name.
		/// </summary>
		public static Control FindControl(Control hParent, string stName)
		{
			Control ctrl;

			foreach (Control childCtrl in hParent.Controls)
			{
				if (childCtrl.HasChildren)
				{
					ctrl = FindControl(childCtrl, stName);
					if (ctrl != null)
					{
						return ctrl;
					}
				}
				if (childCtrl.Name == stName)
				{
					return childCtrl;
				}
			}
			return null;
		}

		/******************************************************************
		 * idToColor：色コード表から色情報を取り出す
		 ******************************************************************/
		private Color idToColor(int id)
		{
            // The id indexes colString directly; ColorTranslator parses the #rrggbb string into a
            // Color.
            return ColorTranslator.FromHtml(colString[id]);
		}

		/******************************************************************
		 * getGraphParamFromClusterNumber：クラスタ数からグラフの配置を決める
		 ******************************************************************/
		private GraphParam getGraphParamFromClusterNumber(int i)
		{
			// Picks a grid just large enough for i thumbnails and shrinks each cell to fit; for
			// example 20 clusters give 5 columns by 4 rows of 92x148 pixels, and any count above
			// 56 gets the last 8x8 grid.
			GraphParam g = new GraphParam();

			if (i < 17)
			{
				g.colNum = 4; g.rowNum = 4;
				g.width = 116;
				g.height = 148;
			}
			else if (i > 16 && i < 21)
			{
				g.colNum = 5; g.rowNum = 4;
				g.width = 92;
				g.height = 148;
			}
			else if (i > 20 && i < 26)
			{
				g.colNum = 5; g.rowNum = 5;
				g.width = 92;
				g.height = 117;
			}
			else if (i > 25 && i < 31)
			{
				g.colNum = 6; g.rowNum = 5;
				g.width = 76;
				g.height = 117;
			}
			else if (i > 30 && i < 37)
			{
				g.colNum = 6; g.rowNum = 6;
				g.width = 76;
				g.height = 97;
			}
			else if (i > 36 && i < 43)
			{
				g.colNum = 7; g.rowNum = 6;
				g.width = 65;
				g.height = 97;
			}
			else if (i > 42 && i < 50)
			{
				g.colNum = 7; g.rowNum = 7;
				g.width = 65;
				g.height = 83;
			}
			else if (i > 49 && i < 57)
			{
				g.colNum = 8; g.rowNum = 7;
				g.width = 56;
				g.height = 83;
			}
			else
			{
				g.colNum = 8; g.rowNum = 8;
				g.width = 56;
				g.height = 72;
			}
			return g;
		}
		private void loadSuperDataSetFile_Click(object sender, EventArgs e)
		{
			// Counts distinct genes and is also the index of the next free slot in data.
			int cnt = 0;
			// Keeps the previous cluster count so that the thumbnails and legend made for the last
			// file can still be disposed after clusterNum changes.
			int clusterNumber = clusterNum;
			if (!sentFromChangeYAxis)
			{
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.Filter = "Super dataset file(*.csv)|*.csv";
				if (ofd.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				superDSFile = Path.GetFileName(ofd.FileName);
				// First pass reads only column 3, the cluster number, so tmtMaxMin can be sized
				// before any value is stored.
				using (TextFieldParser parser_count = new TextFieldParser(ofd.FileName, Encoding.ASCII))
				{
					parser_count.SetDelimiters(",");
					string[] f = parser_count.ReadFields();//skip first line

					clusterNum = 0;

					while (!parser_count.EndOfData)
					{
						f = parser_count.ReadFields();
						if (int.Parse(f[3]) > clusterNum){ clusterNum = int.Parse(f[3]); }
					}
					parser_count.Dispose();
				}

				sentFromRdBtn = false;
				prevSelectedCluster = -1;
				dataLoaded = false;

				// Fresh per-cluster ranges; the second pass updates them with every value of each
				// row in that cluster.
				tmtMaxMin = new TMTMaxAndMin[clusterNum];
				for(int i = 0; i < clusterNum; i++) {tmtMaxMin[i] = new TMTMaxAndMin();}

				using (TextFieldParser parser = new TextFieldParser(ofd.FileName, Encoding.UTF8))
				{
					parser.SetDelimiters(",");
					string[] rows = parser.ReadFields();//ファイルの先頭行を読み捨てる

					// Starts with one empty slot; each new gene fills data[cnt] and then grows the
					// array by one, keeping a free slot at the end.
					data = new VisHTSData[1];
					TMT_Number = -1;
					datasetNum = -1;
					List<string> geneSets = new List<string>();

					while (!parser.EndOfData)
					{
						rows = parser.ReadFields();

						int iCluster = int.Parse(rows[3]);

						// The value column count comes from the first data row, and every later
						// row is read with that same count.
						if (TMT_Number == -1){ TMT_Number = rows.Length - 4; }

						// Widens the range of this row's cluster over all its values; auto-scaling
						// later maps that range onto the thumbnail height.
						for(int i = 4; i < TMT_Number + 4; i++)
						{
							if (double.Parse(rows[i]) > tmtMaxMin[iCluster - 1].MAX) tmtMaxMin[iCluster - 1].MAX = double.Parse(rows[i]);
							if (double.Parse(rows[i]) < tmtMaxMin[iCluster - 1].MIN) tmtMaxMin[iCluster - 1].MIN = double.Parse(rows[i]);
						}
						// The last character of column 1 is the dataset number: for example
						// "ABC_id_DS2" gives j = 2, and the next step strips it to the gene "ABC".
						int j = int.Parse(rows[1].Substring(rows[1].Length - 1));
						if (j > datasetNum) datasetNum = j;

						string gene = rows[1].Remove(rows[1].Length-1).Replace("_id_DS","");
						// A gene seen for the first time gets a new entry; rows for other datasets
						// of the same gene update that entry instead.
						if (!geneSets.Contains(gene)){
							geneSets.Add(gene);
							data[cnt] = new VisHTSData();
							data[cnt].GENE = gene;
							data[cnt].DESCRIPTOR = rows[2];
							// Only dataset numbers 1 to 4 have fields; any other digit still
							// creates the gene entry but stores no cluster or values.
							if(j==1)
							{
								data[cnt].CLS_ds1 = int.Parse(rows[3]);
								// Room for the TMT_Number time points of the first data row.
								data[cnt].TMT_ds1 = new double[TMT_Number];
								for (int i = 0; i < TMT_Number; i++) { data[cnt].TMT_ds1[i] = double.Parse(rows[4 + i]); }
							}
							if(j==2)
							{
								data[cnt].CLS_ds2 = int.Parse(rows[3]);
								data[cnt].TMT_ds2 = new double[TMT_Number];
								for (int i = 0; i < TMT_Number; i++) { data[cnt].TMT_ds2[i] = double.Parse(rows[4 + i]); }
							}
							if(j==3)
							{
								data[cnt].CLS_ds3 = int.Parse(rows[3]);
								data[cnt].TMT_ds3 = new double[TMT_Number];
								for (int i = 0; i < TMT_Number; i++) { data[cnt].TMT_ds3[i] = double.Parse(rows[4 + i]); }
							}
							if(j==4)
							{
								data[cnt].CLS_ds4 = int.Parse(rows[3]);
								data[cnt].TMT_ds4 = new double[TMT_Number];
								for (int i = 0; i < TMT_Number; i++) { data[cnt].TMT_ds4[i] = double.Parse(rows[4 + i]); }
							}
							cnt++;
							Array.Resize(ref data, cnt + 1);
						}
						else
						{
							// The index in geneSets equals the index in data because both are
							// appended in step.
							int idx = geneSets.IndexOf(gene);
							if (j==1)
							{
								data[idx].CLS_ds1 = int.Parse(rows[3]);
								data[idx].TMT_ds1 = new double[TMT_Number];
								for (int i = 0; i < TMT_Number; i++) { data[idx].TMT_ds1[i] = double.Parse(rows[4 + i]); }
							}
							if(j==2)
							{
								data[idx].CLS_ds2 = int.Parse(rows[3]);
								data[idx].TMT_ds2 = new double[TMT_Number];
								for (int i = 0; i < TMT_Number; i++) { data[idx].TMT_ds2[i] = double.Parse(rows[4 + i]); }
							}
							if(j==3)
							{
								data[idx].CLS_ds3 = int.Parse(rows[3]);
								data[idx].TMT_ds3 = new double[TMT_Number];
								for (int i = 0; i < TMT_Number; i++) { data[idx].TMT_ds3[i] = double.Parse(rows[4 + i]); }
							}
							if(j==4)
							{
								data[idx].CLS_ds4 = int.Parse(rows[3]);
								data[idx].TMT_ds4 = new double[TMT_Number];
								for (int i = 0; i < TMT_Number; i++) { data[idx].TMT_ds4[i] = double.Parse(rows[4 + i]); }
							}
						}
					}
					stsLbl1.Text = "File: " + Path.GetFileName(ofd.FileName) + ", Dataset number: " + datasetNum + ", Cluster number: " + clusterNum + ", Time points: " + TMT_Number;
					parser.Close();
				}
			}
			//Draw each cluster graph, bullseye and protein pointer. 
			GraphParam g = getGraphParamFromClusterNumber(clusterNum);
			// Number of filled entries, excluding the trailing empty slot.
			cnt = data.Length - 1;
			if (useAutoScale)
			{
				lblGrphYMax.Text = "Auto";
				lblGrphYMin.Visible = false;
			}
			else
			{
				lblGrphYMax.Text = grphYMax.ToString() + " -";
				lblGrphYMin.Text = grphYMin.ToString() + " -";
				lblGrphYMin.Visible = true;
				lblGrphYMin.Top = g.height + 30;
			}
			int gWidth = g.width;
			int gHeight = g.height;
			int colNum = g.colNum;

			Bitmap[] bmpCls = new Bitmap[clusterNum];
			Graphics[] gCls = new Graphics[clusterNum];

			int iTmp_device_width = gWidth;
			int iTmp_device_height = gHeight;
			// Spreads the time points across the full width: with width 92 and 5 points, x_factor
			// is 23 and the points land at 0, 23, 46, 69 and 92.
			double x_factor = (double)iTmp_device_width / (double)(TMT_Number - 1);
			for (int i = 0; i < clusterNum; i++)
			{
				// One off-screen bitmap per cluster, filled white, receives every gene line of
				// that cluster before being copied into its picture box.
				bmpCls[i] = new Bitmap(iTmp_device_width, iTmp_device_height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
				gCls[i] = Graphics.FromImage(bmpCls[i]);
				gCls[i].SmoothingMode = SmoothingMode.HighQuality;
				gCls[i].FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, iTmp_device_width, iTmp_device_height));
			}

			// Each gene is drawn once for every dataset it belongs to, in the thumbnail and color
			// of that dataset's cluster; a cluster of -1 means the gene is absent from that
			// dataset and is skipped.
			for (int i = 0; i < cnt; i++)
			{
				int iCluster = data[i].CLS_ds1;
				if (iCluster != -1)
				{
					Pen p = new Pen(idToColor(iCluster), 2f);
					Point[] points = new Point[TMT_Number];
					for (int j = 0; j < TMT_Number; j++)
					{
						points[j].X = (int)(j*x_factor);
						// Both modes map a range onto 0..gHeight and subtract the result from
						// gHeight so that larger values sit higher; in fixed mode with range 0 to
						// 1 and height 148, a value of 0.25 gives 148 - 37 = 111, and values
						// outside the range land outside the bitmap.
						double Ytop = data[i].TMT_ds1[j];
						if (useAutoScale)
						{
							double devide_bottom = tmtMaxMin[iCluster - 1].MIN;
							double devide_top = tmtMaxMin[iCluster - 1].MAX;
							points[j].Y = gHeight - (int)((Ytop - devide_bottom) / (devide_top - devide_bottom)*gHeight);
						}
						else points[j].Y = gHeight - (int)((Ytop - (double)grphYMin) / ((double)grphYMax - (double)grphYMin) * gHeight);
					}
					gCls[iCluster - 1].DrawLines(p, points);
					p.Dispose();
				}
				// The same plotting is repeated for datasets 2 to 4, each with its own cluster and
				// value fields.
				iCluster = data[i].CLS_ds2;
				if (iCluster != -1)
				{
					Pen p = new Pen(idToColor(iCluster), 2f);
					Point[] points = new Point[TMT_Number];
					for (int j = 0; j < TMT_Number; j++)
					{
						points[j].X = (int)(j * x_factor);
						double Ytop = data[i].TMT_ds2[j];
						if (useAutoScale)
						{
							double devide_bottom = tmtMaxMin[iCluster - 1].MIN;
							double devide_top = tmtMaxMin[iCluster - 1].MAX;
							points[j].Y = gHeight - (int)((Ytop - devide_bottom) / (devide_top - devide_bottom) * gHeight);
						}
						else points[j].Y = gHeight - (int)((Ytop - (double)grphYMin) / ((double)grphYMax - (double)grphYMin) * gHeight);
					}
					gCls[iCluster - 1].DrawLines(p, points);
					p.Dispose();
				}
				iCluster = data[i].CLS_ds3;
				if (iCluster != -1)
				{
					Pen p = new Pen(idToColor(iCluster), 2f);
					Point[] points = new Point[TMT_Number];
					for (int j = 0; j < TMT_Number; j++)
					{
						points[j].X = (int)(j * x_factor);
						double Ytop = data[i].TMT_ds3[j];
						if (useAutoScale)
						{
							double devide_bottom = tmtMaxMin[iCluster - 1].MIN;
							double devide_top = tmtMaxMin[iCluster - 1].MAX;
							points[j].Y = gHeight - (int)((Ytop - devide_bottom) / (devide_top - devide_bottom) * gHeight);
						}
						else points[j].Y = gHeight - (int)((Ytop - (double)grphYMin) / ((double)grphYMax - (double)grphYMin) * gHeight);
					}
					gCls[iCluster - 1].DrawLines(p, points);
					p.Dispose();
				}
				iCluster = data[i].CLS_ds4;
				if (iCluster != -1)
				{
					Pen p = new Pen(idToColor(iCluster), 2f);
					Point[] points = new Point[TMT_Number];
					for (int j = 0; j < TMT_Number; j++)
					{
						points[j].X = (int)(j * x_factor);
						double Ytop = data[i].TMT_ds4[j];
						if (useAutoScale)
						{
							double devide_bottom = tmtMaxMin[iCluster - 1].MIN;
							double devide_top = tmtMaxMin[iCluster - 1].MAX;
							points[j].Y = gHeight - (int)((Ytop - devide_bottom) / (devide_top - devide_bottom) * gHeight);
						}
						else points[j].Y = gHeight - (int)((Ytop - (double)grphYMin) / ((double)grphYMax - (double)grphYMin) * gHeight);
					}
					gCls[iCluster - 1].DrawLines(p, points);
					p.Dispose();
				}
			}

			// Removes the thumbnails and legend controls built for the previous file, using the
			// old count held in clusterNumber.
			for (int i = 1; i < clusterNumber + 1; i++)
			{
				((PictureBox)FindControl(this, "pictureBox" + i.ToString())).Dispose();
				if (FindControl(this, "lblClsColor" + i.ToString()) != null) ((Label)FindControl(this, "lblClsColor" + i.ToString())).Dispose();
				if (FindControl(this, "pnlClsColor" + i.ToString()) != null) ((Panel)FindControl(this, "pnlClsColor" + i.ToString())).Dispose();
			}

			// Leaves six pixels between neighbouring thumbnails.
			int internal_width = iTmp_device_width + 6;
			int internal_height = iTmp_device_height + 6;
			//Drawing graph
			using (Bitmap b = new Bitmap(gWidth, gHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
			using (Graphics g_b = Graphics.FromImage(b))
			{
				// A blank framed template; each new picture box gets its own clone, which is later
				// replaced by the drawn cluster bitmap.
				var rect = new Rectangle(0, 0, gWidth - 1, gHeight - 1);
				g_b.SmoothingMode = SmoothingMode.HighQuality;
				g_b.FillRectangle(new SolidBrush(Color.White), rect);
				g_b.DrawRectangle(new Pen(Color.Black), rect);
				for (int i = 1; i < clusterNum + 1; i++)
				{
					var picBox = new PictureBox();
					picBox.Name = "pictureBox" + i.ToString();
					picBox.Width = gWidth;
					picBox.Height = gHeight;
					picBox.Tag = i.ToString();   //クラスタ画像コントロールに自分の番号をTAGに入れる
					// Row-major grid starting at (40, 38): with 5 columns and 148-pixel-high
					// graphs, cluster 7 is in row 1, column 1, at Top 154 + 38 = 192 and Left 98 +
					// 40 = 138.
					picBox.Top = (i - 1) / colNum * internal_height + 38;
					picBox.Left = (i - 1) % colNum * internal_width + 40;
					picBox.Image = (Bitmap)b.Clone();
					picBox.Click += new EventHandler(picBox_Click);

					this.Controls.Add(picBox);
				}
			}

			Font fnt = new Font("Microsoft Sans Serif", (float)6.5, FontStyle.Regular);

			//Drawing default bullseye
			if (datasetNum == 1)
			{
				// A single dataset has nothing to compare, so the bullseye gets a blank framed
				// image and its controls are disabled.
				using (Bitmap b = new Bitmap(picBoxBullsEye.Width, picBoxBullsEye.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
				using (Graphics g_b = Graphics.FromImage(b))
				{
					g_b.FillRectangle(new SolidBrush(SystemColors.Control), new Rectangle(0, 0, b.Width, b.Height));
					g_b.DrawRectangle(new Pen(SystemColors.ControlDark), new Rectangle(0, 0, b.Width - 1, b.Height - 1));
					picBoxBullsEye.Image = (Bitmap)b.Clone();
				}
				picBoxBullsEye.Enabled = false;
				lblSelectedCluster.Enabled = false; lblSelectedCluster.Text = "BullsEye not available";
				pnlConditionController.Enabled = false;
				pnlBullseyeRange.Enabled = false;
			}
			else
			{
				picBoxBullsEye.Enabled = true;
				lblSelectedCluster.Enabled = true;
				pnlConditionController.Enabled = true;
				pnlBullseyeRange.Enabled = true;

				// Builds a legend of colored swatches with numbers under the bullseye, 16 per row:
				// cluster 18 goes one row (26 pixels) lower and one column (22 pixels) to the
				// right of cluster 1.
				for (int i = 1; i < clusterNum + 1; i++)
				{
					Panel pnlCls = new Panel();
					pnlCls.Name = "pnlClsColor" + i.ToString();
					pnlCls.Width = 20;
					pnlCls.Height = 14;
					pnlCls.Tag = i.ToString();   //クラスタ画像コントロールに自分の番号をTAGに入れる
					pnlCls.Top = ((i - 1) / 16 * 26) + picBoxBullsEye.Top + picBoxBullsEye.Height + 1;
					pnlCls.Left = ((i - 1) % 16 * 22) + picBoxBullsEye.Left + 6;
					pnlCls.BackColor = idToColor(i);
					this.Controls.Add(pnlCls);

					Label lblCls = new Label();
					lblCls.Name = "lblClsColor" + i.ToString();
					lblCls.Font = fnt;
					lblCls.Text = i.ToString();
					lblCls.TextAlign = ContentAlignment.MiddleCenter;
					lblCls.Tag = i.ToString();   //クラスタ画像コントロールに自分の番号をTAGに入れる
					lblCls.AutoSize = false;
					lblCls.Width = 22;
					lblCls.Height = 12;
					lblCls.Top = ((i - 1) / 16 * 26) + picBoxBullsEye.Top + picBoxBullsEye.Height + 14;
					lblCls.Left = ((i - 1) % 16 * 22) + picBoxBullsEye.Left + 5;
					this.Controls.Add(lblCls);
				}

				// Enables the base radio buttons, comparison groups and memo fields only for
				// datasets that exist; any count above 3 enables all four.
				if (datasetNum == 2)
				{
					rdBtnBaseDS3.Enabled = false; rdBtnBaseDS4.Enabled = false;
					grpBxSub2.Enabled = false; grpBxSub3.Enabled = false;
					lblDS3.Enabled = false; lblDS4.Enabled = false;
					txtBxMemoDS3.Enabled = false; txtBxMemoDS4.Enabled = false;
				}
				else if (datasetNum == 3)
				{
					rdBtnBaseDS3.Enabled = true; rdBtnBaseDS4.Enabled = false;
					grpBxSub2.Enabled = true; grpBxSub3.Enabled = false;
					lblDS3.Enabled = true; lblDS4.Enabled = false;
					txtBxMemoDS3.Enabled = true; txtBxMemoDS4.Enabled = false;
				}
				else
				{
					rdBtnBaseDS3.Enabled = true; rdBtnBaseDS4.Enabled = true;
					grpBxSub2.Enabled = true; grpBxSub3.Enabled = true;
					lblDS3.Enabled = true; lblDS4.Enabled = true;
					txtBxMemoDS3.Enabled = true; txtBxMemoDS4.Enabled = true;
				}
			}

			//Drawing graph index number, and linking way from protein pointer to own graph ,change protein list view  
			fnt = new Font("Microsoft Sans Serif", (float)7.5, FontStyle.Bold);
			Brush brs = new SolidBrush(Color.Black);
			PointF pt = new PointF(1, 1);

			// Each comparison box offers three fixed conditions followed by every cluster number,
			// and btnProteinList_Click reads the choice back as text.
			cmbBxSub1.Items.Clear();
			cmbBxSub1.Items.Add("Same"); cmbBxSub1.Items.Add("Not same"); cmbBxSub1.Items.Add("Not seen");
			cmbBxSub2.Items.Clear();
			cmbBxSub2.Items.Add("Same"); cmbBxSub2.Items.Add("Not same"); cmbBxSub2.Items.Add("Not seen");
			cmbBxSub3.Items.Clear();
			cmbBxSub3.Items.Add("Same"); cmbBxSub3.Items.Add("Not same"); cmbBxSub3.Items.Add("Not seen");

			// Finishes each cluster bitmap with its number and a frame, hands a clone to its
			// picture box, then disposes the original.
			for (int i = 0; i < clusterNum; i++)
			{
				gCls[i].DrawString((i + 1).ToString(), fnt, brs, pt);
				gCls[i].DrawRectangle(new Pen(Color.Black), new Rectangle(0, 0, iTmp_device_width - 1, iTmp_device_height - 1));
				gCls[i].Dispose();
				((PictureBox)FindControl(this, "pictureBox" + (i + 1).ToString())).Image = (Bitmap)bmpCls[i].Clone();
				bmpCls[i].Dispose();
				cmbBxSub1.Items.Add((i + 1).ToString());
				cmbBxSub2.Items.Add((i + 1).ToString());
				cmbBxSub3.Items.Add((i + 1).ToString());
			}
			// Index 1 is "Not same", the default condition for each compared dataset.
			cmbBxSub1.SelectedIndex = 1;
			cmbBxSub2.SelectedIndex = 1;
			cmbBxSub3.SelectedIndex = 1;

			//Renew protein list

			//列数確認
			if (dataGridView1.Columns.Count > 4)
			{
				// Drops the value columns left by the previous file and keeps the four fixed ones,
				// so the new TMT_Number columns can be appended.
				do
				{
					dataGridView1.Columns.RemoveAt(4);
				} while (dataGridView1.Columns.Count > 4);
			}
			for (int i = 1; i < TMT_Number + 1; i++)
			{
				dataGridView1.Columns.Add("ColumnTMT" + i.ToString(), "TMT" + i.ToString());
				// Value column t sits at grid index t + 3, after No, Gene name, Cls and
				// Descriptor.
				dataGridView1.Columns[i + 3].Width = 62;
			}
			// Clears the redraw-only flag so that the next call opens a file again.
			sentFromChangeYAxis = false;
			dataLoaded = true;
		}
		/// <summary>
		/// Fills the grid with the genes whose dataset-1 cluster equals cluster, numbering rows
		/// from 1 and writing their values into the value columns, then shows the result panel and
		/// the list menus.
		/// </summary>
		private void showProtein_DS1(int cluster)
		{
			dataGridView1.Rows.Clear();
			int cnt = 0;
			for (int i = 0; i < data.Length -1; i++)
			{
				if (data[i].CLS_ds1 == cluster)
				{
					// The rows were cleared above, so a row is added for every match.
					if (dataGridView1.Rows.Count < cnt + 1) dataGridView1.Rows.Add();
					for (int t = 1; t < TMT_Number + 1; t++) dataGridView1[3 + t, cnt].Value = data[i].TMT_ds1[t-1].ToString();
					dataGridView1[0, cnt].Value = string.Format("{0,3}", cnt + 1);
					dataGridView1[1, cnt].Value = data[i].GENE;
					dataGridView1[2, cnt].Value = string.Format("{0,2}", data[i].CLS_ds1);
					dataGridView1[3, cnt].Value = data[i].DESCRIPTOR;
					cnt++;
				}
			}
			pnlResultData.Visible = true;
			menuSaveList.Visible = true;
			menuData.Visible = true;
			menuCopyList.Visible = true;
		}

		/******************************************************************
		 * btnProteinList_Click：ブルズアイの条件に合うプロテインを一覧にする
		 ******************************************************************/
		private void btnProteinList_Click(object sender, EventArgs e)
		{
			// There is nothing to list until a cluster has been selected.
			if (prevSelectedCluster == -1) return;

			int baseDS;
			if (rdBtnBaseDS1.Checked) baseDS = 1; else if (rdBtnBaseDS2.Checked) baseDS = 2; else if (rdBtnBaseDS3.Checked) baseDS = 3; else baseDS = 4;
			// The compared datasets are the other loaded ones in ascending order, the ones that
			// cmbBxSub1..3 stand for.
			ComboBox[] cmbBx = { cmbBxSub1, cmbBxSub2, cmbBxSub3 };
			Label[] lblCondition = { lblResConditionDS1, lblResConditionDS2, lblResConditionDS3, lblResConditionDS4 };
			string[] condition = { "", "", "", "" };
			// k walks the combo boxes in order: with three datasets and base DS2, DS1 takes
			// cmbBxSub1 and DS3 takes cmbBxSub2, while datasets above datasetNum keep an empty
			// condition.
			int k = 0;
			for (int ds = 1; ds < 5; ds++)
			{
				if (ds == baseDS) condition[ds - 1] = "Base";
				else if (ds <= datasetNum) condition[ds - 1] = cmbBx[k++].Text;
			}

			dataGridView1.Rows.Clear();
			int cnt = 0;
			for (int i = 0; i < data.Length - 1; i++)
			{
				int[] cls = { data[i].CLS_ds1, data[i].CLS_ds2, data[i].CLS_ds3, data[i].CLS_ds4 };
				double[][] tmt = { data[i].TMT_ds1, data[i].TMT_ds2, data[i].TMT_ds3, data[i].TMT_ds4 };
				// A gene qualifies only if its base-dataset cluster equals the selected one and
				// every loaded dataset meets its condition; the loop stops at the first failure.
				bool match = cls[baseDS - 1] == prevSelectedCluster;
				for (int ds = 1; ds < datasetNum + 1 && match; ds++)
				{
					int c = cls[ds - 1];
					// Same: equals the picked cluster; Not same: differs (-1 too); Not seen: -1;
					// a number N: equals N.
					if (condition[ds - 1] == "Same") match = c == prevSelectedCluster;
					else if (condition[ds - 1] == "Not same") match = c != prevSelectedCluster;
					else if (condition[ds - 1] == "Not seen") match = c == -1;
					else if (condition[ds - 1] != "Base") match = c == int.Parse(condition[ds - 1]);
				}
				if (!match) continue;
				dataGridView1.Rows.Add();
				// The values shown are those of the base dataset.
				for (int t = 1; t < TMT_Number + 1; t++) dataGridView1[3 + t, cnt].Value = tmt[baseDS - 1][t - 1].ToString();
				dataGridView1[0, cnt].Value = string.Format("{0,3}", cnt + 1);
				dataGridView1[1, cnt].Value = data[i].GENE;
				dataGridView1[2, cnt].Value = string.Format("{0,2}", cls[baseDS - 1]);
				dataGridView1[3, cnt].Value = data[i].DESCRIPTOR;
				cnt++;
			}

			lblResDatasetNum.Text = "Number of datasets: " + datasetNum.ToString();
			lblResClusterNum.Text = "Number of clusters: " + clusterNum.ToString();
			lblResBaseDS.Text = "Base-DS: DS-" + baseDS.ToString() + ", Cluster" + prevSelectedCluster.ToString();
			txtBxResDS1.Text = txtBxMemoDS1.Text;
			txtBxResDS2.Text = txtBxMemoDS2.Text;
			txtBxResDS3.Text = txtBxMemoDS3.Text;
			txtBxResDS4.Text = txtBxMemoDS4.Text;
			// Datasets beyond datasetNum show an empty condition label.
			for (int ds = 0; ds < 4; ds++) lblCondition[ds].Text = condition[ds];

			pnlResultData.Visible = true;
			menuSaveList.Visible = true;
			menuData.Visible = true;
			menuCopyList.Visible = true;
		}
	}
}
