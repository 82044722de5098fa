/*
 * Shows a project's layers in a modal dialog so they can be reordered or removed on a private
 * copy. Each button handler reads the list's selected index, changes the copy through project
 * methods, then refills the list and re-selects the affected item. OK stores the selection in
 * selected and sets an OK result, while Cancel closes through its button's DialogResult with no
 * handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Data_Filter_2
{
    /// <summary>
    /// Dialog that reorders and removes the project's layers. The caller reads p and selected
    /// after an OK result.
    /// </summary>
    public class ListForm : Form
    {
        private IContainer components;
        private ListBox LayerList;
        private Button UpButton;
        private Button DownButton;
        private Button RemoveButton;
        private Label CountLabel;
        private Button OkButton;
        private Button CancelButton1;

        public project p;
        public int selected;

        public ListForm(project p)
        {
            InitializeComponent();
            // project is a struct, but its copy shares the layers array and SwitchLayers swaps in
            // place, so the dialog works on its own array and Cancel leaves the caller's intact.
            this.p = new project(p.layers == null ? new layer[0] : (layer[])p.layers.Clone());
            // Must run after InitializeComponent, because it fills controls created there.
            FillList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            LayerList = new ListBox();
            UpButton = new Button();
            DownButton = new Button();
            RemoveButton = new Button();
            CountLabel = new Label();
            OkButton = new Button();
            CancelButton1 = new Button();
            SuspendLayout();

            // LayerList
            LayerList.FormattingEnabled = true;
            LayerList.HorizontalScrollbar = true;
            LayerList.Location = new Point(12, 12);
            LayerList.Name = "LayerList";
            LayerList.Size = new Size(300, 199);
            LayerList.TabIndex = 0;

            // UpButton
            UpButton.Location = new Point(318, 12);
            UpButton.Name = "UpButton";
            UpButton.Size = new Size(86, 23);
            UpButton.TabIndex = 1;
            UpButton.Text = "Up";
            UpButton.UseVisualStyleBackColor = true;
            UpButton.Click += new EventHandler(MoveUp);

            // DownButton
            DownButton.Location = new Point(318, 41);
            DownButton.Name = "DownButton";
            DownButton.Size = new Size(86, 23);
            DownButton.TabIndex = 2;
            DownButton.Text = "Down";
            DownButton.UseVisualStyleBackColor = true;
            DownButton.Click += new EventHandler(MoveDown);

            // RemoveButton
            RemoveButton.Location = new Point(318, 70);
            RemoveButton.Name = "RemoveButton";
            RemoveButton.Size = new Size(86, 23);
            RemoveButton.TabIndex = 3;
            RemoveButton.Text = "Remove";
            RemoveButton.UseVisualStyleBackColor = true;
            RemoveButton.Click += new EventHandler(RemoveNow);

            // CountLabel
            CountLabel.AutoSize = true;
            CountLabel.Location = new Point(12, 220);
            CountLabel.Name = "CountLabel";
            CountLabel.Size = new Size(100, 13);
            CountLabel.TabIndex = 4;

            // OkButton
            OkButton.Location = new Point(318, 159);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(86, 23);
            OkButton.TabIndex = 5;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += new EventHandler(AcceptList);

            // CancelButton1
            CancelButton1.DialogResult = DialogResult.Cancel;
            CancelButton1.Location = new Point(318, 188);
            CancelButton1.Name = "CancelButton1";
            CancelButton1.Size = new Size(86, 23);
            CancelButton1.TabIndex = 6;
            CancelButton1.Text = "Cancel";
            CancelButton1.UseVisualStyleBackColor = true;

            // ListForm
            AcceptButton = OkButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = CancelButton1;
            ClientSize = new Size(416, 242);
            ControlBox = false;
            Controls.Add(LayerList);
            Controls.Add(UpButton);
            Controls.Add(DownButton);
            Controls.Add(RemoveButton);
            Controls.Add(CountLabel);
            Controls.Add(OkButton);
            Controls.Add(CancelButton1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "ListForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Layers";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Refills the list from p and selects index, which may be -1 for no selection.
        /// </summary>
        private void FillList(int index = -1)
        {
            LayerList.Items.Clear();
            for (int i = 0; i < p.layers.Length; i++)
                LayerList.Items.Add(p.layers[i].Name);
            // ListBox accepts -1 to clear the selection but throws for other values outside the
            // item range, so every caller keeps index between -1 and the layer count minus one.
            LayerList.SelectedIndex = index;
            CountLabel.Text = "Layers: " + p.layers.Length + "    Values: " + p.ValueCount();
        }

        private void MoveUp(object sender, EventArgs e)
        {
            int i = LayerList.SelectedIndex;
            // At either end the swap does nothing and the selection stays.
            p.SwitchLayers(i, i - 1);
            FillList(i > 0 ? i - 1 : i);
        }

        private void MoveDown(object sender, EventArgs e)
        {
            int i = LayerList.SelectedIndex;
            p.SwitchLayers(i, i + 1);
            // With three layers, i = 1 moves down and selects 2, while i = 2 or i = -1 keeps the
            // selection where it was.
            FillList(i < 0 || i == p.layers.Length - 1 ? i : i + 1);
        }

        private void RemoveNow(object sender, EventArgs e)
        {
            int i = LayerList.SelectedIndex;
            p.RemoveLayer(i);
            // The selection moves to the layer that took the removed one's place, or to the new
            // last layer.
            FillList(Math.Min(i, p.layers.Length - 1));
        }

        private void AcceptList(object sender, EventArgs e)
        {
            // With nothing selected, index 0 is reported instead of -1.
            selected = LayerList.SelectedIndex < 0 ? 0 : LayerList.SelectedIndex;
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
