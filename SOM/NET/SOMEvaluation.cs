using System;

namespace SOM.NET
{
    /// <summary>
    /// Quantisation error of each neuron after training.
    /// </summary>
    [Serializable]
    public class SOMEvaluation
    {
        /// <summary>
        /// Each neuron's qError is the mean distance of its cell's rows to it (0 for an empty
        /// cell); net.maxQE is the largest of them.
        /// </summary>
        public void calculateIndividualsErrors(Net net)
        {
            net.maxQE = 0;
            for (int i = 0; i < net.height; i++)
            {
                for (int j = 0; j < net.width; j++)
                {
                    Neuron neuron = net.neurons[i][j];
                    double suma = 0;
                    foreach (double activacion in neuron.voronoiActivations)
                    {
                        suma += activacion;
                    }
                    neuron.qError = neuron.voronoiActivations.Count > 0 ? suma / neuron.voronoiActivations.Count : 0;
                    if (neuron.qError > net.maxQE)
                    {
                        net.maxQE = neuron.qError;
                    }
                }
            }
        }
    }
}
