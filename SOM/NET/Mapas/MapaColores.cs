/*
 * Builds one normalised plane per weight component. buscaValoresMaximosYMinimosEnComp first finds
 * each component's minimum and maximum over all neurons. getValoresColores then maps every
 * neuron's value into 0..1 with (w - min) / (max - min). The planes come back in an ArrayList, one
 * double[][] per component, shaped like net.neurons.
 */
using System.Collections;

namespace SOM.NET.Mapas
{
    public class MapaColores
    {
        private Net net;
        private double[] valoresMaximosComp, valoresMinimosComp;

        public MapaColores()
        {

        }
        public MapaColores(Net net_)
        {
            net = net_;
        }

        /// <summary>
        /// Retorna unainstacia de la clase MapaColores
        /// </summary>
        /// <param name="net_"></param>
        /// <returns></returns>
        public static MapaColores Instancia(Net net_)
        {
            return new MapaColores(net_);
        }
        public ArrayList getValoresColores()
        {
            ArrayList valoresColores = new ArrayList();
            // The ranges are recomputed on each call, so the planes reflect the weights at call
            // time.
            buscaValoresMaximosYMinimosEnComp();
            for (int i = 0; i < net.ne; i++)
            {
                //valores de las componentes de las neuronas
                double[][] coloresMapaActual = new double[net.neurons.Length][];
                // If every neuron has the same value for a component, its plane is 0 throughout.
                double divisor = valoresMaximosComp[i] - valoresMinimosComp[i];
                if (divisor == 0)
                    divisor = 1;
                for (int j = 0; j < net.neurons.Length; j++)
                {
                    coloresMapaActual[j] = new double[net.neurons[j].Length];
                    for (int k = 0; k < net.neurons[j].Length; k++)
                    {
                        // Example: min 2, max 6 and w = 5 give 0.75; the neuron holding the
                        // minimum gets 0 and the one holding the maximum gets 1.
                        coloresMapaActual[j][k] = (net.neurons[j][k].w[i] - valoresMinimosComp[i]) / (divisor);
                    }
                }
                valoresColores.Add(coloresMapaActual);
            }
            return valoresColores;
        }
        private void buscaValoresMaximosYMinimosEnComp()
        {
            valoresMaximosComp = new double[net.ne];
            valoresMinimosComp = new double[net.ne];
            for (int i = 0; i < net.ne; i++)
            {
                // The extreme starting values are replaced by the first neuron's weight, so real
                // weights always set both bounds.
                valoresMaximosComp[i] = double.MinValue;
                valoresMinimosComp[i] = double.MaxValue;
                for (int j = 0; j < net.neurons.Length; j++)
                {
                    for (int k = 0; k < net.neurons[j].Length; k++)
                    {
                        if (net.neurons[j][k].w[i] > valoresMaximosComp[i])
                        {
                            valoresMaximosComp[i] = net.neurons[j][k].w[i];
                        }
                        if (net.neurons[j][k].w[i] < valoresMinimosComp[i])
                        {
                            valoresMinimosComp[i] = net.neurons[j][k].w[i];
                        }
                    }
                }
            }

        }
            
    }
}
