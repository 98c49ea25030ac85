/*
 * Dialog for editing the shared list in VectorFormatCollection.Formats. The list box shows one
 * example string per format and must stay index-aligned with that list, so every add, replace and
 * delete touches both at the same position. Choosing a row copies its four templates into the text
 * boxes. Add and Modify build a fresh VectorFormat from those boxes and store it only if Validate
 * accepts all four templates. Changes reach the shared list at once, before the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GameDevCalc
{
    public class FormFormats: Form
    {
		#region Class Members
        private System.ComponentModel.IContainer components;
        private ListBox FormatsListBox;
        private Button CloseButton;
        private Button HelpButton_;
        private Button DeleteButton;
        private Panel panel1;
        private TextBox Vector4TextBox;
        private Label label3;
        private TextBox Vector3TextBox;
        private Label label4;
        private TextBox Vector2TextBox;
        private Label label2;
        private Button ModifyButton;
        private Button AddButton;
        private TextBox Vector1TextBox;
        private Label label1;
		#endregion
		
        /// <summary>
        /// Fills the list box in collection order, so row i always stands for Formats[i].
        /// </summary>
        public FormFormats()
        {
            InitializeComponent();
            foreach (VectorFormat vf in VectorFormatCollection.Formats)
            {
                FormatsListBox.Items.Add(vf.GetExampleString());
            }
        }

        /// <summary>
        /// Setting DialogResult closes a modally shown dialog; OK is returned whatever was changed.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// SelectedIndex is -1 when no row is selected; checking both list lengths keeps a mismatch
        /// from throwing.
        /// </summary>
        private void FormatsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Index = FormatsListBox.SelectedIndex;
            if (Index >= 0 && Index < FormatsListBox.Items.Count && Index < VectorFormatCollection.Formats.Count)
            {
                VectorFormat vf = VectorFormatCollection.Formats[Index];
                Vector1TextBox.Text = vf.Format1;
                Vector2TextBox.Text = vf.Format2;
                Vector3TextBox.Text = vf.Format3;
                Vector4TextBox.Text = vf.Format4;
            }
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            int Index = FormatsListBox.SelectedIndex;
            if (Index >= 0 && Index < FormatsListBox.Items.Count && Index < VectorFormatCollection.Formats.Count)
            {
                if (MessageBox.Show(this, "Do you really want to delete this format ?", "Delete format",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Removing at the same index from both lists keeps the rows aligned with the
                    // formats.
                    VectorFormatCollection.Formats.RemoveAt(Index);
                    FormatsListBox.Items.RemoveAt(Index);
                }
            }
        }
        /// <summary>
        /// Appends to the end of both lists, so alignment holds; an invalid format is refused with
        /// a message and nothing is stored.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            VectorFormat vf = new VectorFormat();
            vf.Format1 = Vector1TextBox.Text;
            vf.Format2 = Vector2TextBox.Text;
            vf.Format3 = Vector3TextBox.Text;
            vf.Format4 = Vector4TextBox.Text;
            if (vf.Validate())
            {
                VectorFormatCollection.Formats.Add(vf);
                FormatsListBox.Items.Add(vf.GetExampleString());
            }
            else
            {
                MessageBox.Show(this, "Invalid format.", "Add format", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ModifyButton_Click(object sender, EventArgs e)
        {
            int Index = FormatsListBox.SelectedIndex;
            if (Index >= 0 && Index < FormatsListBox.Items.Count && Index < VectorFormatCollection.Formats.Count)
            {
                // Builds a new object instead of editing the stored one, so a failed validation
                // leaves the old format untouched.
                VectorFormat vf = new VectorFormat();
                vf.Format1 = Vector1TextBox.Text;
                vf.Format2 = Vector2TextBox.Text;
                vf.Format3 = Vector3TextBox.Text;
                vf.Format4 = Vector4TextBox.Text;
                if (vf.Validate())
                {
                    VectorFormatCollection.Formats[Index] = vf;
                    FormatsListBox.Items[Index] = vf.GetExampleString();
                }
                else
                {
                    MessageBox.Show(this, "Invalid format.", "Modify format", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void HelpButton__Click(object sender, EventArgs e)
        {
            Form1.OnHelp();
        }
        /// <summary>
        /// Releases the container's components only when called through Dispose(), then lets the
        /// base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the list and button events; CloseButton is the
        /// accept button, so Enter closes the dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.FormatsListBox = new System.Windows.Forms.ListBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.HelpButton_ = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Vector4TextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Vector3TextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Vector2TextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ModifyButton = new System.Windows.Forms.Button();
            this.AddButton = new System.Windows.Forms.Button();
            this.Vector1TextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FormatsListBox
            // 
            this.FormatsListBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormatsListBox.FormattingEnabled = true;
            this.FormatsListBox.ItemHeight = 15;
            this.FormatsListBox.Location = new System.Drawing.Point(12, 12);
            this.FormatsListBox.Name = "FormatsListBox";
            this.FormatsListBox.Size = new System.Drawing.Size(360, 184);
            this.FormatsListBox.TabIndex = 0;
            this.FormatsListBox.SelectedIndexChanged += new System.EventHandler(this.FormatsListBox_SelectedIndexChanged);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(378, 382);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 13;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // HelpButton_
            // 
            this.HelpButton_.Location = new System.Drawing.Point(297, 382);
            this.HelpButton_.Name = "HelpButton_";
            this.HelpButton_.Size = new System.Drawing.Size(75, 23);
            this.HelpButton_.TabIndex = 12;
            this.HelpButton_.Text = "&Help";
            this.HelpButton_.UseVisualStyleBackColor = true;
            this.HelpButton_.Click += new System.EventHandler(this.HelpButton__Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(378, 173);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 9;
            this.DeleteButton.Text = "&Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.Vector4TextBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Vector3TextBox);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Vector2TextBox);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ModifyButton);
            this.panel1.Controls.Add(this.AddButton);
            this.panel1.Controls.Add(this.Vector1TextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 202);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(441, 170);
            this.panel1.TabIndex = 14;
            // 
            // Vector4TextBox
            // 
            this.Vector4TextBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Vector4TextBox.Location = new System.Drawing.Point(3, 140);
            this.Vector4TextBox.Name = "Vector4TextBox";
            this.Vector4TextBox.Size = new System.Drawing.Size(350, 21);
            this.Vector4TextBox.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Format for 4D vector";
            // 
            // Vector3TextBox
            // 
            this.Vector3TextBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Vector3TextBox.Location = new System.Drawing.Point(3, 100);
            this.Vector3TextBox.Name = "Vector3TextBox";
            this.Vector3TextBox.Size = new System.Drawing.Size(350, 21);
            this.Vector3TextBox.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Format for 3D vector";
            // 
            // Vector2TextBox
            // 
            this.Vector2TextBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Vector2TextBox.Location = new System.Drawing.Point(3, 60);
            this.Vector2TextBox.Name = "Vector2TextBox";
            this.Vector2TextBox.Size = new System.Drawing.Size(350, 21);
            this.Vector2TextBox.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Format for 2D vector";
            // 
            // ModifyButton
            // 
            this.ModifyButton.Location = new System.Drawing.Point(359, 33);
            this.ModifyButton.Name = "ModifyButton";
            this.ModifyButton.Size = new System.Drawing.Size(75, 23);
            this.ModifyButton.TabIndex = 21;
            this.ModifyButton.Text = "&Modify";
            this.ModifyButton.UseVisualStyleBackColor = true;
            this.ModifyButton.Click += new System.EventHandler(this.ModifyButton_Click);
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(359, 4);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 20;
            this.AddButton.Text = "&Add";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // Vector1TextBox
            // 
            this.Vector1TextBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Vector1TextBox.Location = new System.Drawing.Point(3, 20);
            this.Vector1TextBox.Name = "Vector1TextBox";
            this.Vector1TextBox.Size = new System.Drawing.Size(350, 21);
            this.Vector1TextBox.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Format for 1D vector";
            // 
            // FormFormats
            // 
            this.AcceptButton = this.CloseButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 415);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.HelpButton_);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.FormatsListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFormats";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formats";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
