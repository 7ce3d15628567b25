using System;
using SOM.NET.Batch;

namespace SOM.NET
{
    /// <summary>
    /// What the program and its trainer share: the data, its names, the net and the training flags.
    /// </summary>
    [Serializable]
    public class SharedData
    {
        public Net net;
        public double[][] X;
        public string[] X_names;
        public string[] ComponentNames;
        public bool ParallelFor;
        public bool training;

        /// <summary>
        /// A height x width net; somType 0 is for SOMTrainer, 1 for BatchSOMTrainer.
        /// </summary>
        public void initNet(int dimension, int width, int height, bool random, int somType)
        {
            if (somType == 1)
            {
                net = new Net(dimension, height, width, new BatchSOMParameters());
            }
            else
            {
                net = new Net(dimension, height, width, new SOMParameters());
            }
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    if (somType == 1)
                    {
                        net.neurons[i][j] = new BatchNeuron(dimension, i, j, random);
                    }
                    else
                    {
                        net.neurons[i][j] = new Neuron(dimension, i, j, random);
                    }
                    net.neurons[i][j].nameUint = Convert.ToUInt16(i * width + j);
                }
            }
        }

        /// <summary>
        /// A net of rows x columns of batch neurons, which both trainers can use.
        /// </summary>
        public void initNet(int dimension, int rows, int columns, bool random)
        {
            initNet(dimension, columns, rows, random, 1);
        }
    }
}
