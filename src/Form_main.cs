/*
 * Reads a tab-separated protein interaction list into a symmetric weighted adjacency matrix, mines
 * dense clusters from it and saves them as core-plus-attachment complexes. An import handler fills
 * Interaction, Protein and average_weight; Analysis then builds Weighted_Adjacency and
 * Protein_hash, takes each protein's neighbourhood (Core_Graph), splits it recursively
 * (Core_Removal), shrinks and grows each candidate by comparing Density with Default_Density, and
 * merges overlapping candidates through Redundancy_Filtering. attachments() adds outside
 * neighbours to every surviving core and marks a complex that is too small by appending "@" to its
 * core array; Analysis and the save handler both skip marked cores. In every matrix -1 means no
 * edge, the diagonal included, and -2 marks a row and column waiting to be dropped when the matrix
 * is compacted. Import must run before Analysis, and Analysis before saving; Set_Initialize clears
 * the result lists between runs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Linq; 

namespace Weighted_Coach
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Full path of the last saved result file; public static, like pred_file_name, so other
        /// classes can read it.
        /// </summary>
        public static string file_path;
        public static string pred_file_name;
        /// <summary>
        /// File name part of the imported network path; it also seeds the default save name
        /// "final_complex_&lt;name&gt;".
        /// </summary>
        public static string ppi_net_name;
        public static string alg_name = "COACH";
        /// <summary>
        /// Number of final cores not marked "@", set at the end of Analysis; pred_comp_numbr
        /// receives the same value.
        /// </summary>
        public static int number_complex;
        public static int pred_comp_numbr;
        /// <summary>
        /// Mean of the numeric input weights, or 1 for an unweighted import; Default_Density uses
        /// it as the baseline every density test compares against.
        /// </summary>
        private double average_weight;
        /// <summary>
        /// Read from textBox_min_size when Analysis starts; attachments() marks complexes with
        /// fewer core plus attachment proteins than this.
        /// </summary>
        private int min_cluster_size;
        private int Interaction_number = 0;
        /// <summary>
        /// Overlap score at or above which Redundancy_Filtering treats two cores as the same
        /// cluster.
        /// </summary>
        private double NA_Thresh;
        /// <summary>
        /// One row per input line: [0] first protein, [1] second protein, [2] weight text.
        /// </summary>
        private string[,] Interaction;
        /// <summary>
        /// Maps a protein name to its index in Protein, which is also its row and column in
        /// Weighted_Adjacency; rebuilt in every Analysis run.
        /// </summary>
        private Hashtable Protein_hash;
        /// <summary>
        /// Filled by attachments() with one matrix per final core, in the same order as
        /// final_Cores_adj; Complex_vertx holds the matching names, attachments first and core
        /// last.
        /// </summary>
        private List<float[,]> Complex_adj = new List<float[,]>();
        public static List<String[]> Complex_vertx = new List<String[]>();
        /// <summary>
        /// Distinct protein names in order of first appearance in the file; the position of a name
        /// is its matrix index.
        /// </summary>
        private List<string> Protein = new List<string>();
        /// <summary>
        /// Attachment names per final core, kept at the same index as final_Cores_vertx so the save
        /// loop can pair them.
        /// </summary>
        private List<string[]> Attachmnt = new List<string[]>();
        private List<float[,]> final_Cores_adj = new List<float[,]>();
        private List<string[]> final_Cores_vertx = new List<string[]>();
        /// <summary>
        /// Built by Create_Weighted_Adj; every later matrix is a submatrix copied out of it.
        /// </summary>
        private float[,] Weighted_Adjacency;
        
        public Form_main()
        {
            InitializeComponent();
        }

        /*
         * Importing the unweighted network
         */
        private void button_imp_unw_Click(object sender, EventArgs e)
        {
            Form_waiting Fwait = new Form_waiting(); 

            try
            {
                
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The work runs on the UI thread, so the waiting form is shown and DoEvents
                    // lets it paint before the reading loop blocks the message queue.
                    Fwait.Show();
                    Application.DoEvents();

                    // Drops results of any earlier run and disables Save and Analysis until the
                    // import finishes.
                    Set_Initialize();
                    string source_path = openFileDialog1.FileName;
                    // For "dir\net.txt" k points at the last separator and the name becomes
                    // "net.txt"; with no separator k is -1 and the whole string is kept.
                    int k = source_path.LastIndexOf(Path.DirectorySeparatorChar);
                    ppi_net_name = source_path.Substring(k + 1, source_path.Length - (k + 1));
                   
                    //Clearing protein set and listbox items
                    Protein.Clear();
                    listBox_InputNet.Items.Clear();
                    
                    // Each raw line goes into the list box prefixed by its 1-based number and a
                    // tab; the parsing loop below reads the lines back from the box, so the box
                    // also serves as the line store.
                    StreamReader sr = new StreamReader(source_path);
                    Interaction_number = 0;
                    while (!sr.EndOfStream)
                    {
                        listBox_InputNet.Items.Add(++Interaction_number + "\t" + sr.ReadLine());
                    }
                    sr.Close();

                    /////////////////  
                    Interaction = new String[Interaction_number, 3];
                    bool flag1 = false;
                    bool flag2 = false;
                    // to make protein sets
                    for (int i = 1; i <= Interaction_number; i++)
                    {
                        flag1 = false;
                        flag2 = false;

                        // Appending "\t1\t" gives a two-column line a weight of 1: "A\tB" is
                        // stored as "1\tA\tB", becomes "1\tA\tB\t1\t", and f1 to f4 are the tabs
                        // after the number, A, B and the weight, so the row is A, B, "1". A line
                        // that already has a third column keeps that column as its weight. A line
                        // without a tab makes IndexOf return -1, Substring throws and the catch
                        // shows the format message.
                        string inter = listBox_InputNet.Items[i - 1].ToString() + "\t";
                        inter += "1\t";

                        int f1 = inter.IndexOf('\t');
                        int f2 = inter.IndexOf('\t', f1 + 1);
                        int f3 = inter.IndexOf('\t', f2 + 1);
                        int f4 = inter.IndexOf('\t', f3 + 1);
                        Interaction[i - 1, 0] = inter.Substring(f1 + 1, f2 - f1 - 1);    // protein1
                        Interaction[i - 1, 1] = inter.Substring(f2 + 1, f3 - f2 - 1); // protein 2
                        Interaction[i - 1, 2] = inter.Substring(f3 + 1, f4 - f3 - 1);
                        
                        // Linear scans keep Protein free of duplicates, so each name is added
                        // once, at its first appearance; the cost grows with lines times proteins.
                        for (int j = 0; j < Protein.Count; j++)
                        {
                            if (Interaction[i - 1, 0] == Protein[j])
                            {
                                flag1 = true;
                            }
                        }
                        if (!flag1) Protein.Add(Interaction[i - 1, 0]);
                        for (int j = 0; j < Protein.Count; j++)
                        {
                            if (Interaction[i - 1, 1] == Protein[j]) { flag2 = true; }
                        }
                        if (!flag2) Protein.Add(Interaction[i - 1, 1]);

                    }
                  
                    label_num_interact.Text = Interaction_number.ToString();  // number of Interactions
                    label_num_nodes.Text = Protein.Count.ToString(); // number of nodes
                    // With every weight 1 and an average of 1, Density and Default_Density return
                    // equal values for any matrix, so the later density tests turn on equality.
                    average_weight = 1;
                    label_av_edge_w.Text = average_weight.ToString();
                    // Analysis becomes possible only after a successful import; the catch block
                    // leaves it disabled.
                    button_Analysis.Enabled = true;
                    Fwait.Close();
                    label_net_path.Text = "File name: " + ppi_net_name;
                }
            }
            catch
            {
                // Any failure while reading or parsing ends here, so a malformed file leaves
                // Interaction and Protein partly filled and Analysis disabled.
                Fwait.Close();
                MessageBox.Show("Please Check the input file format!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*
         * Importing the Weighted PPI Network and show results
         */
        private void button_Import_Click(object sender, EventArgs e)
        {
            Form_waiting Fwait = new Form_waiting();
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Fwait.Show();
                    Application.DoEvents();

                    Set_Initialize();

                    string source_path = openFileDialog1.FileName;
                    int k = source_path.LastIndexOf(Path.DirectorySeparatorChar);
                    ppi_net_name = source_path.Substring(k + 1, source_path.Length - (k + 1));

                   //Clearing protein set and listbox items
                    Protein.Clear();
                    listBox_InputNet.Items.Clear();


                    // Same two-stage read as the unweighted import: number each line into the list
                    // box, then parse it back.
                    StreamReader sr = new StreamReader(source_path);
                    Interaction_number = 0;
                    while (!sr.EndOfStream)
                    {
                        listBox_InputNet.Items.Add(++Interaction_number + "\t" + sr.ReadLine());
                    }
                    sr.Close();
                    Interaction = new String[Interaction_number, 3];
                    bool flag1 = false;
                    bool flag2 = false;
                    // to make protein sets
                    for (int i = 1; i <= Interaction_number; i++)
                    {
                        flag1 = false;
                        flag2 = false;

                        // "A\tB\t0.7" is stored as "1\tA\tB\t0.7", becomes "1\tA\tB\t0.7\t" and
                        // gives A, B, "0.7"; any columns after the weight are ignored because f4
                        // is the very next tab.
                        String inter = listBox_InputNet.Items[i - 1].ToString() + "\t";

                        int f1 = inter.IndexOf('\t');
                        int f2 = inter.IndexOf('\t', f1 + 1);
                        int f3 = inter.IndexOf('\t', f2 + 1);
                        int f4 = inter.IndexOf('\t', f3 + 1);

                        Interaction[i - 1, 0] = inter.Substring(f1 + 1, f2 - f1 - 1);    // protein1
                        Interaction[i - 1, 1] = inter.Substring(f2 + 1, f3 - f2 - 1); // protein 2
                        Interaction[i - 1, 2] = inter.Substring(f3 + 1, f4 - f3 - 1);    // weight

                        for (int j = 0; j < Protein.Count; j++)
                        {
                            if (Interaction[i - 1, 0] == Protein[j])
                            {
                                flag1 = true;
                            }
                        }
                        if (!flag1) Protein.Add(Interaction[i - 1, 0]);
                        for (int j = 0; j < Protein.Count; j++)
                        {
                            if (Interaction[i - 1, 1] == Protein[j]) { flag2 = true; }
                        }
                        if (!flag2) Protein.Add(Interaction[i - 1, 1]);

                    }
                    label_num_interact.Text = Interaction_number.ToString();  // number of Interactions
                    label_num_nodes.Text = Protein.Count.ToString(); // number of nodes
                    // The average uses only numeric weights, and "NA" or "NAN" entries are then
                    // replaced by its text, so float.Parse in Create_Weighted_Adj sees numbers
                    // only. Example: 0.2, NA, 0.6 gives 0.4 and the NA row becomes "0.4".
                    average_weight = calculate_av_weight(Interaction);
                    for (int q = 0; q < Interaction.GetLength(0); q++)
                        if (Interaction[q, 2] == "NAN" || Interaction[q, 2] == "NA") Interaction[q, 2] = average_weight.ToString();
                    label_av_edge_w.Text = average_weight.ToString();
                    button_Analysis.Enabled = true;
                    Fwait.Close();
                    label_net_path.Text = "File name: " + ppi_net_name;
                }
            }
            catch
            {
                Fwait.Close();
                MessageBox.Show("Please Check the input file format!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    
        private void button_Analysis_Click(object sender, EventArgs e)
        {
            // Read before Set_Initialize, which clears the previous results and disables the
            // Analysis button; the next line turns the button back on so the analysis can be
            // rerun.
            min_cluster_size = Convert.ToInt32(textBox_min_size.Text);
            Set_Initialize();
            button_Analysis.Enabled = true;
           
            NA_Thresh = Convert.ToDouble(textBox_NA_Thresh.Text);
            // Runs the full pipeline synchronously; Save becomes available only once it returns.
            Analysis();
            
            button_Save.Enabled = true;
        }
        /*
         * Save result button
         */
        private void button_Save_Click(object sender, EventArgs e)
        {
            // The default name joins the prefix with the imported file name, e.g.
            // "final_complex_net.txt".
            saveFileDialog1.FileName = "final_complex_" + ppi_net_name;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String save_Path = saveFileDialog1.FileName;
                file_path = save_Path;
                int k = save_Path.LastIndexOf(Path.DirectorySeparatorChar);
                pred_file_name = save_Path.Substring(k + 1, save_Path.Length - (k + 1)); //Get the name of the file
                
                StreamWriter fin_file = new StreamWriter(save_Path);
                int j = 0;
                // Index i walks final_Cores_vertx and Attachmnt together; attachments() adds one
                // Attachmnt entry per core in the same order, so the two stay aligned.
                for (int i = 0; i < final_Cores_vertx.Count; i++)
                { 
                    // A trailing "@" marks a core whose complex fell below min_cluster_size; those
                    // cores are skipped and j numbers only the complexes that are written.
                    if (final_Cores_vertx[i][final_Cores_vertx[i].Count() - 1] != "@") 
                    {
                        fin_file.WriteLine("Complex\t" + (++j).ToString() + ":");
                        fin_file.WriteLine("Core: " + final_Cores_vertx[i].GetLength(0));
                        fin_file.Write('\t');
                        for (int h = 0; h < final_Cores_vertx[i].GetLength(0); h++)
                        {
                            fin_file.Write(final_Cores_vertx[i][h]);
                            fin_file.Write('\t');
                        }
                       
                        fin_file.WriteLine();
                        fin_file.WriteLine("Attachment: " + Attachmnt[i].GetLength(0));
                        fin_file.Write('\t');
                        for (int h = 0; h < Attachmnt[i].GetLength(0); h++)
                        {
                            fin_file.Write(Attachmnt[i][h]);
                            fin_file.Write('\t');
                        }
                        // WriteLine('\n') writes the newline character followed by a line
                        // terminator, so these two calls leave blank lines between complexes.
                        fin_file.WriteLine('\n');
            
                        fin_file.WriteLine('\n');
                    }
                }
                fin_file.Close();
                MessageBox.Show("Results saved to '" + saveFileDialog1.FileName + "'");
            }
        }

        /*
         * Show application results
         */
        private void button_An_result_Click(object sender, EventArgs e)
        {
            Form_An_result Fres = new Form_An_result();
            Fres.ShowDialog(this);
        }

        /// <summary>
        /// Clears every result list and disables Save and Analysis; Complex_vertx is static, so
        /// clearing it also resets what other classes see.
        /// </summary>
        private void Set_Initialize() //Initializing
        {
            button_Save.Enabled = false ;
            button_Analysis.Enabled = false;
            final_Cores_adj.Clear();
            final_Cores_vertx.Clear();
            Complex_adj.Clear();
            Complex_vertx.Clear();
            Attachmnt.Clear(); 
        }
        /*
         * Start complex detection and show messages
         */
        private void Analysis()
        {
            // Shown and painted before the long synchronous run, then closed before the result
            // message.
            Form_waiting Fwait = new Form_waiting();
            Fwait.Show();
            Application.DoEvents(); //Display Changes Immediately
            // Order matters: the matrix and Protein_hash must exist before core mining and before
            // attachments(), which looks up names through Protein_hash.
            Weighted_Adjacency = Create_Weighted_Adj(Protein.ToArray(), Interaction);
            // A fresh table each run means Create_hash never meets keys left from a previous
            // analysis.
            Protein_hash = new Hashtable();
            Create_hash();
            Tuple< List<float[,]>, List<String[]>> temp = Protein_complex_core_mining();
            final_Cores_adj = temp.Item1;
            final_Cores_vertx = temp.Item2;  
            attachments();
            // Counts only cores whose vertex array does not end with the "@" marker set by
            // attachments().
            number_complex = 0;

            for (int i = 0; i < final_Cores_vertx.Count; i++)
            {
                if (final_Cores_vertx[i][final_Cores_vertx[i].Count() - 1] != "@")
                    number_complex++;
            }
            pred_comp_numbr = number_complex;
            Fwait.Close();
            MessageBox.Show("Process completed and " + number_complex.ToString() + " complexes detected");
        }

        private void filter_size()
        {
        }
        /*
         * Creating protein set
         */
        private void Create_hash()
        {
            // Hashtable.Add throws on a duplicate key; Protein holds distinct names, so each name
            // is added once with its list index.
            for (int i = 0; i < Protein.Count; i++)
            {
                Protein_hash.Add(Protein[i], i);
            }
        }
        /*
         * Calculating the average wight of edges
         */
        private double calculate_av_weight(string[,] interactions)
        {
            double average_weight = 0;
            double weight = 0;
            int num_inte = interactions.GetLength(0);
            int num_weighted = 0;
            for (int i = 0; i < num_inte; i++)
            {
                if (interactions[i, 2] != "NAN" && interactions[i, 2] != "NA")
                {
                    weight = weight + Convert.ToDouble(interactions[i, 2]);
                    num_weighted++;
                }
            } //Calculate the weight

            average_weight = weight / num_weighted;
            return average_weight;
        }
        /*
         * Creating weighted adjacency network
         */
        private float[,] Create_Weighted_Adj(string[] Nodes, string[,] Edges)
        {
            // Starts every cell at -1 (no edge), then writes each interaction's weight
            // symmetrically; a repeated pair keeps the weight of its last line.
            float[,] Weighted_Adjacency = new float[Nodes.GetLength(0), Nodes.GetLength(0)];
            int i = 0;
            int j = 0;
            for (int q = 0; q < Protein.Count; q++)
            {
                for (int w = 0; w < Protein.Count; w++)
                {
                    Weighted_Adjacency[q, w] = -1;
                }
            }

            // Each name is found by a linear scan; because Protein was built from these same rows,
            // both names of every row are present.
            for (int k = 0; k < Interaction_number; k++)
            {
                for (int t = 0; t < Nodes.GetLength(0); t++)
                {
                    if (Edges[k, 0] == Nodes[t])
                        j = t;
                }
                for (int y = 0; y < Nodes.GetLength(0); y++)
                {
                    if (Edges[k, 1] == Nodes[y])
                        i = y;
                }

                // The weight text comes from the Interaction field; Analysis passes that same
                // array as Edges, so both refer to the same rows.
                Weighted_Adjacency[j, i] = float.Parse(Interaction[k, 2]);
                Weighted_Adjacency[i, j] = float.Parse(Interaction[k, 2]);

            }

            // Resetting the diagonal means a self-interaction line never counts as an edge, and
            // Density and Degree never include a node's own cell.
            for (i = 0; i < Weighted_Adjacency.GetLength(0); i++)
            {
                Weighted_Adjacency[i, i] = -1;
            }
            return Weighted_Adjacency;
        }
        /*
         * Mining complex cores in input network
         */      
        private Tuple< List<float[,]>, List<String[]>> Protein_complex_core_mining()
        {
            // For each protein p the neighbourhood graph from Core_Graph is split by Core_Removal
            // into candidate cores; each candidate is shrunk, then grown, then either added,
            // discarded or used to replace an existing final core.
            List<float[,]> Complex_Core_adj_TEMP =new List<float[,]>(); //New list to analysis
            List<String[]> Complex_Core_vertx_TEMP =new List<String[]>();
            List<float[,]> final_Complex_Core_adj = new List<float[,]>() ; // Final Clusters lists
            List<String[]> final_Complex_Core_vertx =new List<String[]>();
            for (int p = 0; p < Weighted_Adjacency.GetLength(0); p++)
            {
                // Null when degree-1 pruning leaves nothing, in which case protein p contributes
                // no candidates.
                Tuple< float[,],String[]> temp = Core_Graph(p);
                if (temp != null)      
                {   float[,] graph_first_adj = temp.Item1;
                    String[] graph_first_vertex = temp.Item2;
                    Tuple< List<float[,]>, List<String[]>> ComCore =  Core_Removal(graph_first_adj, graph_first_vertex);
                    Complex_Core_adj_TEMP = ComCore.Item1;
                    Complex_Core_vertx_TEMP = ComCore.Item2;
                for (int i = 0; i < Complex_Core_adj_TEMP.Count; i++)
                {
                    double cur_density = Density(Complex_Core_adj_TEMP[i]);
                    int N = Complex_Core_adj_TEMP[i].GetLength(0);
                    float[] NetNodes = Degree(Complex_Core_adj_TEMP[i]);
                    // Shrinking: while the candidate's mean edge weight is below the global
                    // average, the vertex with the smallest weighted degree is dropped and the
                    // measures are recomputed. A one-vertex matrix gives NaN in both density
                    // functions and NaN comparisons are false, so the loop stops there.
                    while (cur_density < Default_Density(Complex_Core_adj_TEMP[i]))
                    {
                        // Starting at N means a vertex is chosen only if its weighted degree is
                        // below N; if none is, s_node stays 0 and the first vertex is dropped.
                        float smallest = N;
                        int s_node = 0;
                        for (int n = 0; n < N; n++)
                        {
                            if (NetNodes[n] < smallest)
                            {
                                smallest = NetNodes[n];
                                s_node = n;
                            }
                        }

                        // Marks the chosen vertex's row and column with -2; the copy below skips
                        // those cells and fills the (N-1)x(N-1) matrix row by row, moving to the
                        // next row after every N-1 copied values.
                        for (int n = 0; n < N; n++)
                            Complex_Core_adj_TEMP[i][s_node, n] = Complex_Core_adj_TEMP[i][n, s_node] = -2;

                        float[,] new_Complex_Core_adj = new float[N - 1, N - 1];
                        String[] new_Complex_Core_vertx = new string[N - 1];

                        int nr = 0;
                        int nl = 0;
                        int ccv = 0;
                        for (int mm = 0; mm < N; mm++)
                            for (int nn = 0; nn < N; nn++)
                                if (Complex_Core_adj_TEMP[i][mm, nn] != -2)
                                {
                                    new_Complex_Core_adj[nr, nl] = Complex_Core_adj_TEMP[i][mm, nn];
                                    nl++;
                                    if (nl == N - 1)
                                    {
                                        nl = 0;
                                        nr++;
                                    }
                                }
                            
                        for (int mm = 0; mm < N; mm++)
                            if (mm != s_node)
                            {
                                new_Complex_Core_vertx[ccv] = Complex_Core_vertx_TEMP[i][mm];
                                ccv++;
                            }

                        Complex_Core_adj_TEMP[i] = new_Complex_Core_adj;
                        Complex_Core_vertx_TEMP[i] = new_Complex_Core_vertx;
                        N = Complex_Core_adj_TEMP[i].GetLength(0);
                        NetNodes = Degree(Complex_Core_adj_TEMP[i]);
                        cur_density = Density(Complex_Core_adj_TEMP[i]);
                    }

                    // Growth: each vertex of the neighbourhood graph outside the core is scored by
                    // the sum of its edge weights to core members; the strict > keeps the first
                    // index on ties and needs a positive total for any vertex to be chosen.
                    float max_neighbor_weight = 0;
                    int max_neighbor_index = 0;
                    NetNodes = new float[graph_first_adj.GetLength(0)];
                    bool[] is_in_core = new bool[graph_first_adj.GetLength(0)];
                    for (int o = 0; o < graph_first_adj.GetLength(0); o++)
                        for (int m = 0; m < Complex_Core_vertx_TEMP[i].GetLength(0); m++)
                            if (graph_first_vertex[o] == Complex_Core_vertx_TEMP[i][m])
                                is_in_core[o] = true;
                    for (int o = 0; o < is_in_core.GetLength(0); o++)
                        if (!is_in_core[o])
                        {
                            for (int m = 0; m < graph_first_adj.GetLength(0); m++)
                                if (graph_first_adj[o, m] != -1)
                                {
                                    for (int a = 0; a < Complex_Core_vertx_TEMP[i].GetLength(0); a++)
                                        if (graph_first_vertex[m] == Complex_Core_vertx_TEMP[i][a])
                                            NetNodes[o] = NetNodes[o] + graph_first_adj[o, m];
                                }
                            if (NetNodes[o] > max_neighbor_weight)
                            {
                                max_neighbor_weight = NetNodes[o];
                                max_neighbor_index = o;
                            }
                        }

                    // SetInterestTemp holds the chosen neighbour at slot 0 and then the core
                    // vertices' positions in graph_first_vertex, so the extended matrix is a
                    // submatrix of graph_first_adj with the candidate first.
                    int interest_index = 1;
                    int[] SetInterestTemp = new int[Complex_Core_vertx_TEMP[i].GetLength(0) + 1];
                    float[,] extended_Complex_Core_adj = new float[Complex_Core_vertx_TEMP[i].GetLength(0) + 1, Complex_Core_vertx_TEMP[i].GetLength(0) + 1];
                    string[] extended_Complex_Core_vertx = new string[Complex_Core_vertx_TEMP[i].GetLength(0) + 1];
                    // With no positive neighbour the extended matrix stays all zeros; it has no -1
                    // cells, so Default_Density is positive whenever average_weight is, and the
                    // growth loop below does not run.
                    if (max_neighbor_weight == 0)
                    {
                        cur_density = 0;
                    }
                    else
                    {
                        SetInterestTemp[0] = max_neighbor_index;
                        for (int a = 0; a < Complex_Core_vertx_TEMP[i].GetLength(0); a++)
                            for (int b = 0; b < graph_first_vertex.GetLength(0); b++)
                                if (Complex_Core_vertx_TEMP[i][a] == graph_first_vertex[b])
                                {
                                    SetInterestTemp[interest_index] = b;
                                    interest_index++;
                                }
                        for (int a = 0; a < SetInterestTemp.GetLength(0); a++)
                            for (int b = 0; b < SetInterestTemp.GetLength(0); b++)
                                extended_Complex_Core_adj[a, b] = graph_first_adj[SetInterestTemp[a], SetInterestTemp[b]];

                        for (int a = 0; a < SetInterestTemp.GetLength(0); a++)
                            extended_Complex_Core_vertx[a] = graph_first_vertex[SetInterestTemp[a]];
                        cur_density = Density(extended_Complex_Core_adj);
                    }

                    // Each pass accepts the extension built in the previous step and searches for
                    // one more neighbour; the loop ends when no outside vertex has a positive link
                    // to the core or the mean weight falls below the global average.
                    while (cur_density >= Default_Density(extended_Complex_Core_adj))
                    {
                        Complex_Core_adj_TEMP[i] = extended_Complex_Core_adj;
                        Complex_Core_vertx_TEMP[i] = extended_Complex_Core_vertx;
                        NetNodes = new float[graph_first_vertex.GetLength(0)];
                        max_neighbor_weight = 0;
                        max_neighbor_index = 0;
                        is_in_core = new bool[graph_first_vertex.GetLength(0)];
                        for (int o = 0; o < graph_first_vertex.GetLength(0); o++)
                            for (int m = 0; m < Complex_Core_vertx_TEMP[i].GetLength(0); m++)
                                if (graph_first_vertex[o] == Complex_Core_vertx_TEMP[i][m])
                                    is_in_core[o] = true;
                        for (int o = 0; o < is_in_core.GetLength(0); o++)
                            if (!is_in_core[o])
                            {
                                for (int m = 0; m < graph_first_adj.GetLength(0); m++)
                                    if (graph_first_adj[o, m] != -1) { for (int a = 0; a < Complex_Core_vertx_TEMP[i].GetLength(0); a++) { if (graph_first_vertex[m] == Complex_Core_vertx_TEMP[i][a]) { NetNodes[o] = NetNodes[o] + graph_first_adj[o, m]; } } }
                                if (NetNodes[o] > max_neighbor_weight)
                                {
                                    max_neighbor_weight = NetNodes[o];
                                    max_neighbor_index = o;
                                }
                            }

                        interest_index = 1;
                        SetInterestTemp = new int[Complex_Core_vertx_TEMP[i].GetLength(0) + 1];
                        extended_Complex_Core_adj = new float[Complex_Core_vertx_TEMP[i].GetLength(0) + 1, Complex_Core_vertx_TEMP[i].GetLength(0) + 1];
                        extended_Complex_Core_vertx = new string[Complex_Core_vertx_TEMP[i].GetLength(0) + 1];
                        if (max_neighbor_weight == 0)
                        {
                            cur_density = 0;
                        }
                        else
                        {
                            SetInterestTemp[0] = max_neighbor_index;
                            for (int a = 0; a < Complex_Core_vertx_TEMP[i].GetLength(0); a++)
                                for (int b = 0; b < graph_first_vertex.GetLength(0); b++)
                                    if (Complex_Core_vertx_TEMP[i][a] == graph_first_vertex[b])
                                    {
                                        SetInterestTemp[interest_index] = b;
                                        interest_index++;
                                    }
                            for (int a = 0; a < SetInterestTemp.GetLength(0); a++)
                                for (int b = 0; b < SetInterestTemp.GetLength(0); b++) 
                                extended_Complex_Core_adj[a, b] = graph_first_adj[SetInterestTemp[a], SetInterestTemp[b]];

                            for (int a = 0; a < SetInterestTemp.GetLength(0); a++)
                                extended_Complex_Core_vertx[a] = graph_first_vertex[SetInterestTemp[a]];
                            cur_density = Density(extended_Complex_Core_adj);
                        }
                    }

                    // Only candidates with at least three vertices reach the final list.
                    // Redundancy_Filtering returns -1 to append, -2 to discard, or the index of an
                    // existing core that this candidate replaces.
                    if (Complex_Core_vertx_TEMP[i].GetLength(0) >= 3)
                    {
                        int index_cluster_add_or_not = Redundancy_Filtering(Complex_Core_adj_TEMP[i], Complex_Core_vertx_TEMP[i], final_Complex_Core_adj, final_Complex_Core_vertx);
                        if (index_cluster_add_or_not == -1)
                        {
                            final_Complex_Core_adj.Add(Complex_Core_adj_TEMP[i]);
                            final_Complex_Core_vertx.Add(Complex_Core_vertx_TEMP[i]);
                        }
                        else
                        {
                            if (index_cluster_add_or_not != -2)
                            {
                                final_Complex_Core_adj[index_cluster_add_or_not] = Complex_Core_adj_TEMP[i];
                                final_Complex_Core_vertx[index_cluster_add_or_not] = Complex_Core_vertx_TEMP[i];
                            } 
                        }
                    }
                } 
            }

            }
            return new Tuple< List<float[,]>, List<String[]>>(final_Complex_Core_adj, final_Complex_Core_vertx) ; 
        }
        /*
         * Creating complex core
         */
        private Tuple< float[,],String[]> Core_Graph(int i)
        {
            // SS holds i followed by the index of each neighbour of i; the diagonal is -1, so i is
            // not repeated.
            ArrayList SS = new ArrayList();
            SS.Add(i);
            for (int j = 0; j < Weighted_Adjacency.GetLength(0); j++)
            {
                if (Weighted_Adjacency[i, j] != -1)
                {
                    SS.Add(j);
                } //Put all the vertices which are adjacent to vi (include vi it self) to a set and call it SS_core.              
            }
            int count_SS_vari = SS.Count;
            int count_DEG1 = 0;
            float[,] graph_first_adj = new float[count_SS_vari, count_SS_vari]; // Adjacency Matrix of First E_i
            String[] graph_first_vertx = new string[count_SS_vari];
            graph_first_vertx[0] = Protein[i];


            for (int j = 1; j < count_SS_vari; j++)
            {
                int verx_index = Convert.ToInt32(SS[j]);
                graph_first_vertx[j] = Protein[verx_index];
            }

            // Counts cells other than -1 per row, so the centre vertex has count_SS_vari - 1 and
            // each neighbour counts itself as linked to the centre.
            int[] Vertex_degree = new int[count_SS_vari]; // This vector stores the degree of each vertice in E_i

            for (int i4 = 0; i4 < count_SS_vari; i4++)
            {
                for (int j = 0; j < count_SS_vari; j++)
                {
                    int I_SS = Convert.ToInt32(SS[i4]);  //Get the index of vertices in S_core set 
                    int J_SS = Convert.ToInt32(SS[j]);

                    graph_first_adj[i4, j] = Weighted_Adjacency[I_SS, J_SS];
                    if (graph_first_adj[i4, j] != -1)
                        Vertex_degree[i4]++;
                }
                // count_DEG1 counts degree-1 vertices of this first matrix only; a vertex whose
                // only neighbour is the centre has degree 1 here.
                if (Vertex_degree[i4] == 1)
                {
                    count_DEG1++;
                } //find deg-1 vertices in E_i
            }
            
            // remove deg-1 vertices
            Tuple<float[,], string[]> Removed_deg1 = Remove_Degree1(graph_first_adj, graph_first_vertx);
            float[,] graph_first_adj_U = Removed_deg1.Item1; // Adjacency Martix after removing deg-1
            String[] graph_first_vertx_U = Removed_deg1.Item2;  //Vertices after removing deg-1
            // For example, a protein with a single neighbour gives a two-vertex graph in which
            // both vertices have degree 1, so both are pruned and no graph is returned.
            if (graph_first_vertx_U.GetLength(0) == 0)
            {
                return null;
            }
            // compute the avg temp_Deg
            float[] NetNodes = Degree(graph_first_adj_U);
            float degree_temp = 0;

            // Sums the first count_SS_vari - count_DEG1 weighted degrees of the pruned graph and
            // divides by the same count to get the threshold free_degree.
            for (int cot_2 = 0; cot_2 < count_SS_vari - count_DEG1; cot_2++)
            {
                degree_temp = degree_temp + NetNodes[cot_2]; //calculate degree_temp
            }

            double free_degree = degree_temp / Convert.ToDouble(count_SS_vari - count_DEG1);
            //compute free_degree which is avg temp_Deg

            // remove vertices below free_degree
            int cc1 = graph_first_adj_U.GetLength(0);
            int counter_H = 0;
            
            for (int cot_2 = 0; cot_2 < cc1; cot_2++)
            {   
                // Vertices whose weighted degree is below free_degree are marked "@" and have
                // their row and column set to -2, ready for compaction.
                if (NetNodes[cot_2] < free_degree)
                {
                    counter_H++;
                    graph_first_vertx_U[cot_2] = "@"; //remove vertex which is less than free_degree
                    for (int c2 = 0; c2 < cc1; c2++)
                        graph_first_adj_U[c2, cot_2] = graph_first_adj_U[cot_2, c2] = -2; // remove all columns and rows of that removed vertice which is less than free_degree
                }
            }

            float[,] Final_E_i_graph_v1 = new float[cc1 - counter_H, cc1 - counter_H]; // creat output adjacency matrix
            String[] Final_E_i_vertx_v1 = new string[cc1 - counter_H]; // creat output vertice matrix

            int con_new = 0;//count rows for new matrix
            int con_t = 0;//count columns for new matrix

            // Compacts row by row: kept cells fill a (cc1 - counter_H)-wide row and con_new
            // advances when it is full, so a vertex name is written at the row index its cells end
            // up in.
            for (int mm = 0; mm < cc1; mm++)
            {
                if (graph_first_vertx_U[mm] != "@")
                    Final_E_i_vertx_v1[con_new] = graph_first_vertx_U[mm];
                for (int nn = 0; nn < cc1; nn++)
                {
                    if (graph_first_adj_U[mm, nn] != -2)
                    {
                        Final_E_i_graph_v1[con_new, con_t] = graph_first_adj_U[mm, nn];
                        con_t++;
                        if (con_t == cc1 - counter_H)
                        {
                            con_t = 0;
                            con_new++;
                        }
                    }
                }
            }
            return new Tuple<float[,], string[]>(Final_E_i_graph_v1, Final_E_i_vertx_v1);
        }
        /*
         * Remove cores
         */
        private Tuple< List<float[,]>, List<String[]>> Core_Removal(float[,] graph_adj, string[] graph_vertex)
        { 
            List<float[,]> Graph_adj_core = new List<float[,]>() ;
            List<String[]> Graph_vertex_core = new List<String[]>() ;
            List<float[,]> secondaryG_adj = new List<float[,]>() ;
            List<String[]> secondaryG_vertx= new List<String[]>() ;
            double cur_density;
            int original_vertices_number = graph_adj.GetLength(0);
            ArrayList temp_sec_group = new ArrayList();
            int counter_minor = 0;
            List<float[,]> minor_adj = new List<float[,]>();

            List<string[]> minor_vertx = new List<string[]>();

            // When the mean edge weight already reaches the global average, the whole graph is
            // returned as one core; otherwise it is split around its high-degree vertices.
            cur_density = Density(graph_adj);
            float[] vertices_first_network = Degree(graph_adj);
            
            if (cur_density >= Default_Density(graph_adj))
            {
                Graph_adj_core.Add(graph_adj);
                Graph_vertex_core.Add(graph_vertex);
            }
            else
            {
              
                float total_degree_first = 0;//temporary total_degree
                for (int i_d = 0; i_d < original_vertices_number; i_d++)
                {
                    total_degree_first = total_degree_first + vertices_first_network[i_d]; //total temp_Deg
                }
               double Avg_temp_Deg_fist = Convert.ToDouble(total_degree_first) / Convert.ToDouble(original_vertices_number);//average temp_Deg 

                // Vertices with weighted degree at or above the graph's average go into
                // temp_sec_group in index order; each run of consecutive below-average vertices
                // becomes a "minor" graph. Example: degrees 1, 1, 5, 5, 1 (average 2.6) give high
                // vertices 2 and 3, a leading run of vertices 0 and 1 and a trailing run of vertex
                // 4.
                for (int z = 0; z < original_vertices_number; z++) //from the first node to the last node
                {
                    if (vertices_first_network[z] >= Avg_temp_Deg_fist) //The node degree is not below the average
                    {
                        temp_sec_group.Add(z); //Record this node position which satisfies

                        int count_index = temp_sec_group.Count;
                        // A run that ends at the first high vertex starts at index 0, so its size
                        // equals temp_sec_group[0]; the column counter wraps at that value to copy
                        // the top-left block.
                        if (counter_minor > 0 && count_index == 1)
                        {
                            float[,] adj_minor = new float[counter_minor, counter_minor];
                            String[] vertices_minor = new string[counter_minor];

                            int new_row_m = 0;
                            int new_column_m = 0;
                            for (int m_m = 0; m_m < counter_minor; m_m++)
                            {
                                for (int n_m = 0; n_m < counter_minor; n_m++)
                                {
                                    adj_minor[m_m, n_m] = graph_adj[new_row_m, new_column_m];
                                    vertices_minor[m_m] = graph_vertex[new_row_m];
                                    new_column_m++;
                                    if (new_column_m == Convert.ToInt32(temp_sec_group[0]))
                                    {
                                        new_column_m = 0;
                                        new_row_m++;
                                    }
                                }
                            }
                            minor_adj.Add(adj_minor);
                            minor_vertx.Add(vertices_minor);
                        }
                        // A run between two high vertices starts right after the previous high
                        // vertex, at temp_sec_group[count_index - 2] + 1.
                        if (counter_minor > 0 && count_index != 1)
                        {
                            float[,] adj_minor = new float[counter_minor, counter_minor];
                            String[] vertices_minor = new string[counter_minor];
                            for (int m_m = 0; m_m < counter_minor; m_m++)
                            {
                                for (int n_m = 0; n_m < counter_minor; n_m++)
                                {
                                    int minor_row = Convert.ToInt32(temp_sec_group[count_index - 2]) + m_m + 1;   
                                    int minor_column = Convert.ToInt32(temp_sec_group[count_index - 2]) + n_m + 1;  
                                    adj_minor[m_m, n_m] = graph_adj[minor_row,minor_column];
                                    vertices_minor[m_m] = graph_vertex[minor_row];
                                }
                            }
                            minor_adj.Add(adj_minor);
                            minor_vertx.Add(vertices_minor);
                        }
                        counter_minor = 0;
                    }
                    else
                    {
                        counter_minor++;
                    }
                }
                // A run left open after the loop starts right after the last high vertex.
                if (counter_minor > 0 && temp_sec_group.Count != 0)
                {
                    float[,] adj_minor = new float[counter_minor, counter_minor];
                    String[] vertices_minor = new string[counter_minor];
                    for (int m_m = 0; m_m < counter_minor; m_m++)
                    {
                        for (int n_m = 0; n_m < counter_minor; n_m++)
                        {
                            int minor_row = Convert.ToInt32(temp_sec_group[temp_sec_group.Count - 1]) + m_m + 1;   
                            int minor_column = Convert.ToInt32(temp_sec_group[temp_sec_group.Count - 1]) + n_m + 1;
                            adj_minor[m_m, n_m] = graph_adj[minor_row, minor_column];
                            vertices_minor[m_m] = graph_vertex[minor_row];
                        }
                    }
                    minor_adj.Add(adj_minor);
                    minor_vertx.Add(vertices_minor);
                }

                // Each minor graph excludes at least one high vertex, so the recursion works on
                // strictly smaller graphs. A one-vertex minor graph has NaN density and an average
                // degree of 0, so its only vertex counts as high and it yields no core.
                for (int kk = 0; kk < minor_adj.Count; kk++)
                {
                    Tuple<List<float[,]>, List<String[]>> sub_cores;
                      sub_cores = Core_Removal(minor_adj[kk], minor_vertx[kk]);
                    for (int si = 0; si < sub_cores.Item1.Count; si++)
                    {
                        secondaryG_adj.Add(sub_cores.Item1[si]);
                        secondaryG_vertx.Add(sub_cores.Item2[si]);
                    }
                }
                     // Every sub-core is joined with all high vertices; names are mapped back to
                     // their positions in graph_vertex and the combined adjacency is copied from
                     // graph_adj. If no minor graph produces a sub-core, the result for a sparse
                     // graph is empty.
                     for (int s_index = 0; s_index < secondaryG_vertx.Count; s_index++)
                     {
     
                          int final_vertices_number = temp_sec_group.Count + secondaryG_vertx[s_index].GetLength(0);
					 
                            float[,] final_DG_adj = new float[final_vertices_number, final_vertices_number];
                            String[] final_DG_vertx = new string[final_vertices_number];
						//Creat a final graph
                            int[] Pro_indx = new int[final_vertices_number];
                            for (int i_index = 0; i_index < temp_sec_group.Count; i_index++)
                            {
                                Pro_indx[i_index] = Convert.ToInt32(temp_sec_group[i_index]);
                                final_DG_vertx[i_index] = graph_vertex[Pro_indx[i_index]];
                            }
                            int next_index = temp_sec_group.Count;
                            for (int j_index = 0; j_index < secondaryG_vertx[s_index].GetLength(0); j_index++)
                            {
                                for (int ss = 0; ss < graph_vertex.GetLength(0); ss++)
                                {
                                    if (secondaryG_vertx[s_index][j_index] == graph_vertex[ss])
                                    {
                                        Pro_indx[next_index] = ss;
                                        final_DG_vertx[next_index] = graph_vertex[Pro_indx[next_index]];
                                        next_index++;
                                    }
                                }
                            }

                            for (int i_index = 0; i_index < Pro_indx.GetLength(0); i_index++)
                            {
                                for (int j_index = 0; j_index < Pro_indx.GetLength(0); j_index++)
                                {
                                    final_DG_adj[i_index, j_index] = graph_adj[Pro_indx[i_index], Pro_indx[j_index]];
                                }
                            }
                            Graph_adj_core.Add(final_DG_adj);
                            Graph_vertex_core.Add(final_DG_vertx);
						  
						  
                     }
                	
            }
            return new Tuple<  List<float[,]>,  List<String[]>>(Graph_adj_core, Graph_vertex_core) ;       
        }
        /*
         * Chacking wether comlex is clique
         */
        private bool is_clique(float[,] adj)
        {
            // Counts every cell other than 0, -1 markers included, and reports a clique when the
            // count equals N(N-1).
            int current = 0;

            int total_node_number = adj.GetLength(0);
            
            for (int i = 0; i < total_node_number; i++)
            {
                for (int j = 0; j < total_node_number; j++)
                {
                    if (adj[i, j] != 0)
                        current++;
                }
            }
            if (current == total_node_number * (total_node_number - 1))
            {
                return true;
            }
            return false;
        }
        /*
         * Removing redundance 
         */
        private int Redundancy_Filtering(float[,] adj, string[] vertex, List<float[,]> set_Cores_adj, List<String[]> set_Cores_vertx)
        {
            // Finds the existing core with the largest overlap score; the strict > keeps the first
            // on ties, and index 0 is the fallback when every score is 0.
            int std_Cores_number = set_Cores_adj.Count;
            double max_NA_score = 0;
            int max_NA_score_index = 0;
           
            if (std_Cores_number == 0)
            {
                return -1;
            }

            double score;
            for (int i = 0; i < std_Cores_number; i++)
            {
                score = Neighborhood_Affinity(set_Cores_vertx[i], vertex);
                if (score > max_NA_score)
                {
                    max_NA_score = score;
                    max_NA_score_index = i;
                }
            }
            double max_score_graph_den = Density(set_Cores_adj[max_NA_score_index]);
            double cur_graph_density = Density(adj);
            int N_max_sc_g_den = set_Cores_adj[max_NA_score_index].GetLength(0);
            int N_cur_g_den = adj.GetLength(0);
            // No overlap, or overlap below NA_Thresh, means the candidate is a new cluster to
            // append.
            if (max_NA_score == 0)
            {
                return -1;   //add to complexes
            }
            if (max_NA_score < NA_Thresh)
            {      
                return -1;     //add to complexes
            }
            // For overlapping cores the one with the larger density times vertex count wins: the
            // candidate replaces the existing core, or else it is discarded with -2.
            if (cur_graph_density * N_cur_g_den > max_score_graph_den * N_max_sc_g_den)
            {       
                return max_NA_score_index;   //replace with this one in complexes
                
            }
            else
            {
                return -2;  //exit
            }
        }

        //Calculate the NA value
        private double Neighborhood_Affinity(String[] graph1_vertx, String[] graph2_vertx)
        {
            // Counts matching name pairs and returns overlap squared over the product of the
            // sizes. Example: 3 shared names between sets of 4 and 5 gives 9/20 = 0.45; identical
            // sets of 4 give 16/16 = 1.
            double NA_score = 0;
            int counter_vertex = 0;
            int graph1_N = graph1_vertx.GetLength(0);
            int graph2_N = graph2_vertx.GetLength(0);

            for (int i = 0; i < graph1_N; i++)
            {
                for (int j = 0; j < graph2_N; j++)
                {
                    if (graph1_vertx[i] == graph2_vertx[j])
                    {
                        counter_vertex++;
                    }
                }
            }
            NA_score = Convert.ToDouble(counter_vertex * counter_vertex) / Convert.ToDouble(graph1_N * graph2_N);

            return NA_score;
        }
        /*
         * Adding attachment proteins to the complex cores
         */
        private void attachments()
        {
            // For each final core, outside neighbours become attachments, the full complex matrix
            // is copied from Weighted_Adjacency, and complexes below min_cluster_size get the "@"
            // marker.
            List<string> All_Attach_list = new List<string>() ;

            for (int b = 0; b < final_Cores_adj.Count; b++)
            {
                 // Maps each protein outside the core that touches it to the list of its edge
                 // weights to core members.
                 Hashtable ALL_Attachment = Set_Neighbors(final_Cores_vertx[b]);
                foreach (DictionaryEntry item in ALL_Attachment)
                {   
                    double attachment_indensity = 0;
                    double sum = 0;
                    int w_number_1 = 0;
                    for (int m = 0; m < final_Cores_adj[b].GetLength(0); m++)
                    {
                        for (int n = 0; n < final_Cores_adj[b].GetLength(0); n++)
                        {
                            if (final_Cores_adj[b][m, n] != -1)
                            {
                                sum = sum + final_Cores_adj[b][m, n];
                                w_number_1++;
                            }
                        }
                    }
                    // The threshold is the mean of the core's cells other than -1, i.e. the mean
                    // weight of its directed edge entries. Example: a triangle with weights 0.5,
                    // 0.5, 0.8 has entries summing to 3.6 over 6 cells, giving 0.6.
                    attachment_indensity = sum / w_number_1;

                    List<object> vertx_Nei = item.Value as List<object>;
                    bool attachment = false ;
                    for (int q = 0; q < vertx_Nei.Count; q++) 
                    {
                        // A neighbour is attached if at least one of its links to the core reaches
                        // that mean.
                        if (Convert.ToDouble(vertx_Nei[q]) >= attachment_indensity)
                       {
                            attachment = true; break ;
                       }
                    }
                    if (attachment)
                    {
                        All_Attach_list.Add(item.Key.ToString()) ;
                    }
                }
                // Attachment indices come first, then core indices; Hashtable enumeration order is
                // not insertion order, so the attachment order is arbitrary.
                int[] Attach_final_ind = new int[All_Attach_list.Count + final_Cores_vertx[b].GetLength(0)] ;
                int A_ind_var = 0;
                for (int i = 0; i < All_Attach_list.Count; i++)
                {
                    for (int j = 0; j < Protein.Count; j++)
                    {
                        if (All_Attach_list[i] == Protein[j])
                        {
                            Attach_final_ind[A_ind_var] = j;
                            A_ind_var++;
                        }
                    }
                }

                for (int t = 0; t < final_Cores_vertx[b].GetLength(0); t++)
                {
                    for (int h = 0; h < Protein.Count; h++)
                    {
                        if (final_Cores_vertx[b][t] == Protein[h])
                        {
                            Attach_final_ind[A_ind_var] = h;
                            A_ind_var++;
                        }
                    }
                }

                float[,] Com_Adj = new float[Attach_final_ind.GetLength(0), Attach_final_ind.GetLength(0)]; 
                String[] Com_vert = new String[Attach_final_ind.GetLength(0)]; 

                for (int i = 0; i < Attach_final_ind.GetLength(0); i++)
                {
                    for (int j = 0; j < Attach_final_ind.GetLength(0); j++)
                    {
                        Com_Adj[i, j] = Weighted_Adjacency[Attach_final_ind[i], Attach_final_ind[j]];
                    }
                    Com_vert[i] = Protein[Attach_final_ind[i]];
                }
                // Added before the size check, so Complex_adj and Complex_vertx also hold the
                // complexes that are about to be marked, without the "@".
                Complex_adj.Add(Com_Adj);
                Complex_vertx.Add(Com_vert); 
                // The marker is an extra last element of the core array, which is why Analysis and
                // the save handler test the last entry against "@".
                if (final_Cores_vertx[b].GetLength(0) + All_Attach_list.Count >= min_cluster_size)
                { }
                else
                {
                    List<String> marked_core = final_Cores_vertx[b].ToList<String>();
                    marked_core.Add("@");
                    final_Cores_vertx[b] = marked_core.ToArray();
                }
                Attachmnt.Add(All_Attach_list.ToArray());
                // The list is reused for the next core, so it is cleared only after its contents
                // have been copied out with ToArray.
                All_Attach_list.Clear();
            }
        }
        /*
         * Create neighbor to the vertex
         */
        private Hashtable Set_Neighbors(String[] vertexes)
        {
            // Merges the neighbours of every core vertex, skipping the core members themselves; a
            // protein linked to several core members collects one weight per link.
            Hashtable set_neighbors = new Hashtable() ;

           for (int z = 0; z < vertexes.GetLength(0); z++)
            {
                Hashtable vertex_neighbors = vertx_neighbor(vertexes[z]);
                foreach (DictionaryEntry item in vertex_neighbors)
                {
                    bool is_in_set = false ;
                    for (int o = 0; o < vertexes.GetLength(0); o++)
                    {
                        if (item.Key.ToString() == vertexes[o]) is_in_set = true;
                    }
                
                    if (!is_in_set)
                    {
                        if (!set_neighbors.ContainsKey(item.Key))
                        {
                            List<Object> Neighbor_weights = new List<Object>(); 
                            Neighbor_weights.Add(item.Value);
                            set_neighbors.Add(item.Key, Neighbor_weights);
                        }
                        else
                        {
                            List<Object> Neighbor_weights = set_neighbors[item.Key] as List<Object>;  
                            Neighbor_weights.Add(item.Value);
                            set_neighbors[item.Key] = Neighbor_weights;
                        }
                    }
                }
            }
            return set_neighbors;
        }

        private Hashtable vertx_neighbor(string vertex)
        {
            // Needs Protein_hash from Create_hash; Hashtable.Add is safe from duplicate keys here
            // because each column index gives a different protein name.
            Hashtable neighbors = new Hashtable() ;
            for (int i = 0; i < Weighted_Adjacency.GetLength(0); i++)
            {
                if (Weighted_Adjacency[(int)Protein_hash[vertex], i] != -1)
                {
                    neighbors.Add(Protein[i], Weighted_Adjacency[(int)Protein_hash[vertex], i]);
                }
            }
            return neighbors;
        }
        /*
         * Calculate network density of module
         */
        private double Density(float[,] Adj)
        {
            // Sums the cells other than -1 and divides by N(N-1), i.e. total weight over all
            // ordered pairs. Example: a triangle with every weight 0.5 gives 3.0/6 = 0.5; for N =
            // 1 it is 0/0, which is NaN.
            int N = Adj.GetLength(0);
            double sum = 0;
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    if (Adj[i, j] != -1)
                        sum = sum + Adj[i, j];
                }
            }
            return sum / Convert.ToDouble((N * (N - 1)));
        }
        /*
         * Calculate reference density of module using the average edge weight
         */
        private double Default_Density(float[,] Adj)
        {
            // Same shape as Density, but each present cell contributes average_weight, so Density
            // >= Default_Density means the mean weight of present edges is at least the global
            // average. Example: the 0.5 triangle with average 0.4 gives 0.4, so it passes.
            int N = Adj.GetLength(0);
            double sum = 0;
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    if (Adj[i, j] != -1)
                        sum += average_weight;
                }
            }
            return sum / Convert.ToDouble((N * (N - 1)));
        }
        /*
         * Count degree in a graph
         */
        private float[] Degree(float[,] Adj)
        {
            // Weighted degree: the sum of each row's cells other than -1; -2 cells would be added
            // as well, so callers pass compacted matrices.
            int N = Adj.GetLength(0);
            float[] NetNodes = new float[N];
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    if (Adj[i, j] != -1)
                        NetNodes[i] = NetNodes[i] + Adj[i, j];
                }
            }
            return NetNodes;
        }
        /*
         * Remove degree-1 nodes
         */
        private Tuple<float[,],string[]> Remove_Degree1(float[,] Adj, String[] Nodes)
        {
            // Removes every vertex with exactly one neighbour and recurses until none is left;
            // vertices with no neighbour are kept. The input arrays are changed in place with -2
            // and "@" before the compacted copies are built.
            float[,] New_Adj;
			String[] New_Nodes;
            int N = Adj.GetLength(0);
          
            int[] Vertex_degree = new int[N];
            int counter_DEG_1 = 0;

            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    if (Adj[i, j] != -1)
                        Vertex_degree[i]++;
                }
            }
            for (int i = 0; i < N; i++)
            {

                if (Vertex_degree[i] == 1)
                {
                    for (int w = 0; w < N; w++)
                    {
                        Adj[w, i] = Adj[i, w] = -2; 
                    }
                    Nodes[i]= "@";
                    counter_DEG_1++;
                    
                }
            }
            if (counter_DEG_1 == 0)
            {
                return new Tuple<float[,],string[]>(Adj, Nodes);
            }
            else
            {
               
                int qq = 0;
                int qq_v = 0;
                // Compaction copies the cells that are not -2 row by row and advances qq after
                // each full row of N_new values, so New_Nodes[qq] lines up with its row.
                int N_new = (N - counter_DEG_1);
                New_Adj = new float[N_new, N_new];
                New_Nodes = new string[N_new];
                for (int i = 0; i < N; i++)
                {
                    for (int j = 0; j < N; j++)
                    {
                        if (Adj[i, j] != -2)
                        {
                            New_Adj[qq, qq_v] = Adj[i, j];
                            qq_v++;
                        }
                    }
                    if (Nodes[i] != "@")
                    {
                        New_Nodes[qq] = Nodes[i];
                    }
                    if (qq_v == N_new)
                    {
                        qq_v = 0; 
                        qq++; 
                    }
                }
                return Remove_Degree1(New_Adj, New_Nodes);
            }
           
        }

        /*
         * Changing mode under different select button. Buttons:1.Importing weighted network / Importing unweighted network; 
         */
        private void radioButton_w_CheckedChanged(object sender, EventArgs e)
        {
            // radioButton_uw has no handler of its own; checking it unchecks radioButton_w in the
            // same group box, which raises this event and switches which import button is enabled.
            if (this.radioButton_w.Checked)
            {
                this.button_imp_unw.Enabled = false;
                this.button_Import_w.Enabled = true;
            }
            else
            {
                this.button_imp_unw.Enabled = true;
                this.button_Import_w.Enabled = false;
            }
        }

    }
}
