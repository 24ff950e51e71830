namespace Weighted_Coach
{
    partial class Form_main
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            this.button_An_result = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.button_Save = new System.Windows.Forms.Button();
            this.textBox_NA_Thresh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button_Analysis = new System.Windows.Forms.Button();
            this.listBox_InputNet = new System.Windows.Forms.ListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button_Import_w = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_av_edge_w = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_net_path = new System.Windows.Forms.Label();
            this.label_num_interact = new System.Windows.Forms.Label();
            this.label_num_nodes = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button_imp_unw = new System.Windows.Forms.Button();
            this.radioButton_w = new System.Windows.Forms.RadioButton();
            this.radioButton_uw = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_min_size = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_An_result
            // 
            this.button_An_result.Location = new System.Drawing.Point(13, 269);
            this.button_An_result.Name = "button_An_result";
            this.button_An_result.Size = new System.Drawing.Size(104, 23);
            this.button_An_result.TabIndex = 37;
            this.button_An_result.Text = "Evaluation";
            this.button_An_result.UseVisualStyleBackColor = true;
            this.button_An_result.Click += new System.EventHandler(this.button_An_result_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt";
            this.saveFileDialog1.Title = "Save Final Complexes";
            // 
            // button_Save
            // 
            this.button_Save.Enabled = false;
            this.button_Save.Location = new System.Drawing.Point(12, 240);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(104, 23);
            this.button_Save.TabIndex = 34;
            this.button_Save.Text = "Save Results";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // textBox_NA_Thresh
            // 
            this.textBox_NA_Thresh.Location = new System.Drawing.Point(103, 23);
            this.textBox_NA_Thresh.Name = "textBox_NA_Thresh";
            this.textBox_NA_Thresh.Size = new System.Drawing.Size(39, 20);
            this.textBox_NA_Thresh.TabIndex = 31;
            this.textBox_NA_Thresh.Text = "0.85";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "NA Threshold:";
            // 
            // button_Analysis
            // 
            this.button_Analysis.Enabled = false;
            this.button_Analysis.Location = new System.Drawing.Point(12, 211);
            this.button_Analysis.Name = "button_Analysis";
            this.button_Analysis.Size = new System.Drawing.Size(104, 23);
            this.button_Analysis.TabIndex = 23;
            this.button_Analysis.Text = "Start Analysis";
            this.button_Analysis.UseVisualStyleBackColor = true;
            this.button_Analysis.Click += new System.EventHandler(this.button_Analysis_Click);
            // 
            // listBox_InputNet
            // 
            this.listBox_InputNet.Dock = System.Windows.Forms.DockStyle.Right;
            this.listBox_InputNet.FormattingEnabled = true;
            this.listBox_InputNet.Location = new System.Drawing.Point(418, 0);
            this.listBox_InputNet.Name = "listBox_InputNet";
            this.listBox_InputNet.Size = new System.Drawing.Size(400, 458);
            this.listBox_InputNet.TabIndex = 22;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Import PPI Network";
            // 
            // button_Import_w
            // 
            this.button_Import_w.Location = new System.Drawing.Point(12, 93);
            this.button_Import_w.Name = "button_Import_w";
            this.button_Import_w.Size = new System.Drawing.Size(142, 23);
            this.button_Import_w.TabIndex = 21;
            this.button_Import_w.Text = "Import Weighted Network";
            this.button_Import_w.UseVisualStyleBackColor = true;
            this.button_Import_w.Click += new System.EventHandler(this.button_Import_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.label_av_edge_w);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label_net_path);
            this.groupBox1.Controls.Add(this.label_num_interact);
            this.groupBox1.Controls.Add(this.label_num_nodes);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(12, 306);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 142);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Network property";
            // 
            // label_av_edge_w
            // 
            this.label_av_edge_w.AutoSize = true;
            this.label_av_edge_w.ForeColor = System.Drawing.Color.Red;
            this.label_av_edge_w.Location = new System.Drawing.Point(149, 110);
            this.label_av_edge_w.Name = "label_av_edge_w";
            this.label_av_edge_w.Size = new System.Drawing.Size(0, 13);
            this.label_av_edge_w.TabIndex = 39;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 13);
            this.label6.TabIndex = 38;
            this.label6.Text = "Average weight of edges:";
            // 
            // label_net_path
            // 
            this.label_net_path.AutoSize = true;
            this.label_net_path.Location = new System.Drawing.Point(6, 28);
            this.label_net_path.Name = "label_net_path";
            this.label_net_path.Size = new System.Drawing.Size(55, 13);
            this.label_net_path.TabIndex = 37;
            this.label_net_path.Text = "File name:";
            // 
            // label_num_interact
            // 
            this.label_num_interact.AutoSize = true;
            this.label_num_interact.ForeColor = System.Drawing.Color.Red;
            this.label_num_interact.Location = new System.Drawing.Point(148, 86);
            this.label_num_interact.Name = "label_num_interact";
            this.label_num_interact.Size = new System.Drawing.Size(0, 13);
            this.label_num_interact.TabIndex = 36;
            // 
            // label_num_nodes
            // 
            this.label_num_nodes.AutoSize = true;
            this.label_num_nodes.ForeColor = System.Drawing.Color.Red;
            this.label_num_nodes.Location = new System.Drawing.Point(149, 60);
            this.label_num_nodes.Name = "label_num_nodes";
            this.label_num_nodes.Size = new System.Drawing.Size(0, 13);
            this.label_num_nodes.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Number of interaction:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Number of nodes:";
            // 
            // button_imp_unw
            // 
            this.button_imp_unw.Enabled = false;
            this.button_imp_unw.Location = new System.Drawing.Point(173, 93);
            this.button_imp_unw.Name = "button_imp_unw";
            this.button_imp_unw.Size = new System.Drawing.Size(156, 23);
            this.button_imp_unw.TabIndex = 41;
            this.button_imp_unw.Text = "Import Unweighted Network";
            this.button_imp_unw.UseVisualStyleBackColor = true;
            this.button_imp_unw.Click += new System.EventHandler(this.button_imp_unw_Click);
            // 
            // radioButton_w
            // 
            this.radioButton_w.AutoSize = true;
            this.radioButton_w.Checked = true;
            this.radioButton_w.Location = new System.Drawing.Point(16, 19);
            this.radioButton_w.Name = "radioButton_w";
            this.radioButton_w.Size = new System.Drawing.Size(71, 17);
            this.radioButton_w.TabIndex = 42;
            this.radioButton_w.TabStop = true;
            this.radioButton_w.Text = "Weighted";
            this.radioButton_w.UseVisualStyleBackColor = true;
            this.radioButton_w.CheckedChanged += new System.EventHandler(this.radioButton_w_CheckedChanged);
            // 
            // radioButton_uw
            // 
            this.radioButton_uw.AutoSize = true;
            this.radioButton_uw.Location = new System.Drawing.Point(16, 42);
            this.radioButton_uw.Name = "radioButton_uw";
            this.radioButton_uw.Size = new System.Drawing.Size(82, 17);
            this.radioButton_uw.TabIndex = 43;
            this.radioButton_uw.TabStop = true;
            this.radioButton_uw.Text = "Unweighted";
            this.radioButton_uw.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_w);
            this.groupBox2.Controls.Add(this.radioButton_uw);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 75);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Input type";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox_min_size);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.textBox_NA_Thresh);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(12, 122);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 75);
            this.groupBox3.TabIndex = 45;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Input parameters:";
            // 
            // textBox_min_size
            // 
            this.textBox_min_size.Location = new System.Drawing.Point(300, 23);
            this.textBox_min_size.Name = "textBox_min_size";
            this.textBox_min_size.Size = new System.Drawing.Size(39, 20);
            this.textBox_min_size.TabIndex = 33;
            this.textBox_min_size.Text = "3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(170, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Minimum size of Clusters:";
            // 
            // Form_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 458);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button_imp_unw);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_An_result);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Analysis);
            this.Controls.Add(this.listBox_InputNet);
            this.Controls.Add(this.button_Import_w);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WCOACH";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_An_result;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.TextBox textBox_NA_Thresh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_Analysis;
        private System.Windows.Forms.ListBox listBox_InputNet;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button_Import_w;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_num_interact;
        private System.Windows.Forms.Label label_num_nodes;
        private System.Windows.Forms.Label label_net_path;
        private System.Windows.Forms.Button button_imp_unw;
        private System.Windows.Forms.RadioButton radioButton_w;
        private System.Windows.Forms.RadioButton radioButton_uw;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_av_edge_w;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_min_size;
        private System.Windows.Forms.Label label1;
    }
}
