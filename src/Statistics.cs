/*
 * Shows a fixed column of nine statistic names with the caller's text beside it. The rows line up
 * only if that text has one line per name, in the same order. The Close button, Enter and Escape
 * all close the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Data_Filter_2
{
    /// <summary>
    /// Window that shows the nine statistics lines built by ShowStats, each beside its name.
    /// </summary>
    public class Statistics : Form
    {
        private IContainer components;
        private Label NamesLabel;
        private Label ValuesLabel;
        private Button CloseButton;

        public Statistics(string text)
        {
            InitializeComponent();
            ValuesLabel.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            NamesLabel = new Label();
            ValuesLabel = new Label();
            CloseButton = new Button();
            SuspendLayout();

            // NamesLabel
            NamesLabel.AutoSize = true;
            NamesLabel.Location = new Point(12, 12);
            NamesLabel.Name = "NamesLabel";
            NamesLabel.Size = new Size(150, 117);
            NamesLabel.TabIndex = 0;
            NamesLabel.Text = "Length:\nAverage (source):\nAverage (filtered):\nStd. deviation (source):\n"
                + "Std. deviation (filtered):\nMedian (source):\nMedian (filtered):\n"
                + "Min / Max (source):\nMin / Max (filtered):";

            // ValuesLabel
            ValuesLabel.AutoSize = true;
            ValuesLabel.Location = new Point(170, 12);
            ValuesLabel.Name = "ValuesLabel";
            ValuesLabel.Size = new Size(150, 117);
            ValuesLabel.TabIndex = 1;

            // CloseButton
            CloseButton.Location = new Point(276, 144);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(86, 23);
            CloseButton.TabIndex = 2;
            CloseButton.Text = "Close";
            CloseButton.UseVisualStyleBackColor = true;
            CloseButton.Click += new EventHandler(CloseNow);

            // Statistics
            AcceptButton = CloseButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = CloseButton;
            ClientSize = new Size(374, 179);
            ControlBox = false;
            Controls.Add(NamesLabel);
            Controls.Add(ValuesLabel);
            Controls.Add(CloseButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "Statistics";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Statistics";
            ResumeLayout(false);
            PerformLayout();
        }

        private void CloseNow(object sender, EventArgs e)
        {
            Close();
        }
    }
}
