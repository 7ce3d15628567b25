/*
 * Computes a U-matrix on its own. calculateUMatrix averages, for each neuron, the distance between
 * its weight vector and those of its hexagonal grid neighbours, using the distance passed to the
 * constructor. Besides returning the grid, it stores each value in the neuron's promUM and the
 * overall range in net.minUM and net.maxUM, overwriting whatever those fields held.
 */
using MineriaDatos.DistanciaMultidimensional;

namespace SOM.NET.Mapas
{
    /// <summary>
    /// Clase que retorna loa valores de matriz U
    /// Stand-alone U-matrix: the average weight distance from each neuron to its grid
    /// neighbours.
    /// </summary>
    public class UMatrix
    {
        Net net;
        DistanciaMD distancia;
        private double[][] valoresUMatrix;
        /// <summary>
        /// Nothing is computed until calculateUMatrix is called; Instance always builds a new
        /// object.
        /// </summary>
        public UMatrix(Net net_, DistanciaMD distancia_)
        {
            net = net_;
            distancia = distancia_;
        }
        public static UMatrix Instance(Net net_, DistanciaMD distancia_)
        {
            return new UMatrix(net_, distancia_);
        }

        public double[][] calculateUMatrix()
        {
            valoresUMatrix = new double[net.neurons.Length][];
            // Seeding min and max with neuron [0][0]'s value avoids sentinels; the loop recomputes
            // that value anyway.
            double minCasillaUMatrix = net.neurons[0][0].promUM = getDistanciaPromedioConVecinas(0, 0);
            double maxCasillaUMatrix = minCasillaUMatrix;
            // Rows come from the jagged array while the neighbour checks use net.height and
            // net.width, so both have to describe the same grid.
            for (int i = 0; i < net.neurons.Length; i++)
            {
                valoresUMatrix[i] = new double[net.neurons[i].Length];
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

                }
            }
            net.minUM = minCasillaUMatrix;
            net.maxUM = maxCasillaUMatrix;
            return valoresUMatrix;
        }

        /// <summary>
        /// Rows are offset by parity. Even row (2, 3) compares with (1, 3), (3, 2), (1, 2), (2, 2),
        /// (2, 4) and (3, 3); odd row (1, 3) compares with (1, 2), (1, 4), (0, 3), (2, 3), (2, 4)
        /// and (0, 4). Distances 1, 1, 2, 2, 3 and 3 average to 2.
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
                }
                // The same neighbours as in Mapas: both diagonals on the left.
                if (i + 1 < net.height && j - 1 >= 0)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i + 1][j - 1].w);
                    contUMatrix++;
                }
                if (j - 1 >= 0 && i - 1 >= 0)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i - 1][j - 1].w);
                    contUMatrix++;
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
                // In odd rows the diagonals lie to the right, at j + 1.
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
                if (i - 1 >= 0 && j + 1 < net.width)
                {
                    UValor += distancia.Calcula(net.neurons[i][j].w, net.neurons[i - 1][j + 1].w);
                    contUMatrix++;
                }
            }
            // Edge neurons divide by fewer neighbours, e.g. 2 at corner (0, 0); a 1 × 1 grid gives
            // 0/0, i.e. NaN.
            UValor = UValor / contUMatrix;
            return UValor;
        }
    }
}
