/*
 * A fixed phone keypad built entirely in InitializeComponent. A dark panel holds a text box across
 * the top, a three-column grid of 0 to 9, * and # keys, a fourth column of C, M1, M2 and M3, and a
 * wide Téléphoner button at the bottom.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obvilia.Multimedia.UI
{
    public class PhoneUserControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Field numbers do not follow the key labels; for example radButton5 shows 4, radButton7
        /// 5, radButton9 7, radButton15 0, radButton4 C and radButton8 M1, so find a key by its
        /// Text.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button radButton1;
        private System.Windows.Forms.Button radButton16;
        private System.Windows.Forms.TextBox radTextBox1;
        private System.Windows.Forms.Button M2;
        private System.Windows.Forms.Button radButton3;
        private System.Windows.Forms.Button radButton8;
        private System.Windows.Forms.Button radButton5;
        private System.Windows.Forms.Button radButton4;
        private System.Windows.Forms.Button radButton6;
        private System.Windows.Forms.Button radButton17;
        private System.Windows.Forms.Button radButton9;
        private System.Windows.Forms.Button radButton15;
        private System.Windows.Forms.Button radButton10;
        private System.Windows.Forms.Button radButton11;
        private System.Windows.Forms.Button radButton13;
        private System.Windows.Forms.Button radButton7;
        private System.Windows.Forms.Button radButton14;
        private System.Windows.Forms.Button radButton2;

        public PhoneUserControl()
        {
            // Creates every child control and places it. The text box has TabStop off, so Tab
            // moves only among the buttons.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.radButton1 = new System.Windows.Forms.Button();
            this.radButton16 = new System.Windows.Forms.Button();
            this.radTextBox1 = new System.Windows.Forms.TextBox();
            this.M2 = new System.Windows.Forms.Button();
            this.radButton3 = new System.Windows.Forms.Button();
            this.radButton8 = new System.Windows.Forms.Button();
            this.radButton5 = new System.Windows.Forms.Button();
            this.radButton4 = new System.Windows.Forms.Button();
            this.radButton6 = new System.Windows.Forms.Button();
            this.radButton17 = new System.Windows.Forms.Button();
            this.radButton9 = new System.Windows.Forms.Button();
            this.radButton15 = new System.Windows.Forms.Button();
            this.radButton10 = new System.Windows.Forms.Button();
            this.radButton11 = new System.Windows.Forms.Button();
            this.radButton13 = new System.Windows.Forms.Button();
            this.radButton7 = new System.Windows.Forms.Button();
            this.radButton14 = new System.Windows.Forms.Button();
            this.radButton2 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(39, 39, 41);
            this.panel1.Controls.Add(this.radButton1);
            this.panel1.Controls.Add(this.radButton16);
            this.panel1.Controls.Add(this.radTextBox1);
            this.panel1.Controls.Add(this.M2);
            this.panel1.Controls.Add(this.radButton3);
            this.panel1.Controls.Add(this.radButton8);
            this.panel1.Controls.Add(this.radButton5);
            this.panel1.Controls.Add(this.radButton4);
            this.panel1.Controls.Add(this.radButton6);
            this.panel1.Controls.Add(this.radButton17);
            this.panel1.Controls.Add(this.radButton9);
            this.panel1.Controls.Add(this.radButton15);
            this.panel1.Controls.Add(this.radButton10);
            this.panel1.Controls.Add(this.radButton11);
            this.panel1.Controls.Add(this.radButton13);
            this.panel1.Controls.Add(this.radButton7);
            this.panel1.Controls.Add(this.radButton14);
            this.panel1.Controls.Add(this.radButton2);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 229);
            this.panel1.TabIndex = 5;
            // 
            // radButton1
            // 
            this.radButton1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton1.Location = new System.Drawing.Point(6, 30);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(36, 36);
            this.radButton1.TabIndex = 1;
            this.radButton1.Text = "1";
            this.radButton1.UseVisualStyleBackColor = false;
            // 
            // radButton16
            // 
            this.radButton16.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton16.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton16.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton16.Location = new System.Drawing.Point(143, 156);
            this.radButton16.Name = "radButton16";
            this.radButton16.Size = new System.Drawing.Size(36, 36);
            this.radButton16.TabIndex = 1;
            this.radButton16.Text = "M3";
            this.radButton16.UseVisualStyleBackColor = false;
            // 
            // radTextBox1
            // 
            this.radTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radTextBox1.Location = new System.Drawing.Point(3, 5);
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.Size = new System.Drawing.Size(184, 20);
            this.radTextBox1.TabIndex = 0;
            this.radTextBox1.TabStop = false;
            // 
            // M2
            // 
            this.M2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.M2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.M2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.M2.Location = new System.Drawing.Point(144, 114);
            this.M2.Name = "M2";
            this.M2.Size = new System.Drawing.Size(36, 36);
            this.M2.TabIndex = 1;
            this.M2.Text = "M2";
            this.M2.UseVisualStyleBackColor = false;
            // 
            // radButton3
            // 
            this.radButton3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton3.Location = new System.Drawing.Point(98, 30);
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(36, 36);
            this.radButton3.TabIndex = 3;
            this.radButton3.Text = "3";
            this.radButton3.UseVisualStyleBackColor = false;
            // 
            // radButton8
            // 
            this.radButton8.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton8.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton8.Location = new System.Drawing.Point(145, 72);
            this.radButton8.Name = "radButton8";
            this.radButton8.Size = new System.Drawing.Size(36, 36);
            this.radButton8.TabIndex = 1;
            this.radButton8.Text = "M1";
            this.radButton8.UseVisualStyleBackColor = false;
            // 
            // radButton5
            // 
            this.radButton5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton5.Location = new System.Drawing.Point(7, 72);
            this.radButton5.Name = "radButton5";
            this.radButton5.Size = new System.Drawing.Size(36, 36);
            this.radButton5.TabIndex = 1;
            this.radButton5.Text = "4";
            this.radButton5.UseVisualStyleBackColor = false;
            // 
            // radButton4
            // 
            this.radButton4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton4.Location = new System.Drawing.Point(144, 30);
            this.radButton4.Name = "radButton4";
            this.radButton4.Size = new System.Drawing.Size(36, 36);
            this.radButton4.TabIndex = 1;
            this.radButton4.Text = "C";
            this.radButton4.UseVisualStyleBackColor = false;
            // 
            // radButton6
            // 
            this.radButton6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton6.Location = new System.Drawing.Point(99, 72);
            this.radButton6.Name = "radButton6";
            this.radButton6.Size = new System.Drawing.Size(36, 36);
            this.radButton6.TabIndex = 1;
            this.radButton6.Text = "6";
            this.radButton6.UseVisualStyleBackColor = false;
            // 
            // radButton17
            // 
            this.radButton17.BackColor = System.Drawing.SystemColors.Control;
            this.radButton17.Location = new System.Drawing.Point(3, 198);
            this.radButton17.Name = "radButton17";
            this.radButton17.Size = new System.Drawing.Size(176, 26);
            this.radButton17.TabIndex = 1;
            this.radButton17.Text = "Téléphoner";
            this.radButton17.UseVisualStyleBackColor = false;
            // 
            // radButton9
            // 
            this.radButton9.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton9.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton9.Location = new System.Drawing.Point(6, 114);
            this.radButton9.Name = "radButton9";
            this.radButton9.Size = new System.Drawing.Size(36, 36);
            this.radButton9.TabIndex = 1;
            this.radButton9.Text = "7";
            this.radButton9.UseVisualStyleBackColor = false;
            // 
            // radButton15
            // 
            this.radButton15.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton15.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton15.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton15.Location = new System.Drawing.Point(51, 156);
            this.radButton15.Name = "radButton15";
            this.radButton15.Size = new System.Drawing.Size(36, 36);
            this.radButton15.TabIndex = 1;
            this.radButton15.Text = "0";
            this.radButton15.UseVisualStyleBackColor = false;
            // 
            // radButton10
            // 
            this.radButton10.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton10.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton10.Location = new System.Drawing.Point(98, 114);
            this.radButton10.Name = "radButton10";
            this.radButton10.Size = new System.Drawing.Size(36, 36);
            this.radButton10.TabIndex = 1;
            this.radButton10.Text = "9";
            this.radButton10.UseVisualStyleBackColor = false;
            // 
            // radButton11
            // 
            this.radButton11.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton11.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton11.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton11.Location = new System.Drawing.Point(52, 114);
            this.radButton11.Name = "radButton11";
            this.radButton11.Size = new System.Drawing.Size(36, 36);
            this.radButton11.TabIndex = 1;
            this.radButton11.Text = "8";
            this.radButton11.UseVisualStyleBackColor = false;
            // 
            // radButton13
            // 
            this.radButton13.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton13.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton13.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton13.Location = new System.Drawing.Point(6, 156);
            this.radButton13.Name = "radButton13";
            this.radButton13.Size = new System.Drawing.Size(36, 36);
            this.radButton13.TabIndex = 1;
            this.radButton13.Text = "*";
            this.radButton13.UseVisualStyleBackColor = false;
            // 
            // radButton7
            // 
            this.radButton7.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton7.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton7.Location = new System.Drawing.Point(53, 72);
            this.radButton7.Name = "radButton7";
            this.radButton7.Size = new System.Drawing.Size(36, 36);
            this.radButton7.TabIndex = 1;
            this.radButton7.Text = "5";
            this.radButton7.UseVisualStyleBackColor = false;
            // 
            // radButton14
            // 
            this.radButton14.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton14.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton14.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton14.Location = new System.Drawing.Point(97, 156);
            this.radButton14.Name = "radButton14";
            this.radButton14.Size = new System.Drawing.Size(36, 36);
            this.radButton14.TabIndex = 1;
            this.radButton14.Text = "#";
            this.radButton14.UseVisualStyleBackColor = false;
            // 
            // radButton2
            // 
            this.radButton2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radButton2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radButton2.Location = new System.Drawing.Point(52, 30);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(36, 36);
            this.radButton2.TabIndex = 2;
            this.radButton2.Text = "2";
            this.radButton2.UseVisualStyleBackColor = false;
            // 
            // PhoneUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panel1);
            this.Name = "PhoneUserControl";
            this.Size = new System.Drawing.Size(199, 241);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
