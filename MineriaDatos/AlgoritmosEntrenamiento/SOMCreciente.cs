/*
 * Trains a self-organising map on the rows of X whose grid grows between training rounds. entrena
 * seeds the grid with copies of random rows. It then alternates ronda, which trains every unit and
 * returns each unit's summed squared error from the last pass, with crece, which uses that error
 * to insert one row or column of averaged vectors. All three share the grid in malla, and every
 * round restarts the learning-rate and neighbourhood schedule from the start.
 */
using System;
using System.Collections.Generic;

namespace MineriaDatos.AlgoritmosEntrenamiento
{
    /// <summary>
    /// Growing grid: starts with 2 x 2 units (fewer where fewer are asked for) and, between
    /// training rounds, inserts a row or a column between the unit with the largest accumulated
    /// error and its farthest grid neighbour, until the grid has the rows and columns asked for.
    /// </summary>
    public class SOMCreciente
    {
        /// <summary>
        /// Rows of weight vectors.
        /// </summary>
        private List<List<double[]>> malla;

        public double[,][] entrena(double[][] X, int renglones, int columnas, int tandas)
        {
            Random azar = new Random();
            malla = new List<List<double[]>>();
            for (int i = 0; i < Math.Min(2, renglones); i++)
            {
                malla.Add(new List<double[]>());
                for (int j = 0; j < Math.Min(2, columnas); j++)
                {
                    // Cloned so that training moves the grid's vectors without altering the rows
                    // of X; one row may seed several units.
                    malla[i].Add((double[])X[azar.Next(X.Length)].Clone());
                }
            }
            double[,] error = ronda(X, tandas);
            // Each crece inserts exactly one row or column, and only in a direction still short of
            // its target, so 2 x 2 to 4 x 5 takes five growths.
            while (malla.Count < renglones || malla[0].Count < columnas)
            {
                crece(error, malla.Count < renglones, malla[0].Count < columnas);
                error = ronda(X, tandas);
            }
            // Holds the grid's own arrays, not copies; sizing from the first row is sound because
            // growth always inserts whole rows or whole columns.
            double[,][] vectores = new double[malla.Count, malla[0].Count][];
            for (int i = 0; i < malla.Count; i++)
            {
                for (int j = 0; j < malla[i].Count; j++)
                {
                    vectores[i, j] = malla[i][j];
                }
            }
            return vectores;
        }

        /// <summary>
        /// tandas passes of online training with a shrinking Gaussian neighbourhood; returns the
        /// squared distances accumulated by each unit in the last pass.
        /// </summary>
        private double[,] ronda(double[][] X, int tandas)
        {
            int alto = malla.Count, ancho = malla[0].Count;
            double[,] error = new double[alto, ancho];
            for (int t = 0; t < tandas; t++)
            {
                // alfa falls from 0.51 toward 0.01 and sigma from half the longer side to a floor
                // of 0.5; e.g. a 4 x 6 grid with tandas 10 at t = 5 gives alfa 0.26 and sigma 1.5.
                double avance = (double)t / tandas;
                double alfa = 0.5 * (1 - avance) + 0.01;
                double sigma = Math.Max(0.5, Math.Max(alto, ancho) / 2.0 * (1 - avance));
                // Reset every pass, so only the last pass reaches crece; with tandas zero the
                // all-zero matrix makes crece grow around unit (0,0).
                error = new double[alto, ancho];
                foreach (double[] x in X)
                {
                    int gi = 0, gj = 0;
                    double minimo = double.MaxValue;
                    for (int i = 0; i < alto; i++)
                    {
                        for (int j = 0; j < ancho; j++)
                        {
                            double d = distancia2(x, malla[i][j]);
                            // Strict comparison keeps the first unit in row-major order on ties.
                            if (d < minimo)
                            {
                                minimo = d;
                                gi = i;
                                gj = j;
                            }
                        }
                    }
                    error[gi, gj] += minimo;
                    for (int i = 0; i < alto; i++)
                    {
                        for (int j = 0; j < ancho; j++)
                        {
                            // Gaussian of the squared grid distance to the winner, so the winner
                            // itself moves by exactly alfa.
                            double h = alfa * Math.Exp(-((i - gi) * (i - gi) + (j - gj) * (j - gj)) / (2 * sigma * sigma));
                            for (int k = 0; k < x.Length; k++)
                            {
                                malla[i][j][k] += h * (x[k] - malla[i][j][k]);
                            }
                        }
                    }
                }
            }
            return error;
        }

        private void crece(double[,] error, bool renglon, bool columna)
        {
            int qi = 0, qj = 0;
            for (int i = 0; i < malla.Count; i++)
            {
                for (int j = 0; j < malla[0].Count; j++)
                {
                    if (error[i, j] > error[qi, qj])
                    {
                        qi = i;
                        qj = j;
                    }
                }
            }
            int fi = -1, fj = -1;
            double lejana = -1;
            int[][] vecinos = { new[] { -1, 0 }, new[] { 1, 0 }, new[] { 0, -1 }, new[] { 0, 1 } };
            foreach (int[] v in vecinos)
            {
                int i = qi + v[0], j = qj + v[1];
                // Vertical neighbours count only while rows are short, horizontal ones only while
                // columns are; lejana starts at -1 so the first allowed neighbour is always taken.
                bool permitido = v[0] != 0 ? renglon : columna;
                if (permitido && i >= 0 && j >= 0 && i < malla.Count && j < malla[0].Count && distancia2(malla[qi][qj], malla[i][j]) > lejana)
                {
                    lejana = distancia2(malla[qi][qj], malla[i][j]);
                    fi = i;
                    fj = j;
                }
            }
            // A chosen neighbour in another row inserts a whole row; e.g. qi = 3, fi = 2 gives a
            // new row at index 3 averaging rows 2 and 3 in every column.
            if (fi != qi)
            {
                int arriba = Math.Min(qi, fi);
                List<double[]> nuevo = new List<double[]>();
                for (int j = 0; j < malla[0].Count; j++)
                {
                    nuevo.Add(media(malla[arriba][j], malla[arriba + 1][j]));
                }
                malla.Insert(arriba + 1, nuevo);
            }
            else
            {
                int izquierda = Math.Min(qj, fj);
                foreach (List<double[]> fila in malla)
                {
                    // Each row gets its new vector at the same index, keeping the grid
                    // rectangular.
                    fila.Insert(izquierda + 1, media(fila[izquierda], fila[izquierda + 1]));
                }
            }
        }

        private static double[] media(double[] a, double[] b)
        {
            double[] m = new double[a.Length];
            for (int k = 0; k < a.Length; k++)
            {
                m[k] = (a[k] + b[k]) / 2;
            }
            return m;
        }

        /// <summary>
        /// No square root: it ranks units as Euclidean distance does, and these squared values are
        /// what ronda sums as error.
        /// </summary>
        private static double distancia2(double[] a, double[] b)
        {
            double suma = 0;
            for (int k = 0; k < a.Length; k++)
            {
                suma += (a[k] - b[k]) * (a[k] - b[k]);
            }
            return suma;
        }
    }
}
