using System;
using System.Reflection;
using System.Windows.Forms;
using MineriaDatos.DistanciaMultidimensional;

namespace MineriaDatos.AlgoritmosClustering
{
    /// <summary>
    /// Average-linkage agglomerative clustering of the vectors in DatosEntrada (a codebook of
    /// height x width vectors). Learning builds the merge history once (LearnedClustering); each
    /// ClusteringA(k) cuts it, labelling the vectors row-major (index j + i * width) with 1..k.
    /// </summary>
    public partial class UCtrlClustering : UserControl
    {
        public delegate void ChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// A new clustering is available: after learning, and when NoClusters changes.
        /// </summary>
        public event ChangedEventHandler Changed;

        private double[,][] datosEntrada;
        private ClusteringAUX learnedClustering;
        private DistanciaMD distancia = Euclidiana.Instancia;
        private int estado = -1;

        public UCtrlClustering()
        {
            InitializeComponent();
        }

        public double[,][] DatosEntrada
        {
            get { return datosEntrada; }
            set { datosEntrada = value; }
        }

        public string[] Componentes { get; set; }

        public string[] Labels { get; set; }

        /// <summary>
        /// Distances between the input vectors of the last learning; null before it.
        /// </summary>
        public double[,] M { get; set; }

        /// <summary>
        /// -1 while no clustering is learned; then the number of vectors clustered.
        /// </summary>
        public int Estado
        {
            get { return estado; }
            set
            {
                estado = value;
                lbEstado.Text = estado < 0 ? "" : estado + " vectors clustered";
            }
        }

        public ClusteringAUX LearnedClustering
        {
            get { return learnedClustering; }
            set
            {
                learnedClustering = value;
                Estado = value == null ? -1 : value.NoElementos;
            }
        }

        public int NoClusters
        {
            get { return (int)numericUpDownNoClusters.Value; }
            set { numericUpDownNoClusters.Value = value; }
        }

        /// <summary>
        /// The distance among the DistanciaMD classes whose NombreDistancia is nombreDistancia.
        /// </summary>
        public void seleccDistancia(string nombreDistancia)
        {
            Type[] tipos;
            try
            {
                tipos = typeof(DistanciaMD).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // Where WPF is missing its views don't load; the others are in e.Types.
                tipos = e.Types;
            }
            foreach (Type tipo in tipos)
            {
                if (tipo != null && tipo.IsSubclassOf(typeof(DistanciaMD)) && !tipo.IsAbstract)
                {
                    DistanciaMD candidata = (DistanciaMD)Activator.CreateInstance(tipo);
                    if (candidata.NombreDistancia == nombreDistancia)
                    {
                        distancia = candidata;
                    }
                }
            }
        }

        public int[] ClusteringA()
        {
            return ClusteringA(NoClusters);
        }

        /// <summary>
        /// Labels 1..noClusters, or null before learning or when there are fewer vectors.
        /// </summary>
        public int[] ClusteringA(int noClusters)
        {
            return learnedClustering == null ? null : learnedClustering.corte(noClusters);
        }

        /// <summary>
        /// Merges, from one cluster per vector, the two clusters of least mean distance between
        /// their vectors, until one is left.
        /// </summary>
        public void aprende()
        {
            int alto = datosEntrada.GetLength(0), ancho = datosEntrada.GetLength(1), n = alto * ancho;
            double[][] vectores = new double[n][];
            for (int i = 0; i < alto; i++)
            {
                for (int j = 0; j < ancho; j++)
                {
                    vectores[j + i * ancho] = datosEntrada[i, j];
                }
            }
            M = new double[n, n];
            for (int a = 0; a < n; a++)
            {
                for (int b = a + 1; b < n; b++)
                {
                    M[a, b] = M[b, a] = distancia.Calcula(vectores[a], vectores[b]);
                }
            }
            // Distances between clusters, updated as they merge.
            double[,] d = (double[,])M.Clone();
            int[] tamaño = new int[n];
            for (int a = 0; a < n; a++)
            {
                tamaño[a] = 1;
            }
            ClusteringAUX aprendido = new ClusteringAUX(n);
            for (int paso = 1; paso < n; paso++)
            {
                int mejorA = -1, mejorB = -1;
                for (int a = 0; a < n; a++)
                {
                    for (int b = a + 1; b < n && tamaño[a] > 0; b++)
                    {
                        if (tamaño[b] > 0 && (mejorA < 0 || d[a, b] < d[mejorA, mejorB]))
                        {
                            mejorA = a;
                            mejorB = b;
                        }
                    }
                }
                for (int c = 0; c < n; c++)
                {
                    if (tamaño[c] > 0 && c != mejorA && c != mejorB)
                    {
                        d[mejorA, c] = d[c, mejorA] = (tamaño[mejorA] * d[mejorA, c] + tamaño[mejorB] * d[mejorB, c]) / (tamaño[mejorA] + tamaño[mejorB]);
                    }
                }
                tamaño[mejorA] += tamaño[mejorB];
                tamaño[mejorB] = 0;
                aprendido.agregaUnion(mejorA, mejorB);
            }
            LearnedClustering = aprendido;
            OnChanged();
        }

        protected void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        private void btnAprender_Click(object sender, EventArgs e)
        {
            if (datosEntrada != null)
            {
                Cursor = Cursors.WaitCursor;
                aprende();
                Cursor = Cursors.Default;
            }
        }

        private void numericUpDownNoClusters_ValueChanged(object sender, EventArgs e)
        {
            if (learnedClustering != null)
            {
                OnChanged();
            }
        }
    }
}
