/*
 * Compares predicted complexes with benchmark complexes and shows clustering quality scores.
 * Predicted complexes come either from a text file or from the static result lists on Form_main;
 * they are parsed into Pred_Complx and then benchmark import is enabled. Benchmark import fills
 * its list box and enables analysis, which parses that list box into Bench_Complx and computes
 * precision, recall, F-measure, coverage rate, PPV and accuracy. Precision and Recall also set the
 * Ncp and Ncb fields, which the analysis display and the saved report read later. The report is
 * built from the result text boxes and Form_main's static fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Weighted_Coach
{
    /// <summary>
    /// Form used to compare predicted complexes with benchmark complexes
    /// </summary>
    public partial class Form_An_result : Form
    {
        #region Attributes
        /// <summary>
        /// overlap threshold
        /// </summary>
        private double Overlap_Thresh;
        /// <summary>
        /// Number of benchmark complexes matched with a predicted complex
        /// </summary>
        private int Ncb = 0;
        /// <summary>
        ///Number of predicted complex matched with a complex in Benchmark
        /// </summary>
        private int Ncp = 0;
        /// <summary>
        /// Number of complexes in benchmark
        /// </summary>        
        private int bench_numbr = 0;
        /// <summary>
        /// Benchmark dile name
        /// </summary>
        private string bench_name;
        /// <summary>
        /// Name of Predicted complex file
        /// </summary>
        private string pred_name;
        /// <summary>
        /// List (dynamic) of benchmark complexes
        /// </summary>
        private List<string []> Bench_Complx;
        /// <summary>
        /// List (dynamic) of predicted complexes
        /// </summary>
        private List<string[]> Pred_Complx;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Form_An_result()
        {
            InitializeComponent();
            // The designer gives these labels placeholder text, so they are blanked until a file
            // or result is loaded.
            label5.Text = "";
            label9.Text = "";
            label12.Text = "";
            label13.Text = "";
        }
        #endregion

        #region Form events
        /// <summary>
        /// Imports the benchmark complexes file
        /// </summary>
        private void button_import_bench_Click(object sender, EventArgs e)
        {
            // openFileDialog1 is shared with the predicted-complex import, so the title is set on
            // every use.
            openFileDialog1.Title = "Import Benchmark Complex";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {                
                
                 label12.Text = openFileDialog1.FileName;

                // Counters are reset so a new benchmark does not add to the previous file's counts
                // or leave old match counts behind.
                bench_numbr = 0; Ncb = 0; Ncp = 0;
                listBox_bench.Items.Clear();                             

                bench_name = openFileDialog1.FileName;
                // Keeps only the part after the last directory separator, e.g. "C:\data\bench.txt"
                // gives "bench.txt"; with no separator i is -1 and the whole name is kept.
                int i = bench_name.LastIndexOf(Path.DirectorySeparatorChar);
                bench_name = bench_name.Substring(i + 1, bench_name.Length - (i + 1));

                listBox_bench.Items.Clear();
                // Each line of the file becomes one list box item, one complex per line;
                // bench_numbr counts every line, blank ones included, while the analysis parser
                // skips blank lines.
                StreamReader sr = new StreamReader(openFileDialog1.FileName);
                while (!sr.EndOfStream)
                {
                    listBox_bench.Items.Add(sr.ReadLine());
                    bench_numbr++;
                }
                sr.Close();

                // Any earlier results refer to the previous benchmark, so saving is disabled until
                // the analysis runs again.
                button_analysis.Enabled = true;
                button_save.Enabled = false;

            }
            // Runs even if the dialog was cancelled, so the label then shows the existing count
            // again.
            label9.Text = bench_numbr + " Complexes";
            
        }
        /// <summary>
        /// Starts the analysisi process
        /// </summary>
        private void button_analysis_Click(object sender, EventArgs e)
        {
            //Display waitting form
            Form_waiting Fwait = new Form_waiting();
            Fwait.Show();
            // DoEvents lets the waiting form paint before the synchronous computation below blocks
            // the UI thread.
            Application.DoEvents();
            
            
            double precision, recall, Fmeasure;
            precision = recall = Fmeasure = 0.0;
            Ncp = Ncb = 0;

            /* Moves the benchmark and predeicted complexes
               From the List box to the list items make them
               Easy to handle */
            Bench_Complx = new List<string[]>();            

            Overlap_Thresh = Convert.ToDouble(textBox_Ovrlap_thresh.Text);

            List<string> Complx = new List<string>();
            for (int i = 0; i < listBox_bench.Items.Count; i++)
            {
                // A tab is appended so every field ends in a tab. For "A\tB" the string becomes
                // "A\tB\t" and L is 3; the loop takes "A" (0 to 1), then "B" (2 to 3), and stops
                // when pos2 reaches L. Trim also removes tabs, so blank lines are skipped.
                string Str = listBox_bench.Items[i].ToString().Trim() + '\t';
                if (Str.Trim() != "")
                {
                    int pos2 = -1;
                    int L = Str.IndexOf('\t', Str.Length - 1);
                    while (pos2 != L)
                    {
                        int pos1 = pos2 + 1;
                        pos2 = Str.IndexOf('\t', pos1 + 1);
                        Complx.Add(Str.Substring(pos1, pos2 - pos1));
                    }
                    // ToArray copies the fields so Complx can be cleared and reused for the next
                    // line.
                    Bench_Complx.Add(Complx.ToArray());
                    Complx.Clear();
                }
            }

            // Pred_Complx must already be filled by the predicted import; these calls also set Ncp
            // and Ncb, which are shown just below.
            precision = Precision(Bench_Complx, Pred_Complx);
            recall = Recall(Bench_Complx, Pred_Complx);

            //Display results
            textBox_prec.Text = precision.ToString();
            textBox_recall.Text = recall.ToString();

            // Harmonic mean, e.g. precision 0.6 and recall 0.4 give 0.48 / 1.0 = 0.48; when both
            // are 0 the double division yields NaN.
            Fmeasure = (2 * precision * recall) / (precision + recall);
            textBox_F_measure.Text = Fmeasure.ToString();
            textBox_Ncp.Text = Ncp.ToString();
            textBox_Ncb.Text = Ncb.ToString();

            double Cvr_Rt = Coverage_rate(Bench_Complx, Pred_Complx);
            double PPV = Compute_PPV(Bench_Complx, Pred_Complx);
            // The coverage rate is passed as the sensitivity argument of Acc.
            double Accuracy = Acc(Cvr_Rt, PPV);
            

            textBox_C_rate.Text = Cvr_Rt.ToString();
            textBox_PPV.Text = PPV.ToString();
            textBox_Acc.Text = Accuracy.ToString();

            button_save.Enabled = true;

            Fwait.Close();
        }
        /// <summary>
        /// Computes the Positive predictive value
        /// </summary>
        /// <param name="Bench_Cmp"></param>
        /// <param name="Pred_Cmp"></param>
        /// <returns></returns>
        double Compute_PPV(List<string[]> Bench_Cmp, List<string[]> Pred_Cmp)
        {
            // Nom adds, for each predicted complex, its largest overlap with any single benchmark
            // complex; Den adds its overlaps with every benchmark complex. Example: predicted
            // {A,B,C} with benchmarks {A,B} and {C,D} gives Nom 2, Den 2 + 1 = 3, PPV 2/3.
            double PPV = 0.0;
            double Nom = 0.0;
            double Den = 0.0;

            for (int i = 0; i < Pred_Cmp.Count; i++)
            {
                Nom += find_max(Pred_Cmp[i], Bench_Cmp);

            }

            for (int i = 0; i < Pred_Cmp.Count; i++)
            {
                for (int j = 0; j < Bench_Cmp.Count; j++)
                {
                    // This reads the Bench_Complx field, which is the same list
                    // button_analysis_Click passes as Bench_Cmp.
                    Den += match_numbr(Pred_Cmp[i], Bench_Complx[j]);
                }
            }

            PPV = Nom / Den;


            return PPV; 
        }
        /// <summary>
        /// Computes the accuracy of clustering
        /// </summary>
        /// <param name="Sn">Sensitivity</param>
        /// <param name="ppv">Positive Predictive Value</param>
        /// <returns></returns>
        double Acc(double Sn, double ppv)
        {
            // Geometric mean, e.g. coverage 0.64 and PPV 0.25 give sqrt(0.16) = 0.4.
            return Math.Sqrt(Sn*ppv);
        }
        /// <summary>
        /// Computes the coverage rate
        /// </summary>
        /// <param name="Bench_Cmp">List of benchmark complexes</param>
        /// <param name="Pred_Cmp">List of predicted complexes</param>
        /// <returns></returns>
        double Coverage_rate(List<string[]> Bench_Cmp, List<string[]> Pred_Cmp)
        {
            // For each benchmark complex, the most members found in a single predicted complex,
            // summed and divided by the total number of benchmark members. Example: {A,B,C} whose
            // best prediction contains A and B adds 2 to Nom and 3 to Den, giving 2/3 alone.
            double cvr = 0.0;
            double Nom = 0.0;
            double Den = 0.0;

            for (int i = 0; i < Bench_Cmp.Count; i++)
            {
                Nom += find_max(Bench_Cmp[i], Pred_Cmp);
                Den += Bench_Cmp[i].GetLength(0);
            }
            cvr = Nom / Den;


            return cvr;
        }
        /// <summary>
        /// Finds the maximun common number of vertices between a complex from benchmark and all predicted complexes
        /// </summary>
        int find_max(string[] Complx, List<string[]> Pred_Cmp)
        {
            // Starts at 0, so an empty list returns 0 and a complex with no overlaps contributes
            // nothing.
            int max=0;
            for (int j = 0; j < Pred_Cmp.Count; j++)
            {
                if (match_numbr(Complx, Pred_Cmp[j]) > max)
                    max = match_numbr(Complx, Pred_Cmp[j]);
            }
            return max;
        }
        /// <summary>
        /// Matches the number of common vertices between two complexes
        /// </summary>
        /// <param name="Complx1"></param>
        /// <param name="Complx2"></param>
        /// <returns></returns>
        int match_numbr(string[] Complx1, string[] Complx2)
        {
            // Counts members of Complx1 found anywhere in Complx2, comparing trimmed strings; a
            // name repeated in Complx1 is counted once per repeat, so the result depends on
            // argument order.
            int n = 0;
            for (int c1 = 0; c1 < Complx1.GetLength(0); c1++)
            {
                bool flag = false;
                for (int c2 = 0; c2 < Complx2.GetLength(0); c2++)
                {
                    if (Complx1[c1].Trim() == Complx2[c2].Trim())
                        flag = true;
                }
                if (flag) n++;
            } 
            return n;
        }
        /// <summary>
        /// Computes the precision value
        /// </summary>
        double Precision(List<string[]> Bench_Cmp, List<string[]> Pred_Cmp)
        {
            // A predicted complex counts once if its neighborhood affinity with at least one
            // benchmark complex is strictly greater than Overlap_Thresh; an empty predicted list
            // gives 0/0, which is NaN.
            double p = 0.0;
            Ncp = 0;

            for (int i = 0; i < Pred_Cmp.Count; i++)
            {
                bool flag = false;
                for (int j = 0; j < Bench_Cmp.Count; j++)
                {
                    if (Neighborhood_Affinity(Pred_Cmp[i], Bench_Cmp[j]) > Overlap_Thresh)
                    {
                        flag = true;
                    }
                }
                if (flag) { Ncp++; }
            }

            p = Ncp / Convert.ToDouble(Pred_Cmp.Count);

            return p;
        }
        /// <summary>
        /// Computes the recall value
        /// </summary>
        double Recall(List<string[]> Bench_Cmp, List<string[]> Pred_Cmp)
        {
            // Mirror of Precision over benchmark complexes: one counts in Ncb if any predicted
            // complex exceeds the threshold with it.
            double P = 0.0;
            Ncb = 0;
            for (int i = 0; i < Bench_Cmp.Count; i++)
            {
                bool flag = false;
                for (int j = 0; j < Pred_Cmp.Count; j++)
                {
                    if (Neighborhood_Affinity(Pred_Cmp[j], Bench_Cmp[i]) > Overlap_Thresh)
                    {
                        flag = true;
                    }
                }
                if (flag) { Ncb++; }
            }
            P = Ncb / Convert.ToDouble(Bench_Cmp.Count);
            return P;
        }
        /// <summary>
        /// Computes the neighborhoodAffinity value
        /// </summary>
        /// <param name="Pred_vertx"></param>
        /// <param name="Bench_vertx"></param>
        /// <returns></returns>
        double Neighborhood_Affinity(string[] Pred_vertx, string[] Bench_vertx)
        {
            // Affinity is common squared over the product of the two sizes. Example: {A,B,C}
            // against {A,B,D,E} has 2 in common, so 4 / 12 = 0.33, which does not pass the default
            // 0.5 threshold.
            double Nui = 0;
            int Number_of_common_vertx = 0;

            int Count_Pred_vertx = Pred_vertx.GetLength(0);
            int Count_Bench_vertx = Bench_vertx.GetLength(0);

            for (int i = 0; i < Count_Pred_vertx; i++)
            {
                for (int j = 0; j < Count_Bench_vertx; j++)
                {
                    // Unlike match_numbr this compares without trimming, and every equal pair is
                    // counted, so duplicates raise the common count.
                    if (Pred_vertx[i] == Bench_vertx[j])
                    {
                        Number_of_common_vertx++;
                    }
                }
            }
            Nui = Convert.ToDouble(Number_of_common_vertx * Number_of_common_vertx) / Convert.ToDouble(Count_Pred_vertx * Count_Bench_vertx);

            return Nui;
        }
        /// <summary>
        /// Saves the results of analysis to a file
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            // In file mode the report names come from the text boxes and the predicted file path;
            // pred_name is set only by the file import.
            if (radioButton_file.Checked)
            {
                Form_main.alg_name = textBox_Alg.Text;
                Form_main.ppi_net_name = textBox_PPI.Text + ".txt";
                int j = pred_name.LastIndexOf(Path.DirectorySeparatorChar);
                Form_main.pred_file_name = pred_name.Substring(j+1);
            }
            // The suggested file name reuses the network name, which already ends in ".txt" in
            // file mode.
            saveFileDialog1.FileName = "Analysisi Result_" + Form_main.ppi_net_name;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Values are written from the displayed text boxes, so the file matches what the
                // form shows; bench_numbr counts raw lines, blank ones included.
                StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);
                writer.WriteLine("Result of analysis " + Form_main.alg_name + " Algorithm:");
                writer.WriteLine();
                writer.WriteLine("PPI Network name: " + Form_main.ppi_net_name);
                writer.WriteLine();
                writer.WriteLine("Benchmark file name: " + bench_name);
                writer.WriteLine();
                writer.WriteLine("Predicted Complex file name: "+ Form_main.pred_file_name);
                writer.WriteLine();
                writer.WriteLine("Overlap Threshold: " + textBox_Ovrlap_thresh.Text);
                writer.WriteLine();
                writer.WriteLine("------------------------------------------------------------");
                writer.WriteLine();
                writer.WriteLine("Number of benchmark complex: " + bench_numbr);
                writer.WriteLine();
                writer.WriteLine("The algorithm predict " + Ncb + " complex in benchmark correctly");
                writer.WriteLine();
                // pred_comp_numbr is set by the file import, not by the WCOACH branch.
                writer.WriteLine("Number of predicted complex: " + Form_main.pred_comp_numbr);
                writer.WriteLine();
                writer.WriteLine("Number of match complex with benchmark: " + Ncp);
                writer.WriteLine();
                writer.WriteLine("Precision: " + textBox_prec.Text);
                writer.WriteLine();
                writer.WriteLine("Recall: " + textBox_recall.Text);
                writer.WriteLine();
                writer.WriteLine("F-measure: " + textBox_F_measure.Text);
                writer.WriteLine();
                writer.WriteLine("Coverage rate: " + textBox_C_rate.Text);
                writer.WriteLine();
                writer.WriteLine("PPV: " + textBox_PPV.Text);
                writer.WriteLine();
                writer.WriteLine("Acc: " + textBox_Acc.Text);
                writer.WriteLine();
                writer.Close();
                MessageBox.Show("Results saved to '" + saveFileDialog1.FileName + "'");
            }
        }       
        /// <summary>
        /// Imports the predicted file to the list of Predicted complexes
        /// </summary>
        private void button_Imp_Pred_Click(object sender, EventArgs e)
        {
            // The WCOACH branch assigns Form_main.Complex_vertx to Pred_Complx and shows each
            // complex as its members joined by tabs, with a trailing tab.
            if (radioButton_WCOACH.Checked)
            {
                if (Form_main.number_complex == 0)
                {
                    MessageBox.Show("There is no complex in WCOACH result!");
                }
                else
                {
                    listBox_Pred_Comp.Items.Clear();
                    // Here the label shows the bare number, while the file branch appends "
                    // Complexes".
                    label5.Text = Convert.ToString(Form_main.number_complex);
                    Pred_Complx = Form_main.Complex_vertx;
                    for (int j = 0; j < Pred_Complx.Count; j++)
                   {
                       string str = "";
                       for (int i = 0; i < Pred_Complx[j].GetLength(0); i++)
                         {
                             str = str + Pred_Complx[j][i] + '\t';

                         }
                       listBox_Pred_Comp.Items.Add(str); 
                    }
                    button_import_bench.Enabled = true;
                }
            }
            // Imports Predicted complexes from the file result of analysis of another algorithm
            if (radioButton_file.Checked)
            {
                // The parsing below runs even if this dialog is cancelled, rebuilding Pred_Complx
                // from whatever the list box already holds.
                openFileDialog1.Title = "Import Predict Complex";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    listBox_Pred_Comp.Items.Clear();

                    label13.Text = openFileDialog1.FileName;

                    int number_pred = 0;
                    StreamReader sr = new StreamReader(openFileDialog1.FileName);
                    pred_name = openFileDialog1.FileName;
                    while (!sr.EndOfStream)
                    {
                        listBox_Pred_Comp.Items.Add(sr.ReadLine());
                        number_pred++;
                    }
                    sr.Close();
                    label5.Text = number_pred.ToString()+" Complexes";
                    Form_main.pred_comp_numbr = number_pred;
                }
                /* Moves the predeicted complexes from the List box to the list items make them
                   Easy to handle */
                Pred_Complx = new List<string[]>();

                List<string> Complx = new List<string>();

                for (int i = 0; i < listBox_Pred_Comp.Items.Count; i++)
                {
                    // Same tab splitting as the benchmark parser: each non-blank line becomes one
                    // string array of member names.
                    string Str = listBox_Pred_Comp.Items[i].ToString().Trim() + '\t';
                    if (Str.Trim() != "")
                    {
                        int pos2 = -1;
                        int L = Str.IndexOf('\t', Str.Length - 1);
                        while (pos2 != L)
                        {
                            int pos1 = pos2 + 1;
                            pos2 = Str.IndexOf('\t', pos1 + 1);
                            Complx.Add(Str.Substring(pos1, pos2 - pos1));
                        }
                        Pred_Complx.Add(Complx.ToArray());
                        Complx.Clear();
                    }

                }
                // Benchmark import is enabled in file mode whether or not a file was chosen.
                button_import_bench.Enabled = true;
            }
        }
        /// <summary>
        /// Enables/Disables "Algorithm" and "PPI" text boxes if "From a file" is checked
        /// </summary>        
        private void radioButton_file_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is attached only to radioButton_file, but it also fires when choosing
            // the other button unchecks it, so both cases are handled here.
            if (radioButton_file.Checked)
            {
                textBox_Alg.Enabled = true;
                textBox_PPI.Enabled = true;
            }
            else
            {
                textBox_Alg.Enabled = false;
                textBox_PPI.Enabled = false;
            }
        }
        /// <summary>
        /// Saves the predicted complexes in the list box to a file
        /// </summary>        
        private void button_save_pred_Click(object sender, EventArgs e)
        {            
            // This title stays on the shared save dialog afterwards, because button_save_Click
            // does not set its own.
            saveFileDialog1.Title = "Save Predicted Complexes";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
                for (int i = 0; i < listBox_Pred_Comp.Items.Count; i++)
                {
                    // Items are written as shown, one complex per line, so the file can be read
                    // back by the file import.
                    sw.WriteLine(listBox_Pred_Comp.Items[i]);
                }
                sw.Close();
            }
        }
        #endregion

    }
}
