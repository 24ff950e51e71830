/*
 * Exercises the evaluation window end to end by calling its private click handlers through Ui,
 * with the same modal-answering timer that closes file dialogs and message boxes. Most tests start
 * from Imported, which loads three predicted complexes and two benchmark complexes from temporary
 * files, then compare the listed, counted and computed values with numbers worked out by hand.
 * Form_main keeps its counts in static fields that the evaluation window reads, so a test that
 * depends on them sets them first. Tests run one at a time, so these statics are never changed by
 * two tests at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Weighted_Coach.Tests
{
    public class EvaluationTests
    {
        /// <summary>
        /// Three predicted complexes, the last of only two proteins, so it can match no benchmark
        /// complex at any threshold used here.
        /// </summary>
        const string Predicted = "A\tB\tC\nD\tE\tF\nX\tY\n";
        const string Benchmark = "A\tB\tC\tD\nE\tF\tG\n";

        /// <summary>
        /// Evaluation window with the test's predicted and benchmark complexes imported from files
        /// </summary>
        static Form_An_result Imported()
        {
            // Showing the window first gives the timer in Ui.Click a running form whose modal
            // dialogs it can answer.
            Form_An_result result = new Form_An_result();
            result.Show();
            // Both imports share one open-file dialog, so FileName is set again before each click
            // and the dialog opens on that file.
            OpenFileDialog dialog = Ui.Get<OpenFileDialog>(result, "openFileDialog1");
            dialog.FileName = Ui.File("pred.txt", Predicted);
            Ui.Click(result, "button_Imp_Pred_Click");
            dialog.FileName = Ui.File("bench.txt", Benchmark);
            Ui.Click(result, "button_import_bench_Click");
            return result;
        }

        static double Value(Form form, string box)
        {
            return Convert.ToDouble(Ui.Get<TextBox>(form, box).Text);
        }

        [Fact]
        public void Import_predicted_clusters_from_a_file()
        {
            using (Form_An_result result = Imported())
            {
                Assert.Equal(3, Ui.Get<ListBox>(result, "listBox_Pred_Comp").Items.Count);
                Assert.Equal("3 Complexes", Ui.Get<Label>(result, "label5").Text);
                // The predicted count is also stored in the static Form_main.pred_comp_numbr, not
                // only shown on the form.
                Assert.Equal(3, Form_main.pred_comp_numbr);
                Assert.Equal(new[] { "X", "Y" }, Ui.Get<List<string[]>>(result, "Pred_Complx")[2]);
            }
        }

        [Fact]
        public void Import_predicted_clusters_from_the_result_of_WCOACH()
        {
            // Runs a real analysis first (NA threshold 0.85, minimum size 3) so the static
            // Form_main.number_complex and its complexes hold two results for this window to
            // import.
            using (Ui.Analysed(MainFormTests.Clique_and_triangle, "0.85", "3"))
            using (Form_An_result result = new Form_An_result())
            {
                result.Show();
                Ui.Get<RadioButton>(result, "radioButton_WCOACH").Checked = true;
                Ui.Click(result, "button_Imp_Pred_Click");
                ListBox predicted = Ui.Get<ListBox>(result, "listBox_Pred_Comp");
                // When imported from WCOACH the label shows the bare count "2", while importing
                // from a file shows "3 Complexes".
                Assert.Equal("2", Ui.Get<Label>(result, "label5").Text);
                Assert.Equal(2, predicted.Items.Count);
                // The first WCOACH complex is listed as the attachment E followed by the core A to
                // D, each protein followed by a tab.
                Assert.Equal("E\tA\tB\tC\tD\t", predicted.Items[0]);
                Assert.True(Ui.Get<Button>(result, "button_import_bench").Enabled);
            }
        }

        [Fact]
        public void Import_predicted_clusters_from_WCOACH_without_result_is_refused()
        {
            // Clears the static count that an earlier test may have left, so the window sees no
            // WCOACH result.
            Form_main.number_complex = 0;
            using (Form_An_result result = new Form_An_result())
            {
                result.Show();
                Ui.Get<RadioButton>(result, "radioButton_WCOACH").Checked = true;
                // Ui.Click returns the text of each message box it closed; only the refusal
                // message is shown.
                Assert.Equal(new[] { "There is no complex in WCOACH result!" }, Ui.Click(result, "button_Imp_Pred_Click"));
                Assert.Empty(Ui.Get<ListBox>(result, "listBox_Pred_Comp").Items);
            }
        }

        [Fact]
        public void Import_benchmark_complexes_lists_and_counts_them()
        {
            using (Form_An_result result = Imported())
            {
                ListBox bench = Ui.Get<ListBox>(result, "listBox_bench");
                Assert.Equal(new object[] { "A\tB\tC\tD", "E\tF\tG" }, bench.Items.Cast<object>());
                Assert.Equal("2 Complexes", Ui.Get<Label>(result, "label9").Text);
                Assert.True(Ui.Get<Button>(result, "button_analysis").Enabled);
            }
        }

        [Fact]
        public void Start_analysis_measures_predicted_against_benchmark()
        {
            using (Form_An_result result = Imported())
            {
                Ui.Click(result, "button_analysis_Click");
                // Only {A,B,C} matches {A,B,C,D} (NA 9/12 > 0.5); {D,E,F} ~ {E,F,G} is 4/9
                Assert.Equal(1.0 / 3, Value(result, "textBox_prec"), 10);
                Assert.Equal(1.0 / 2, Value(result, "textBox_recall"), 10);
                Assert.Equal(0.4, Value(result, "textBox_F_measure"), 10);
                Assert.Equal("1", Ui.Get<TextBox>(result, "textBox_Ncp").Text);
                Assert.Equal("1", Ui.Get<TextBox>(result, "textBox_Ncb").Text);
                // coverage (3 + 2) / (4 + 3); PPV (3 + 2 + 0) / (3 + 1 + 2); Acc the root of their product
                Assert.Equal(5.0 / 7, Value(result, "textBox_C_rate"), 10);
                Assert.Equal(5.0 / 6, Value(result, "textBox_PPV"), 10);
                Assert.Equal(Math.Sqrt(25.0 / 42), Value(result, "textBox_Acc"), 10);
                Assert.True(Ui.Get<Button>(result, "button_save").Enabled);
            }
        }

        [Fact]
        public void Overlap_threshold_decides_which_complexes_match()
        {
            using (Form_An_result result = Imported())
            {
                // At 0.4 the score 4/9 ≈ 0.44 of {D,E,F} and {E,F,G} passes as well, so two
                // predicted and two benchmark complexes match; {X,Y} still matches none.
                Ui.Get<TextBox>(result, "textBox_Ovrlap_thresh").Text = "0.4";
                Ui.Click(result, "button_analysis_Click");
                Assert.Equal("2", Ui.Get<TextBox>(result, "textBox_Ncp").Text);
                Assert.Equal("2", Ui.Get<TextBox>(result, "textBox_Ncb").Text);
            }
        }

        [Fact]
        public void Save_results_writes_the_report()
        {
            using (Form_An_result result = Imported())
            {
                Ui.Click(result, "button_analysis_Click");
                Ui.Get<TextBox>(result, "textBox_Alg").Text = "MCL";
                Ui.Get<TextBox>(result, "textBox_PPI").Text = "ppi";
                SaveFileDialog dialog = Ui.Get<SaveFileDialog>(result, "saveFileDialog1");
                // Only the folder is set; the handler itself chooses the file name from the PPI
                // name typed in textBox_PPI.
                dialog.InitialDirectory = Ui.Folder;
                Ui.Click(result, "button_save_Click");
                Assert.Equal("Analysisi Result_ppi.txt", Path.GetFileName(dialog.FileName));
                string[] report = File.ReadAllLines(dialog.FileName);
                Assert.Equal("Result of analysis MCL Algorithm:", report[0]);
                // The report adds ".txt" to the PPI name, while the benchmark and predicted file
                // names are those of the imported files.
                Assert.Contains("PPI Network name: ppi.txt", report);
                Assert.Contains("Benchmark file name: bench.txt", report);
                Assert.Contains("Predicted Complex file name: pred.txt", report);
                Assert.Contains("Number of benchmark complex: 2", report);
                // The counts in the report match those of the analysis at the default threshold:
                // one benchmark complex found, one predicted complex matched, three predicted.
                Assert.Contains("The algorithm predict 1 complex in benchmark correctly", report);
                Assert.Contains("Number of predicted complex: 3", report);
                Assert.Contains("Number of match complex with benchmark: 1", report);
                Assert.Contains("F-measure: " + Ui.Get<TextBox>(result, "textBox_F_measure").Text, report);
                Assert.Contains("Acc: " + Ui.Get<TextBox>(result, "textBox_Acc").Text, report);
            }
        }

        [Fact]
        public void Save_predicted_complexes_writes_a_file_that_imports_again()
        {
            using (Form_An_result result = Imported())
            {
                SaveFileDialog dialog = Ui.Get<SaveFileDialog>(result, "saveFileDialog1");
                dialog.FileName = Path.Combine(Ui.Folder, "saved.txt");
                Ui.Click(result, "button_save_pred_Click");
                // The saved text equals the imported text exactly, tabs and newlines included, so
                // importing it again gives the same three complexes.
                Assert.Equal(Predicted, File.ReadAllText(dialog.FileName));
                Ui.Get<OpenFileDialog>(result, "openFileDialog1").FileName = dialog.FileName;
                Ui.Click(result, "button_Imp_Pred_Click");
                Assert.Equal("3 Complexes", Ui.Get<Label>(result, "label5").Text);
            }
        }
    }
}
