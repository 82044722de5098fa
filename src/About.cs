/*
 * Shows the product name, version and company in a bold label above a read-only, scrollable box
 * with the read-me resource text. The OK button is both the accept and cancel button, and it
 * closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Data_Filter_2
{
    /// <summary>
    /// Window with the product name, version and company, and the read-me text.
    /// </summary>
    public class About : Form
    {
        private IContainer components;
        private Label ProductLabel;
        private TextBox ReadMeBox;
        private Button OkButton;

        public About()
        {
            InitializeComponent();
            ProductLabel.Text = Application.ProductName
                + "\nbuild " + Application.ProductVersion
                + "\n" + Application.CompanyName;
            // CRLF is first collapsed to LF so it doesn't become CR CR LF. Then every LF is
            // expanded to CRLF, which the multiline TextBox needs to show line breaks.
            ReadMeBox.Text = Properties.Resources.read_me.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ProductLabel = new Label();
            ReadMeBox = new TextBox();
            OkButton = new Button();
            SuspendLayout();

            // ProductLabel
            ProductLabel.AutoSize = true;
            ProductLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            ProductLabel.Location = new Point(12, 12);
            ProductLabel.Name = "ProductLabel";
            ProductLabel.Size = new Size(100, 48);
            ProductLabel.TabIndex = 2;

            // ReadMeBox
            ReadMeBox.Location = new Point(12, 72);
            ReadMeBox.Multiline = true;
            ReadMeBox.Name = "ReadMeBox";
            ReadMeBox.ReadOnly = true;
            ReadMeBox.ScrollBars = ScrollBars.Vertical;
            ReadMeBox.Size = new Size(440, 200);
            ReadMeBox.TabIndex = 1;

            // OkButton
            OkButton.Location = new Point(366, 282);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(86, 23);
            OkButton.TabIndex = 0;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += new EventHandler(CloseNow);

            // About
            AcceptButton = OkButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = OkButton;
            ClientSize = new Size(464, 317);
            ControlBox = false;
            Controls.Add(ProductLabel);
            Controls.Add(ReadMeBox);
            Controls.Add(OkButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "About";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "About " + Application.ProductName;
            ResumeLayout(false);
            PerformLayout();
        }

        private void CloseNow(object sender, EventArgs e)
        {
            Close();
        }
    }
}
