namespace SharpRegexTester
{
   using System.Drawing;
   using System.Windows.Forms;

   public partial class AboutForm : Form
   {
      private Label lblProduct;
      private Label lblVersion;
      private Button btnOk;

      private void InitializeComponent()
      {
         this.lblProduct = new Label();
         this.lblVersion = new Label();
         this.btnOk = new Button();
         this.SuspendLayout();
         // 
         // lblProduct
         // 
         this.lblProduct.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
         this.lblProduct.Location = new Point(12, 12);
         this.lblProduct.Name = "lblProduct";
         this.lblProduct.Size = new Size(276, 30);
         this.lblProduct.TabIndex = 0;
         // 
         // lblVersion
         // 
         this.lblVersion.Location = new Point(12, 48);
         this.lblVersion.Name = "lblVersion";
         this.lblVersion.Size = new Size(276, 20);
         this.lblVersion.TabIndex = 1;
         // 
         // btnOk
         // 
         this.btnOk.DialogResult = DialogResult.OK;
         this.btnOk.Location = new Point(213, 80);
         this.btnOk.Name = "btnOk";
         this.btnOk.Size = new Size(75, 23);
         this.btnOk.TabIndex = 2;
         this.btnOk.Text = "OK";
         // 
         // AboutForm
         // 
         this.AcceptButton = this.btnOk;
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.CancelButton = this.btnOk;
         this.ClientSize = new Size(300, 115);
         this.Controls.Add(this.btnOk);
         this.Controls.Add(this.lblVersion);
         this.Controls.Add(this.lblProduct);
         this.FormBorderStyle = FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "AboutForm";
         this.ShowInTaskbar = false;
         this.StartPosition = FormStartPosition.CenterParent;
         this.Text = "About";
         this.ResumeLayout(false);
      }
   }
}
