namespace SharpRegexTester
{
   using System;
   using System.Drawing;
   using System.Windows.Forms;
   using System.ComponentModel;

   public partial class ExamplesForm : Form
   {
      private IContainer components;
      private DataGridView dataGridView;
      private DataGridViewTextBoxColumn colPattern;
      private DataGridViewTextBoxColumn colDescription;
      private Button btnClose;
      private Button btnUseSelected;


      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(ExamplesForm));
         this.dataGridView = new DataGridView();
         this.colPattern = new DataGridViewTextBoxColumn();
         this.colDescription = new DataGridViewTextBoxColumn();
         this.btnClose = new Button();
         this.btnUseSelected = new Button();
         ((ISupportInitialize)(this.dataGridView)).BeginInit();
         this.SuspendLayout();
         // 
         // dataGridView
         // 
         this.dataGridView.AllowUserToAddRows = false;
         this.dataGridView.AllowUserToDeleteRows = false;
         this.dataGridView.AllowUserToResizeColumns = false;
         this.dataGridView.AllowUserToResizeRows = false;
         this.dataGridView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
         this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
         this.dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
         this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.colPattern,
            this.colDescription});
         this.dataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
         this.dataGridView.Location = new Point(12, 12);
         this.dataGridView.MultiSelect = false;
         this.dataGridView.Name = "dataGridView";
         this.dataGridView.RowHeadersVisible = false;
         this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         this.dataGridView.Size = new Size(532, 266);
         this.dataGridView.TabIndex = 0;
         // 
         // colPattern
         // 
         this.colPattern.HeaderText = "Pattern";
         this.colPattern.Name = "colPattern";
         this.colPattern.ReadOnly = true;
         // 
         // colDescription
         // 
         this.colDescription.HeaderText = "Description";
         this.colDescription.Name = "colDescription";
         this.colDescription.ReadOnly = true;
         // 
         // btnClose
         // 
         this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
         this.btnClose.BackColor = SystemColors.ControlLight;
         this.btnClose.DialogResult = DialogResult.Cancel;
         this.btnClose.FlatStyle = FlatStyle.Flat;
         this.btnClose.ImeMode = ImeMode.NoControl;
         this.btnClose.Location = new Point(449, 284);
         this.btnClose.Name = "btnClose";
         this.btnClose.Size = new Size(95, 23);
         this.btnClose.TabIndex = 13;
         this.btnClose.Text = "Close";
         this.btnClose.UseVisualStyleBackColor = false;
         this.btnClose.Click += new EventHandler(this.btnClose_Click);
         // 
         // btnUseSelected
         // 
         this.btnUseSelected.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
         this.btnUseSelected.BackColor = SystemColors.ControlLight;
         this.btnUseSelected.FlatStyle = FlatStyle.Flat;
         this.btnUseSelected.ImeMode = ImeMode.NoControl;
         this.btnUseSelected.Location = new Point(12, 284);
         this.btnUseSelected.Name = "btnUseSelected";
         this.btnUseSelected.Size = new Size(115, 23);
         this.btnUseSelected.TabIndex = 14;
         this.btnUseSelected.Text = "Use Selected";
         this.btnUseSelected.UseVisualStyleBackColor = false;
         this.btnUseSelected.Click += new EventHandler(this.btnUseSelected_Click);
         // 
         // ExamplesForm
         // 
         this.AcceptButton = this.btnUseSelected;
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackColor = SystemColors.ControlDarkDark;
         this.CancelButton = this.btnClose;
         this.ClientSize = new Size(556, 319);
         this.Controls.Add(this.btnUseSelected);
         this.Controls.Add(this.btnClose);
         this.Controls.Add(this.dataGridView);
         this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
         this.Icon = (Icon)resources.GetObject("$this.Icon");
         this.Name = "ExamplesForm";
         this.StartPosition = FormStartPosition.CenterParent;
         this.Text = "Examples";
         ((ISupportInitialize)(this.dataGridView)).EndInit();
         this.ResumeLayout(false);

      }
   }
}
