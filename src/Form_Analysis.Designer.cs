namespace Weighted_Coach
{
    partial class Form_An_result
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_An_result));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.textBox_F_measure = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_recall = new System.Windows.Forms.TextBox();
            this.textBox_prec = new System.Windows.Forms.TextBox();
            this.textBox_Ovrlap_thresh = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button_save = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button_analysis = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listBox_Pred_Comp = new System.Windows.Forms.ListBox();
            this.listBox_bench = new System.Windows.Forms.ListBox();
            this.button_import_bench = new System.Windows.Forms.Button();
            this.button_Imp_Pred = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.radioButton_file = new System.Windows.Forms.RadioButton();
            this.radioButton_WCOACH = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_PPI = new System.Windows.Forms.TextBox();
            this.textBox_Alg = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_Ncb = new System.Windows.Forms.TextBox();
            this.textBox_Ncp = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_C_rate = new System.Windows.Forms.TextBox();
            this.button_save_pred = new System.Windows.Forms.Button();
            this.textBox_PPV = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_Acc = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Text file|*.txt|All files|*.*";
            this.saveFileDialog1.Title = "Save Analysisi Result";
            // 
            // textBox_F_measure
            // 
            this.textBox_F_measure.BackColor = System.Drawing.Color.White;
            this.textBox_F_measure.Location = new System.Drawing.Point(87, 201);
            this.textBox_F_measure.Name = "textBox_F_measure";
            this.textBox_F_measure.ReadOnly = true;
            this.textBox_F_measure.Size = new System.Drawing.Size(113, 20);
            this.textBox_F_measure.TabIndex = 39;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "F-measure:";
            // 
            // textBox_recall
            // 
            this.textBox_recall.BackColor = System.Drawing.Color.White;
            this.textBox_recall.Location = new System.Drawing.Point(87, 175);
            this.textBox_recall.Name = "textBox_recall";
            this.textBox_recall.ReadOnly = true;
            this.textBox_recall.Size = new System.Drawing.Size(113, 20);
            this.textBox_recall.TabIndex = 37;
            // 
            // textBox_prec
            // 
            this.textBox_prec.BackColor = System.Drawing.Color.White;
            this.textBox_prec.Location = new System.Drawing.Point(87, 147);
            this.textBox_prec.Name = "textBox_prec";
            this.textBox_prec.ReadOnly = true;
            this.textBox_prec.Size = new System.Drawing.Size(113, 20);
            this.textBox_prec.TabIndex = 36;
            // 
            // textBox_Ovrlap_thresh
            // 
            this.textBox_Ovrlap_thresh.Location = new System.Drawing.Point(111, 52);
            this.textBox_Ovrlap_thresh.Name = "textBox_Ovrlap_thresh";
            this.textBox_Ovrlap_thresh.Size = new System.Drawing.Size(86, 20);
            this.textBox_Ovrlap_thresh.TabIndex = 35;
            this.textBox_Ovrlap_thresh.Text = "0.5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Overlap Threshold:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Import Benchmark Complexes";
            // 
            // button_save
            // 
            this.button_save.Enabled = false;
            this.button_save.Location = new System.Drawing.Point(12, 396);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(112, 23);
            this.button_save.TabIndex = 40;
            this.button_save.Text = "Save Results";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(778, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "label5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Recall:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Precision:";
            // 
            // button_analysis
            // 
            this.button_analysis.Enabled = false;
            this.button_analysis.Location = new System.Drawing.Point(12, 92);
            this.button_analysis.Name = "button_analysis";
            this.button_analysis.Size = new System.Drawing.Size(191, 23);
            this.button_analysis.TabIndex = 30;
            this.button_analysis.Text = "Start Analysisi";
            this.button_analysis.UseVisualStyleBackColor = true;
            this.button_analysis.Click += new System.EventHandler(this.button_analysis_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(663, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Predicted Complexes:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(217, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Benchmark Complexes:";
            // 
            // listBox_Pred_Comp
            // 
            this.listBox_Pred_Comp.FormattingEnabled = true;
            this.listBox_Pred_Comp.HorizontalScrollbar = true;
            this.listBox_Pred_Comp.Location = new System.Drawing.Point(666, 129);
            this.listBox_Pred_Comp.Name = "listBox_Pred_Comp";
            this.listBox_Pred_Comp.Size = new System.Drawing.Size(436, 290);
            this.listBox_Pred_Comp.TabIndex = 27;
            // 
            // listBox_bench
            // 
            this.listBox_bench.FormattingEnabled = true;
            this.listBox_bench.HorizontalScrollbar = true;
            this.listBox_bench.Location = new System.Drawing.Point(220, 129);
            this.listBox_bench.Name = "listBox_bench";
            this.listBox_bench.Size = new System.Drawing.Size(436, 290);
            this.listBox_bench.TabIndex = 26;
            // 
            // button_import_bench
            // 
            this.button_import_bench.Enabled = false;
            this.button_import_bench.Location = new System.Drawing.Point(220, 12);
            this.button_import_bench.Name = "button_import_bench";
            this.button_import_bench.Size = new System.Drawing.Size(191, 23);
            this.button_import_bench.TabIndex = 25;
            this.button_import_bench.Text = "Import Benchmark Complexes";
            this.button_import_bench.UseVisualStyleBackColor = true;
            this.button_import_bench.Click += new System.EventHandler(this.button_import_bench_Click);
            // 
            // button_Imp_Pred
            // 
            this.button_Imp_Pred.Location = new System.Drawing.Point(666, 12);
            this.button_Imp_Pred.Name = "button_Imp_Pred";
            this.button_Imp_Pred.Size = new System.Drawing.Size(191, 23);
            this.button_Imp_Pred.TabIndex = 41;
            this.button_Imp_Pred.Text = "Import Predicted Clusters";
            this.button_Imp_Pred.UseVisualStyleBackColor = true;
            this.button_Imp_Pred.Click += new System.EventHandler(this.button_Imp_Pred_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(872, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 42;
            this.label8.Text = "Import Option:";
            // 
            // radioButton_file
            // 
            this.radioButton_file.AutoSize = true;
            this.radioButton_file.Checked = true;
            this.radioButton_file.Location = new System.Drawing.Point(951, 15);
            this.radioButton_file.Name = "radioButton_file";
            this.radioButton_file.Size = new System.Drawing.Size(73, 17);
            this.radioButton_file.TabIndex = 43;
            this.radioButton_file.TabStop = true;
            this.radioButton_file.Text = "From a file";
            this.radioButton_file.UseVisualStyleBackColor = true;
            this.radioButton_file.CheckedChanged += new System.EventHandler(this.radioButton_file_CheckedChanged);
            // 
            // radioButton_WCOACH
            // 
            this.radioButton_WCOACH.AutoSize = true;
            this.radioButton_WCOACH.Location = new System.Drawing.Point(951, 38);
            this.radioButton_WCOACH.Name = "radioButton_WCOACH";
            this.radioButton_WCOACH.Size = new System.Drawing.Size(140, 17);
            this.radioButton_WCOACH.TabIndex = 44;
            this.radioButton_WCOACH.Text = "Use Result of WCOACH";
            this.radioButton_WCOACH.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(341, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 45;
            this.label9.Text = "label9";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(874, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 13);
            this.label10.TabIndex = 46;
            this.label10.Text = "PPI network: ";
            // 
            // textBox_PPI
            // 
            this.textBox_PPI.Location = new System.Drawing.Point(953, 60);
            this.textBox_PPI.Name = "textBox_PPI";
            this.textBox_PPI.Size = new System.Drawing.Size(100, 20);
            this.textBox_PPI.TabIndex = 47;
            // 
            // textBox_Alg
            // 
            this.textBox_Alg.Location = new System.Drawing.Point(953, 86);
            this.textBox_Alg.Name = "textBox_Alg";
            this.textBox_Alg.Size = new System.Drawing.Size(100, 20);
            this.textBox_Alg.TabIndex = 49;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(874, 89);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 48;
            this.label11.Text = "Algorithm:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(217, 113);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 50;
            this.label12.Text = "label12";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(663, 113);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 51;
            this.label13.Text = "label13";
            // 
            // textBox_Ncb
            // 
            this.textBox_Ncb.BackColor = System.Drawing.Color.White;
            this.textBox_Ncb.Location = new System.Drawing.Point(87, 255);
            this.textBox_Ncb.Name = "textBox_Ncb";
            this.textBox_Ncb.ReadOnly = true;
            this.textBox_Ncb.Size = new System.Drawing.Size(113, 20);
            this.textBox_Ncb.TabIndex = 55;
            // 
            // textBox_Ncp
            // 
            this.textBox_Ncp.BackColor = System.Drawing.Color.White;
            this.textBox_Ncp.Location = new System.Drawing.Point(87, 227);
            this.textBox_Ncp.Name = "textBox_Ncp";
            this.textBox_Ncp.ReadOnly = true;
            this.textBox_Ncp.Size = new System.Drawing.Size(113, 20);
            this.textBox_Ncp.TabIndex = 54;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 258);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 13);
            this.label15.TabIndex = 53;
            this.label15.Text = "Ncb:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 230);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 52;
            this.label16.Text = "Ncp:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 284);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 13);
            this.label14.TabIndex = 56;
            this.label14.Text = "Coverage rate:";
            // 
            // textBox_C_rate
            // 
            this.textBox_C_rate.BackColor = System.Drawing.Color.White;
            this.textBox_C_rate.Location = new System.Drawing.Point(87, 281);
            this.textBox_C_rate.Name = "textBox_C_rate";
            this.textBox_C_rate.ReadOnly = true;
            this.textBox_C_rate.Size = new System.Drawing.Size(113, 20);
            this.textBox_C_rate.TabIndex = 57;
            // 
            // button_save_pred
            // 
            this.button_save_pred.Location = new System.Drawing.Point(939, 425);
            this.button_save_pred.Name = "button_save_pred";
            this.button_save_pred.Size = new System.Drawing.Size(163, 23);
            this.button_save_pred.TabIndex = 58;
            this.button_save_pred.Text = "Save predicted complexes";
            this.button_save_pred.UseVisualStyleBackColor = true;
            this.button_save_pred.Click += new System.EventHandler(this.button_save_pred_Click);
            // 
            // textBox_PPV
            // 
            this.textBox_PPV.BackColor = System.Drawing.Color.White;
            this.textBox_PPV.Location = new System.Drawing.Point(73, 307);
            this.textBox_PPV.Name = "textBox_PPV";
            this.textBox_PPV.ReadOnly = true;
            this.textBox_PPV.Size = new System.Drawing.Size(127, 20);
            this.textBox_PPV.TabIndex = 60;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 310);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 59;
            this.label17.Text = "PPV: ";
            // 
            // textBox_Acc
            // 
            this.textBox_Acc.BackColor = System.Drawing.Color.White;
            this.textBox_Acc.Location = new System.Drawing.Point(73, 333);
            this.textBox_Acc.Name = "textBox_Acc";
            this.textBox_Acc.ReadOnly = true;
            this.textBox_Acc.Size = new System.Drawing.Size(127, 20);
            this.textBox_Acc.TabIndex = 62;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 336);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 61;
            this.label18.Text = "Acc: ";
            // 
            // Form_An_result
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 457);
            this.Controls.Add(this.textBox_Acc);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.textBox_PPV);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.button_save_pred);
            this.Controls.Add(this.textBox_C_rate);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBox_Ncb);
            this.Controls.Add(this.textBox_Ncp);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBox_Alg);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBox_PPI);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.radioButton_WCOACH);
            this.Controls.Add(this.radioButton_file);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button_Imp_Pred);
            this.Controls.Add(this.textBox_F_measure);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox_recall);
            this.Controls.Add(this.textBox_prec);
            this.Controls.Add(this.textBox_Ovrlap_thresh);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_analysis);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox_Pred_Comp);
            this.Controls.Add(this.listBox_bench);
            this.Controls.Add(this.button_import_bench);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form_An_result";
            this.Text = "Analysis Results";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TextBox textBox_F_measure;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_recall;
        private System.Windows.Forms.TextBox textBox_prec;
        private System.Windows.Forms.TextBox textBox_Ovrlap_thresh;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_analysis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBox_Pred_Comp;
        private System.Windows.Forms.ListBox listBox_bench;
        private System.Windows.Forms.Button button_import_bench;
        private System.Windows.Forms.Button button_Imp_Pred;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radioButton_file;
        private System.Windows.Forms.RadioButton radioButton_WCOACH;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_PPI;
        private System.Windows.Forms.TextBox textBox_Alg;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_Ncb;
        private System.Windows.Forms.TextBox textBox_Ncp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_C_rate;
        private System.Windows.Forms.Button button_save_pred;
        private System.Windows.Forms.TextBox textBox_PPV;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_Acc;
        private System.Windows.Forms.Label label18;
    }
}
