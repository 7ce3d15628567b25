using System;

namespace MineriaDatos.DistanciaMultidimensional
{
    /// <summary>
    /// Distance between two vectors of the same dimension; the classes below are chosen by
    /// NombreDistancia.
    /// </summary>
    [Serializable]
    public abstract class DistanciaMD
    {
        public abstract string NombreDistancia { get; }

        public abstract double Calcula(double[] a, double[] b);

        /// <summary>
        /// A new object of the same distance, so that each thread can own one.
        /// </summary>
        public abstract DistanciaMD newInstance();
    }
}
