/*
 * Computes a hit map. It reassigns every row of X to its winner from net.getWinner under the given
 * distance, counts each neuron's members, and divides each count by the largest so the busiest
 * neuron scores 1. The cells are cleared and refilled on every call, replacing their previous
 * contents, and net.maxFrec is overwritten along the way.
 */
using System;
using System.Linq;
using MineriaDatos.DistanciaMultidimensional;
using System.Collections;

namespace SOM.NET.Mapas
{
    public class MapaFrecuencia
    {
        private Net net;
        private DistanciaMD distancia;
        private double[][] X;
        private ArrayList features;

        public MapaFrecuencia()
        {

        }
        public MapaFrecuencia(Net net_,DistanciaMD dis,double[][] x_)
        {
            net = net_;
            distancia = dis;
            X = x_;
        }

        public static MapaFrecuencia Instancia(Net net_, DistanciaMD dis, double[][] x_)
        {
            return new MapaFrecuencia(net_, dis, x_);
        }
        public double[][] getValoresFrecuencia()
        {
            double[][] frecuencia = new double[net.neurons.Length][];
            calculaVoronois();
            findMaxFrec();
            for (int i = 0; i < net.neurons.Length; i++)
            {
                frecuencia[i] = new double[net.neurons[i].Length];
                for (int j = 0; j < net.neurons[i].Length; j++)
                {
                    // E.g. 6 hits with a maximum of 12 give 0.5. With no samples, maxFrec is 0 and
                    // every value is 0/0, i.e. NaN.
                    frecuencia[i][j] = net.neurons[i][j].voronoiVectors.Count / (double)net.maxFrec;
                }
            }
            return frecuencia;
        }
        private void calculaVoronois()
        {
            clearFeatures();
            // In this branch the cells hold sample indices (ints), not the sample vectors that the
            // trainer stores.
            if (features == null)//calcula el voronoi solo a partir de el indice del dato
            {
                for (int i = 0; i < X.Length; i++)
                {
                    Neuron win = net.getWinner(X[i], distancia);
                    win.voronoiVectors.Add(i);
                }
            }
            else//calcula el voronoi de c
            {
                for (int i = 0; i < X.Length; i++)
                {
                    Neuron win = net.getWinner(X[i], distancia);
                    win.voronoiVectors.Add(features[i]);
                }
            }
        }
        /// <summary>
        /// Encentra la muestra con mas minucias en su neurona correspondiente
        /// </summary>
        private void findMaxFrec()
        {
            int maxFrec = 0;
            for (int i = 0; i < net.neurons.Length; i++)
            {
                for (int j = 0; j < net.neurons[i].Length; j++)
                {
                    if (maxFrec < net.neurons[i][j].voronoiVectors.Count)
                    {
                        maxFrec = net.neurons[i][j].voronoiVectors.Count;
                    }
                }
            }
            // Stored on net.maxFrec, which getValoresFrecuencia then reads as the divisor.
            net.maxFrec = maxFrec;
        }
        private void clearFeatures()
        {
            for (int i = 0; i < net.neurons.Length; i++)
            {
                for (int j = 0; j < net.neurons[i].Length; j++)
                {
                    net.neurons[i][j].voronoiVectors.Clear();
                }
            }
        }
    }
}
