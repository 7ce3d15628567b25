/*
 * Euclidean distance, with one shared object through Instancia and a fresh object from newInstance
 * for callers that want their own.
 */
using System;

namespace MineriaDatos.DistanciaMultidimensional
{
    [Serializable]
    public class Euclidiana : DistanciaMD
    {
        private static readonly Euclidiana instancia = new Euclidiana();

        public static Euclidiana Instancia
        {
            get { return instancia; }
        }

        public override string NombreDistancia
        {
            get { return "Euclidiana"; }
        }

        public override double Calcula(double[] a, double[] b)
        {
            double suma = 0;
            // Reads a.Length components, so b needs at least as many; (0,0) and (3,4) give sqrt(9
            // + 16) = 5.
            for (int i = 0; i < a.Length; i++)
            {
                suma += (a[i] - b[i]) * (a[i] - b[i]);
            }
            return Math.Sqrt(suma);
        }

        public override DistanciaMD newInstance()
        {
            return new Euclidiana();
        }
    }
}
