/*
 * Batch-training neuron that keeps a cell of assigned sample vectors and their per-component mean
 * in Xvoronoi. addFeature grows the cell and flags it, and calculaCentroideVoronoi then refreshes
 * the mean.
 */
using System;
using System.Collections;
using SOM.Util;

namespace SOM.NET.Batch
{
	[Serializable]
	public class BatchNeuron : Neuron
	{

		/// <summary>
		/// Mean of voronoiVectors, one entry per weight; it stays all zero until
		/// calculaCentroideVoronoi runs after an addFeature.
		/// </summary>
		public double[] Xvoronoi;
		public bool voronoiChanged;

		public BatchNeuron(int numEn,int i_,int j_, bool random) : base(numEn, i_, j_)
		{
			if(random)
			{
				// Resolves to this class's initializeW, which hides the base one.
				initializeW(random);
			}
			Xvoronoi=new double[numEn];
		}
		public BatchNeuron(int numEn,int i_,int j_,int k_, bool random) : base(numEn, i_, j_, k_)
		{
			if(random)
			{
				initializeW(random);
			}
			Xvoronoi=new double[numEn];
		}
		public void addFeature(Object feature)
		{
			voronoiVectors.Add(feature);
			voronoiChanged=true;
		}
		/// <summary>
		/// Recomputes the mean of the cell (voronoiVectors) only after a vector has been added; with
		/// none it divides by zero and yields NaN. voronoiChanged is never reset here.
		/// </summary>
		public void calculaCentroideVoronoi()
		{
			if(voronoiChanged)
			{
			
				for(int i=0; i < w.Length;i++)
				{
					int max= voronoiVectors.Count;
					double value=0;
					for(int j=0;j<max;j++)
					{
						// Each stored feature is cast to double[] and must have at least w.Length
						// entries.
						value+=((double[])voronoiVectors[j])[i];
					}
					Xvoronoi[i]=value/max;
				}
			}
		}

		public double getDistancia(BatchNeuron n)
		{
			double sum=0;
			for(int ii=0; ii < w.Length;ii++)
			{
				sum+=Math.Pow(w[ii]-n.w[ii],2);
			}
			sum=Math.Sqrt(sum);
			return sum;
		}
	

		public new void initializeW(bool random)
		{

			if(random)
			{
				double size=12;
				System.Threading.Thread.Sleep(7);
				Random rnd=new Random();
				for (int i=0;i<w.Length;i++)
				{
					// Next(12) gives 0 to 11, so each weight is a whole number from -6 to 5.
					w[i]=rnd.Next((int)size)-size/2;
				}	
			}
			else
			{
				for (int i=0;i<w.Length;i++)
				{
					w[i]=0;
				}
			}
		}
		
	}
}
