using System;
using MineriaDatos.DistanciaMultidimensional;

namespace SOM.NET.somBelvonia
{
    /// <summary>
    /// The metrics that SOM.entrena chooses by name; each returns how far b is from a.
    /// </summary>
    public static class Distancia
    {
        /// <summary>
        /// Sum of |a-b| / (|a|+|b|); a pair of zeros adds nothing.
        /// </summary>
        public static double Canberra(double[] a, double[] b)
        {
            double suma = 0;
            for (int i = 0; i < a.Length; i++)
            {
                double denominador = Math.Abs(a[i]) + Math.Abs(b[i]);
                if (denominador != 0)
                {
                    suma += Math.Abs(a[i] - b[i]) / denominador;
                }
            }
            return suma;
        }

        public static double Euclideana(double[] a, double[] b)
        {
            return Euclidiana.Instancia.Calcula(a, b);
        }

        public static double Manhattan(double[] a, double[] b)
        {
            return Minkowski(a, b, 1);
        }

        public static double Minkowski(double[] a, double[] b, int p)
        {
            double suma = 0;
            for (int i = 0; i < a.Length; i++)
            {
                suma += Math.Pow(Math.Abs(a[i] - b[i]), p);
            }
            return Math.Pow(suma, 1.0 / p);
        }

        /// <summary>
        /// 1 - r, r the correlation coefficient of the components of a and b.
        /// </summary>
        public static double Pearson(double[] a, double[] b)
        {
            double mediaA = 0, mediaB = 0;
            for (int i = 0; i < a.Length; i++)
            {
                mediaA += a[i] / a.Length;
                mediaB += b[i] / a.Length;
            }
            double covarianza = 0, varianzaA = 0, varianzaB = 0;
            for (int i = 0; i < a.Length; i++)
            {
                covarianza += (a[i] - mediaA) * (b[i] - mediaB);
                varianzaA += (a[i] - mediaA) * (a[i] - mediaA);
                varianzaB += (b[i] - mediaB) * (b[i] - mediaB);
            }
            return 1 - covarianza / Math.Sqrt(varianzaA * varianzaB);
        }

        /// <summary>
        /// The angle, in radians, between a and b.
        /// </summary>
        public static double SeparacionAngular(double[] a, double[] b)
        {
            double producto = 0, normaA = 0, normaB = 0;
            for (int i = 0; i < a.Length; i++)
            {
                producto += a[i] * b[i];
                normaA += a[i] * a[i];
                normaB += b[i] * b[i];
            }
            return Math.Acos(Math.Max(-1, Math.Min(1, producto / Math.Sqrt(normaA * normaB))));
        }
    }
}
