/*
 * Modal dialog for the graph's Y axis: an auto-scale check box and Min and Max boxes from -1000000
 * to 1000000 in 0.1 steps. OK and Cancel set its DialogResult, also on Enter and Escape.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RebuildSuperDataSet
{
	/******************************************************************
	 * Form2：グラフのY軸（最小値、最大値、自動スケール）を設定する
	 ******************************************************************/
	public partial class Form2 : Form
	{
		public CheckBox checkBox1;
		public NumericUpDown numUpDwnMin;
		public NumericUpDown numUpDwnMax;
		Label lblMin;
		Label lblMax;
		Button btnOK;
		Button btnCancel;

		public Form2()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.checkBox1 = new CheckBox();
			this.lblMin = new Label();
			this.numUpDwnMin = new NumericUpDown();
			this.lblMax = new Label();
			this.numUpDwnMax = new NumericUpDown();
			this.btnOK = new Button();
			this.btnCancel = new Button();

			// checkBox1
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new Point(12, 12);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Text = "Auto scale (each cluster on its own range)";

			// lblMin, numUpDwnMin
			this.lblMin.AutoSize = true;
			this.lblMin.Location = new Point(12, 44);
			this.lblMin.Text = "Min";
			this.numUpDwnMin.DecimalPlaces = 2;
			this.numUpDwnMin.Increment = 0.1M;
			this.numUpDwnMin.Minimum = -1000000M;
			this.numUpDwnMin.Maximum = 1000000M;
			this.numUpDwnMin.Location = new Point(50, 42);
			this.numUpDwnMin.Name = "numUpDwnMin";
			this.numUpDwnMin.Size = new Size(100, 20);

			// lblMax, numUpDwnMax
			this.lblMax.AutoSize = true;
			this.lblMax.Location = new Point(12, 74);
			this.lblMax.Text = "Max";
			this.numUpDwnMax.DecimalPlaces = 2;
			this.numUpDwnMax.Increment = 0.1M;
			this.numUpDwnMax.Minimum = -1000000M;
			this.numUpDwnMax.Maximum = 1000000M;
			this.numUpDwnMax.Location = new Point(50, 72);
			this.numUpDwnMax.Name = "numUpDwnMax";
			this.numUpDwnMax.Size = new Size(100, 20);

			// btnOK, btnCancel
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(96, 108);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 26);
			this.btnOK.Text = "OK";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(177, 108);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 26);
			this.btnCancel.Text = "Cancel";

			// Form2
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(264, 146);
			this.Controls.AddRange(new Control[] { this.checkBox1, this.lblMin, this.numUpDwnMin, this.lblMax, this.numUpDwnMax, this.btnOK, this.btnCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Set Y-axis";
		}
	}
}
