/*
 * Computes the per-neuron display maps of a trained net in one pass, reading the Voronoi cells and
 * errors already stored on its neurons. calculateMaps first finds the largest cell and, when
 * net.indicator is set, each cell's mean indicator. It then stores, for every neuron, the U-matrix
 * value (mean weight distance to its hexagonal neighbours), the hit count over that maximum,
 * qError over net.maxQE, and the log of the mean component sum of its members. It writes back
 * net.maxFrec, net.minUM, net.maxUM and each neuron's promUM. Both constructors compute everything
 * immediately.
 */
using System;
using System.Linq;
using MineriaDatos.DistanciaMultidimensional;

namespace SOM.NET.Mapas
{
    [Serializable]
    public class Mapas
    {
        private Net net;
        private DistanciaMD distancia;

        //valores para los mapas
        private double[][] valoresUMatrix;
        private double[][] valoresFrec;
        private double[][] valoresQerror;
        private double[][] valoresVoronoiIN;
        public double[][] promedioSumaComponentes;
        
        /// <summary>
        /// These give the range of the log values over non-empty cells. Both keep their starting
        /// extremes when no cell has members.
        /// </summary>
        public double minPromedioComp = Double.MaxValue;
        public double maxPromedioComp = Double.MinValue;
        
        private double[][] valoresIndicador;

        //intancia
        private static Mapas instancia;

        public Mapas(Net net_, DistanciaMD distancia_)
        {
            this.net = net_;
            this.distancia = distancia_;
            // The distance argument is replaced, so the U-matrix always uses Euclidiana.Instancia.
            distancia = Euclidiana.Instancia;
            calculateMaps();
        }

        public Mapas(Net net_)
        {
            this.net = net_;
            this.distancia = net.somParameters.distanciaMD;
            // As above, Euclidiana.Instancia replaces the distance taken from the parameters.
            distancia = Euclidiana.Instancia;
            calculateMaps();
        }
        public static Mapas Instance(Net net_, DistanciaMD distancia_)
        {
            // Returns the stored instancia when one is set; otherwise builds a new Mapas without
            // storing it.
            if (instancia != null)
            {
                return instancia;
            }
            else
            {
                return new Mapas(net_, distancia_);
            }
        }
        public Net Net
        {
            get { return net; }
        }
        public double[][] ValoresIndicador
        {
            get { return valoresIndicador; }
        }
        public double[][] ValoresUMatrix
        {
            get { return valoresUMatrix; }
        }
        public double[][] ValoresFrec
        {
            get { return valoresFrec; }
        }
        public double[][] ValoresQerror
        {
            get { return valoresQerror; }
        }
        public double[][] ValoresVoronoiIN
        {
            get { return valoresVoronoiIN; }
            set { valoresVoronoiIN = value; }
        }
        public void calculateMaps()
        {
            valoresUMatrix = new double[net.neurons.Length][];
            // Neuron [0][0] seeds min and max, so no sentinel is needed; its value is computed
            // again inside the loop.
            double minCasillaUMatrix = net.neurons[0][0].promUM=getDistanciaPromedioConVecinas(0, 0);
            double maxCasillaUMatrix = minCasillaUMatrix;
            this.promedioSumaComponentes = new double[net.neurons.Length][];
            this.valoresFrec = new double[net.neurons.Length][];
            // This has to run before the loop, which divides by net.maxFrec; it also builds
            // valoresIndicador.
            findMaxFrec();
            valoresQerror = new double[net.neurons.Length][];
            for (int i = 0; i < net.neurons.Length; i++)
            {
                valoresUMatrix[i] = new double[net.neurons[i].Length];
                valoresFrec[i]=new double[net.neurons[i].Length];
                valoresQerror[i] = new double[net.neurons[i].Length];
                promedioSumaComponentes[i] = new double[net.neurons[i].Length];
                for (int j = 0; j < net.neurons[i].Length; j++)
                {
                    double UValor = getDistanciaPromedioConVecinas(i, j);
                    net.neurons[i][j].promUM = UValor;
                    valoresUMatrix[i][j] = UValor;
                    if (UValor < minCasillaUMatrix)
                    {
                        minCasillaUMatrix = UValor;
                    }
                    if (UValor > maxCasillaUMatrix)
                    {
                        maxCasillaUMatrix = UValor;
                    }
                    // E.g. 6 members with a largest cell of 12 give 0.5. With no members anywhere
                    // the value is 0/0, i.e. NaN.
                    valoresFrec[i][j] = net.neurons[i][j].voronoiVectors.Count / (double)net.maxFrec;
                    valoresQerror[i][j] = net.neurons[i][j].qError / net.maxQE;

                    promedioSumaComponentes[i][j] = promedioSumaCompVoronoi(i, j);

                }
            }
            net.minUM = minCasillaUMatrix;
            net.maxUM = maxCasillaUMatrix;
        }
        /// <summary>
        /// Promedio de la suma de las componentes de los vectores que estan en el voronoi de la neurona
        /// </summary>
        /// <param name="i"></param>
        /// <param name="j"></param>
        /// <returns></returns>
        private double promedioSumaCompVoronoi(int i, int j)
        {
            double suma = 0.0d;
            try
            {
                // Empty cells return 0 and leave the min/max range untouched.
                if (net.neurons[i][j].voronoiVectors.Count > 0)
                {
                    for (int k = 0; k < net.neurons[i][j].voronoiVectors.Count; k++)
                    {
                        double sumaDato = 0.0d;
                        // Members have to be double[] here; the cast throws for any other type.
                        for (int l = 0; l < ((double[])net.neurons[i][j].voronoiVectors[k]).Length; l++)
                        {
                            sumaDato += ((double[])net.neurons[i][j].voronoiVectors[k])[l];
                        }
                        suma += sumaDato;
                    }
                    suma = suma / net.neurons[i][j].voronoiVectors.Count;
                    // Example: members summing to 3 and 5 give mean 4 and ln 4 ≈ 1.386. A mean of
                    // 0 gives negative infinity and a negative mean gives NaN, which fails both
                    // comparisons below.
                    suma = Math.Log(suma);
                    if (suma < minPromedioComp)
                    {
                        minPromedioComp = suma;
                    }
                    if (suma > maxPromedioComp)
                    {
                        maxPromedioComp = suma;
                    }
                }
            }
            catch (Exception)
            {

            }
            // After an exception, the sum reached so far is returned without the log or the range
            // update.
            return suma;
        }
        /// <summary>
        /// This is a hexagonal neighbourhood with rows offset by parity. Even rows use the two
        /// diagonals to the left (j - 1) and odd rows the two to the right (j + 1), so an interior
        /// neuron has six neighbours. At corner (0, 0) only (0, 1) and (1, 0) exist, and the value
        /// is the mean of those two distances.
        /// </summary>
        private double getDistanciaPromedioConVecinas(int i, int j)
        {
            double UValor = 0;
            double contUMatrix = 0;
            if (i % 2 == 0)
            {
                if (i - 1 >= 0)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i - 1][j].w);
                    contUMatrix++;
                    if (j - 1 >= 0)
                    {
                        UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i - 1][j - 1].w);
                        contUMatrix++;
                    }
                }
                if (i + 1 < net.height)
                {
                    if (j - 1 >= 0)
                    {
                        UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i + 1][j - 1].w);
                        contUMatrix++;
                    }
                }
                if (j - 1 >= 0)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i][j - 1].w);
                    contUMatrix++;
                }
                if (j + 1 < net.width)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i][j + 1].w);
                    contUMatrix++;
                }

                if (i + 1 < net.height)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i + 1][j].w);
                    contUMatrix++;
                }
            }
            else
            {
                if (j - 1 >= 0)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i][j - 1].w);
                    contUMatrix++;
                }
                if (j + 1 < net.width)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i][j + 1].w);
                    contUMatrix++;
                }

                if (i - 1 >= 0)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i - 1][j].w);
                    contUMatrix++;
                }
                if (i + 1 < net.height)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i + 1][j].w);
                    contUMatrix++;

                    if (j + 1 < net.width && i + 1 < net.height)
                    {
                        UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i + 1][j + 1].w);
                        contUMatrix++;
                    }
                }
                if (i - 1 >= 0)
                {
                    if (j + 1 < net.width)
                    {
                        UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i - 1][j + 1].w);
                        contUMatrix++;
                    }
                }

            }
            // A 1 × 1 grid has no neighbours, which gives 0/0, i.e. NaN.
            UValor = UValor / contUMatrix;
            return UValor;
        }
        private void findMaxFrec()
        {
            int maxFrec = 0;
            valoresIndicador = new double[net.neurons.Length][];
            for (int i = 0; i < net.neurons.Length; i++)
            {
                valoresIndicador[i] = new double[net.neurons[i].Length];
                for (int j = 0; j < net.neurons[i].Length; j++)
                {
                    if (maxFrec < net.neurons[i][j].voronoiVectors.Count)
                    {
                        maxFrec = net.neurons[i][j].voronoiVectors.Count;
                    }
                    // Without net.indicator, the indicator rows stay all 0.
                    if(net.indicator){
                        averageIndicator(i,j);
                    }
                }
            }
            net.maxFrec = maxFrec;
        }
        private void averageIndicator(int i, int j){
            // Mean of the mapedIndicator entries, each unboxed as double; an empty list gives 0.
            double valor=0;
            for(int a=0;a<net.neurons[i][j].mapedIndicator.Count;a++){
                valor+=(double)net.neurons[i][j].mapedIndicator[a];
            }
            if(net.neurons[i][j].mapedIndicator.Count!=0)
                valoresIndicador[i][j]=valor/net.neurons[i][j].mapedIndicator.Count;
            else
                valoresIndicador[i][j] = valor;
        }

    }
}
