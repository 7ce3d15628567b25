using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MineriaDatos.Matrices
{
    /// <summary>
    /// Reads and writes the program's text matrices: a first line with the component names, then
    /// one line per row with its name and its values, separated by tabs (spaces, commas and
    /// semicolons are read too). Numbers use the invariant culture; a malformed line throws.
    /// </summary>
    public class ReadFile
    {
        private static readonly char[] separadores = { '\t', ' ', ',', ';' };

        /// <summary>
        /// Component names of the last matrix read.
        /// </summary>
        public string[] labels;
        /// <summary>
        /// Row names of the last matrix read.
        /// </summary>
        public string[] dataLabels;
        /// <summary>
        /// Row names of the last indicator file read.
        /// </summary>
        public string[] dataIndicators;

        public double[][] readM_ReadToEnd(string fileName)
        {
            string[] lineas = lineasConDatos(fileName);
            int dimension = divide(lineas[1]).Length - 1;
            string[] encabezado = divide(lineas[0]);
            // The header may have a first cell over the row names.
            labels = new string[dimension];
            Array.Copy(encabezado, encabezado.Length - dimension, labels, 0, dimension);
            dataLabels = new string[lineas.Length - 1];
            double[][] datos = new double[lineas.Length - 1][];
            for (int i = 1; i < lineas.Length; i++)
            {
                string[] celdas = divide(lineas[i]);
                if (celdas.Length != dimension + 1)
                {
                    throw new FormatException("Line " + (i + 1) + " has " + (celdas.Length - 1) + " values, " + dimension + " expected");
                }
                dataLabels[i - 1] = celdas[0];
                datos[i - 1] = valores(celdas, 1);
            }
            return datos;
        }

        /// <summary>
        /// A matrix whose rows are named as the data rows they belong to; the first value of each
        /// is the indicator (see Net.mapIndicators).
        /// </summary>
        public double[][] readM_ReadToEndIndicators(string fileName)
        {
            double[][] indicadores = readM_ReadToEnd(fileName);
            dataIndicators = dataLabels;
            return indicadores;
        }

        /// <summary>
        /// Vectors written by ReadSavePoints: plain lines of numbers (savePoints), or a matrix with
        /// names (saveVectors); in the file's order.
        /// </summary>
        public double[][] readTrainedVectors(string fileName)
        {
            string[] lineas = lineasConDatos(fileName);
            double numero;
            if (!double.TryParse(divide(lineas[0])[0], NumberStyles.Float, CultureInfo.InvariantCulture, out numero))
            {
                return readM_ReadToEnd(fileName);
            }
            double[][] vectores = new double[lineas.Length][];
            for (int i = 0; i < lineas.Length; i++)
            {
                vectores[i] = valores(divide(lineas[i]), 0);
            }
            return vectores;
        }

        /// <summary>
        /// Converts an SNNS pattern file into a matrix beside it (fileName + ".txt") with its input
        /// units.
        /// </summary>
        public void readM_SNNSData(string fileName)
        {
            convierteSNNS(fileName, false);
        }

        /// <summary>
        /// As readM_SNNSData, with the output units as further columns.
        /// </summary>
        public void readM_SNNSData_WithOutput(string fileName)
        {
            convierteSNNS(fileName, true);
        }

        /// <summary>
        /// One line per row; each row is an ArrayList of labels and numbers.
        /// </summary>
        public void saveData(string fileName, ArrayList rows)
        {
            StringBuilder texto = new StringBuilder();
            foreach (ArrayList renglon in rows)
            {
                string[] celdas = new string[renglon.Count];
                for (int i = 0; i < celdas.Length; i++)
                {
                    celdas[i] = renglon[i] is double ? ((double)renglon[i]).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(renglon[i], CultureInfo.InvariantCulture);
                }
                texto.AppendLine(string.Join("\t", celdas));
            }
            File.WriteAllText(fileName, texto.ToString());
        }

        private void convierteSNNS(string fileName, bool conSalidas)
        {
            int patrones = 0, entradas = 0, salidas = 0;
            List<string> numeros = new List<string>();
            foreach (string linea in File.ReadAllLines(fileName))
            {
                string texto = linea.Trim();
                if (texto.Length == 0 || texto.StartsWith("#"))
                {
                    continue;
                }
                if (texto.Contains(":"))
                {
                    string valor = texto.Substring(texto.IndexOf(':') + 1).Trim();
                    if (texto.StartsWith("No. of patterns")) patrones = int.Parse(valor);
                    else if (texto.StartsWith("No. of input units")) entradas = int.Parse(valor);
                    else if (texto.StartsWith("No. of output units")) salidas = int.Parse(valor);
                }
                else if (entradas > 0)
                {
                    numeros.AddRange(divide(texto));
                }
            }
            if (entradas == 0 || numeros.Count != patrones * (entradas + salidas))
            {
                throw new FormatException("Not an SNNS pattern file of " + patrones + " patterns of " + entradas + " + " + salidas + " units");
            }
            int columnas = conSalidas ? entradas + salidas : entradas;
            StringBuilder matriz = new StringBuilder();
            for (int c = 0; c < columnas; c++)
            {
                matriz.Append(c < entradas ? "\tIn_" + (c + 1) : "\tOut_" + (c - entradas + 1));
            }
            matriz.AppendLine();
            for (int p = 0; p < patrones; p++)
            {
                string[] renglon = numeros.GetRange(p * (entradas + salidas), columnas).ToArray();
                valores(renglon, 0);
                matriz.AppendLine("Pattern_" + (p + 1) + "\t" + string.Join("\t", renglon));
            }
            File.WriteAllText(fileName + ".txt", matriz.ToString());
        }

        private static string[] lineasConDatos(string fileName)
        {
            List<string> lineas = new List<string>();
            foreach (string linea in File.ReadAllLines(fileName))
            {
                if (linea.Trim().Length > 0)
                {
                    lineas.Add(linea);
                }
            }
            if (lineas.Count == 0)
            {
                throw new FormatException("The file is empty");
            }
            return lineas.ToArray();
        }

        private static string[] divide(string linea)
        {
            return linea.Split(separadores, StringSplitOptions.RemoveEmptyEntries);
        }

        private static double[] valores(string[] celdas, int desde)
        {
            double[] v = new double[celdas.Length - desde];
            for (int i = 0; i < v.Length; i++)
            {
                v[i] = double.Parse(celdas[i + desde], NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            return v;
        }
    }
}
