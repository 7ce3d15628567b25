using System;
using System.Collections;
using SOM.Util;

namespace SOM.NET.Batch
{
	/// <summary>
	/// Batch-training unit that collects the samples it wins and computes their mean.
	/// </summary>
	public class BatchNeuron
	{

		//pesos
		public double[] w;
		public double w_magnitud;
		public double[] Xvoronoi;
		public CVector graphicalPos;
		public double activacion;
		public string name="Noname";
		public int ia,ja,ka;
		public ArrayList Asociatedfeatures=new ArrayList();
		public bool isRandom = false;
		public double promUM=0;
		public bool voronoiChanged;

		public BatchNeuron(int numEn,int i_,int j_, bool random)
		{
			w=new double[numEn];
			if(random)
			{
				initializeW(random);
			}
			Xvoronoi=new double[numEn];
			graphicalPos=new CVector((float)i_,(float)j_,0);
			name="" +i_+ "" +j_;
			ia=i_;
			ja=j_;
		}
		public BatchNeuron(int numEn,int i_,int j_,int k_, bool random)
		{
			w=new double[numEn];
			if(random)
			{
				initializeW(random);
			}
			Xvoronoi=new double[numEn];
			graphicalPos=new CVector((float)i_,(float)j_,(float)k_);
			name="" +i_+ "" +j_+ "" +k_;
			ia=i_;
			ja=j_;
			ka=k_;
		}
		/// <summary>
		/// Features must be double[] of at least w.Length entries, because the centroid casts each
		/// to double[].
		/// </summary>
		public void addFeature(Object feature)
		{
			Asociatedfeatures.Add(feature);
			voronoiChanged=true;
		}
		/// <summary>
		/// Recomputes the mean only after a feature has been added; with no features it divides by
		/// zero and yields NaN. voronoiChanged is never reset here.
		/// </summary>
		public void calculaCnetroideVoronoi()
		{
			if(voronoiChanged)
			{
			
				for(int i=0; i < w.Length;i++)
				{
					int max= Asociatedfeatures.Count;
					double value=0;
					for(int j=0;j<max;j++)
					{
						value+=((double[])Asociatedfeatures[j])[i];
					}
					Xvoronoi[i]=value/max;
				}
			}
		}

		public double getActiva(double[] x)
		{
			double sum=0;
			for(int ii=0; ii < x.Length;ii++)
			{
				sum+=Math.Pow(x[ii]-w[ii],2);
			}
			sum=Math.Sqrt(sum);
			activacion=sum;
			return sum;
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
	

		public void initializeW(bool random)
		{

			if(random)
			{
				double size=12;
				// Pause spaces out time-based seeds so neurons built in a row differ.
				System.Threading.Thread.Sleep(7);
				Random rnd=new Random();
				for (int i=0;i<w.Length;i++)
				{
					w[i]=(double)(rnd.Next((int)size)-size/2);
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
