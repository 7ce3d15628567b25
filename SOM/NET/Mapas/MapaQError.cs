/*
 * Turns each neuron's qError into a value relative to net.maxQE, in a grid shaped like
 * net.neurons.
 */
namespace SOM.NET.Mapas
{
    public class MapaQError
    {
        private Net net;
        public MapaQError()
        {

        }
        public MapaQError(Net net_)
        {
            net = net_;
        }
        public static MapaQError Instancia(Net net_)
        {
            return new MapaQError(net_);
        }
        public double[][] getValoresQError()
        {
            double[][] qErrores = new double[net.neurons.Length][];
            for (int i = 0; i < net.neurons.Length; i++)
            {
                qErrores[i] = new double[net.neurons[i].Length];
                for (int j = 0; j < net.neurons[i].Length; j++)
                {
                    // net.maxQE is read as it stands; this class never computes it, so it has to
                    // hold the largest error already for the values to fall in 0..1.
                    qErrores[i][j] = net.neurons[i][j].qError / net.maxQE;
                }
            }
            return qErrores;
        }
    }
}
