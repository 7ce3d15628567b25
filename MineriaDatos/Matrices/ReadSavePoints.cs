using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace MineriaDatos.Matrices
{
    /// <summary>
    /// Writes vectors that ReadFile.readTrainedVectors reads back in the same order.
    /// </summary>
    public class ReadSavePoints
    {
        /// <summary>
        /// One line of tab-separated numbers per point.
        /// </summary>
        public void savePoints(string fileName, double[][] points)
        {
            StringBuilder texto = new StringBuilder();
            foreach (double[] punto in points)
            {
                texto.AppendLine(renglon(punto));
            }
            File.WriteAllText(fileName, texto.ToString());
        }

        /// <summary>
        /// A matrix (ReadFile format) of the rows x cols vectors in row-major order, each named by
        /// its position.
        /// </summary>
        public void saveVectors(string fileName, double[,][] vectors, int rows, int cols, string[] componentNames)
        {
            StringBuilder texto = new StringBuilder();
            texto.AppendLine("\t" + string.Join("\t", componentNames));
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    texto.AppendLine("N_" + i + "_" + j + "\t" + renglon(vectors[i, j]));
                }
            }
            File.WriteAllText(fileName, texto.ToString());
        }

        private static string renglon(double[] valores)
        {
            string[] celdas = new string[valores.Length];
            for (int i = 0; i < valores.Length; i++)
            {
                celdas[i] = valores[i].ToString("R", CultureInfo.InvariantCulture);
            }
            return string.Join("\t", celdas);
        }
    }
}
