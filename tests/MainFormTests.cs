/*
 * Exercises the main window through its private click handlers: choosing the input type, importing
 * weighted and unweighted networks, running the complex detection and saving its result. Two small
 * networks with known structure make the number of complexes predictable: a four-protein clique
 * joined to a triangle by one edge, and two triangles sharing one protein. Results are read from
 * both form fields and the static fields of Form_main, which keep the last analysis for the
 * evaluation window.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Weighted_Coach.Tests
{
    public class MainFormTests
    {
        // A clique A-B-C-D and a triangle E-F-G, joined by the edge D-E
        internal const string Clique_and_triangle = "A\tB\t1\nA\tC\t1\nA\tD\t1\nB\tC\t1\nB\tD\t1\nC\tD\t1\nE\tF\t1\nE\tG\t1\nF\tG\t1\nD\tE\t1\n";
        // Two triangles sharing C
        const string Bowtie = "A\tB\t1\nA\tC\t1\nB\tC\t1\nC\tD\t1\nC\tE\t1\nD\tE\t1\n";

        [Fact]
        public void Start_shows_the_main_window()
        {
            // Program and Main are not public, so the entry point is found and invoked by
            // reflection; Ui.Shown closes the window once visible, which lets Application.Run
            // return.
            MethodInfo Main = typeof(Form_main).Assembly.GetType("Weighted_Coach.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal("WCOACH", Ui.Shown<Form_main>(() => Main.Invoke(null, null)));
        }

        [Fact]
        public void Input_type_switches_the_import_buttons()
        {
            using (Form_main main = new Form_main())
            {
                // Each radio button enables the import button of its own input type and disables
                // the other.
                Ui.Get<RadioButton>(main, "radioButton_uw").Checked = true;
                Assert.True(Ui.Get<Button>(main, "button_imp_unw").Enabled);
                Assert.False(Ui.Get<Button>(main, "button_Import_w").Enabled);
                Ui.Get<RadioButton>(main, "radioButton_w").Checked = true;
                Assert.False(Ui.Get<Button>(main, "button_imp_unw").Enabled);
                Assert.True(Ui.Get<Button>(main, "button_Import_w").Enabled);
            }
        }

        [Fact]
        public void Import_weighted_network_shows_its_properties_and_averages_NA_weights()
        {
            // The D-E line is given the weight NA to check how a missing weight is filled in.
            using (Form_main main = Ui.Imported(Bowtie.Replace("D\tE\t1", "D\tE\tNA")))
            {
                ListBox lines = Ui.Get<ListBox>(main, "listBox_InputNet");
                Assert.Equal(6, lines.Items.Count);
                // Each listed line starts with its line number, followed by the three columns of
                // the file.
                Assert.Equal("1\tA\tB\t1", lines.Items[0]);
                Assert.Equal("5", Ui.Get<Label>(main, "label_num_nodes").Text);
                Assert.Equal("6", Ui.Get<Label>(main, "label_num_interact").Text);
                string average = 1.0.ToString();   // the average of the known weights: NA lines stay out of it
                Assert.Equal(average, Ui.Get<Label>(main, "label_av_edge_w").Text);
                // Row 5 of Interaction is the sixth line, D-E, whose NA weight has been replaced
                // by the average.
                Assert.Equal(average, Ui.Get<string[,]>(main, "Interaction")[5, 2]);
                Assert.Equal("File name: net.txt", Ui.Get<Label>(main, "label_net_path").Text);
                Assert.True(Ui.Get<Button>(main, "button_Analysis").Enabled);
            }
        }

        [Fact]
        public void Import_unweighted_network_gives_weight_one()
        {
            using (Form_main main = new Form_main())
            {
                main.Show();
                Ui.Get<RadioButton>(main, "radioButton_uw").Checked = true;
                // Two columns per line; the missing weight becomes "1" for every interaction.
                Ui.Get<OpenFileDialog>(main, "openFileDialog1").FileName = Ui.File("unweighted.txt", "A\tB\nB\tC\nC\tA\n");
                Ui.Click(main, "button_imp_unw_Click");
                Assert.Equal("3", Ui.Get<Label>(main, "label_num_nodes").Text);
                Assert.Equal("3", Ui.Get<Label>(main, "label_num_interact").Text);
                Assert.Equal("1", Ui.Get<Label>(main, "label_av_edge_w").Text);
                Assert.Equal("1", Ui.Get<string[,]>(main, "Interaction")[2, 2]);
                Assert.True(Ui.Get<Button>(main, "button_Analysis").Enabled);
            }
        }

        [Fact]
        public void Start_analysis_detects_the_complexes()
        {
            using (Form_main main = Ui.Imported(Clique_and_triangle))
            {
                List<string> messages = Ui.Click(main, "button_Analysis_Click");   // NA threshold 0.85, minimum size 3
                Assert.Equal(new[] { "Process completed and 2 complexes detected" }, messages);
                // The clique and the triangle each give one complex, stored in the static
                // Form_main.number_complex.
                Assert.Equal(2, Form_main.number_complex);
                Assert.True(Ui.Get<Button>(main, "button_Save").Enabled);
            }
        }

        [Fact]
        public void Save_results_writes_cores_and_attachments_of_complexes_above_minimum_size()
        {
            // With minimum size 5 only the clique with its attachment E (five proteins) stays; the
            // triangle E-F-G (three proteins) is dropped.
            using (Form_main main = Ui.Analysed(Clique_and_triangle, "0.85", "5"))
            {
                Assert.Equal(1, Form_main.number_complex);
                SaveFileDialog dialog = Ui.Get<SaveFileDialog>(main, "saveFileDialog1");
                dialog.InitialDirectory = Ui.Folder;
                List<string> messages = Ui.Click(main, "button_Save_Click");
                // The result file path and name are kept in static fields of Form_main once saved.
                Assert.Equal("final_complex_net.txt", Form_main.pred_file_name);
                Assert.Equal(new[] { "Results saved to '" + Form_main.file_path + "'" }, messages);
                string[] saved = File.ReadAllLines(Form_main.file_path);
                Assert.Equal("Complex\t1:", saved[0]);
                Assert.Equal("Core: 4", saved[1]);
                // The core proteins are compared after sorting, so the test does not depend on the
                // order in which they are written.
                Assert.Equal(new[] { "A", "B", "C", "D" }, Sorted(saved[2]));
                Assert.Equal("Attachment: 1", saved[3]);
                Assert.Equal("\tE\t", saved[4]);
                Assert.DoesNotContain("Complex\t2:", saved);
            }
        }

        [Fact]
        public void Malformed_network_is_refused_and_not_analysed()
        {
            using (Form_main main = new Form_main())
            {
                main.Show();
                // The second line has only two columns, which the weighted import does not accept.
                Ui.Get<OpenFileDialog>(main, "openFileDialog1").FileName = Ui.File("bad.txt", "A\tB\t1\nB\tC\n");
                List<string> messages = Ui.Click(main, "button_Import_Click");
                Assert.Equal(new[] { "Please Check the input file format!" }, messages);
                // A refused import leaves the analysis button disabled.
                Assert.False(Ui.Get<Button>(main, "button_Analysis").Enabled);
            }
        }

        [Fact]
        public void NA_threshold_decides_whether_overlapping_cores_are_merged()
        {
            // The two triangles share only C, one protein of three in each, so a threshold of 0.85
            // keeps them as two complexes while 0.1 merges them into one.
            using (Ui.Analysed(Bowtie, "0.85", "3"))
                Assert.Equal(2, Form_main.number_complex);
            using (Ui.Analysed(Bowtie, "0.1", "3"))
                Assert.Equal(1, Form_main.number_complex);
        }

        [Fact]
        public void Evaluation_opens_the_analysis_results_window()
        {
            using (Form_main main = new Form_main())
            {
                main.Show();
                // Ui.Shown closes the analysis window as soon as it is visible and returns its
                // title.
                Assert.Equal("Analysis Results", Ui.Shown<Form_An_result>(() => Ui.Click(main, "button_An_result_Click")));
            }
        }

        static string[] Sorted(string line)
        {
            // Trims the leading and trailing tabs before splitting, so no empty names appear in
            // the result.
            string[] proteins = line.Trim().Split('\t');
            System.Array.Sort(proteins);
            return proteins;
        }
    }
}
