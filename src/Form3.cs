/*
 * Modal dialog that asks for a protein name in textBox1. OK or Enter returns DialogResult.OK,
 * Cancel or Escape returns Cancel, and the opener reads the text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RebuildSuperDataSet
{
	/******************************************************************
	 * Form3：検索するプロテイン名を入力する
	 ******************************************************************/
	public partial class Form3 : Form
	{
		public TextBox textBox1;
		Label label1;
		Button btnOK;
		Button btnCancel;

		public Form3()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.textBox1 = new TextBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();

			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 12);
			this.label1.Text = "Protein (Gene ID)";

			// textBox1
			this.textBox1.Location = new Point(12, 32);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(240, 20);

			// btnOK, btnCancel
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(96, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 26);
			this.btnOK.Text = "OK";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(177, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 26);
			this.btnCancel.Text = "Cancel";

			// Form3
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(264, 102);
			this.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.btnOK, this.btnCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form3";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Search protein";
		}
	}
}
