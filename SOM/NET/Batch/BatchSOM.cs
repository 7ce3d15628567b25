using System;
using SOM.Util;
namespace SOM.NET.Batch
{
	/// <summary>
	/// Esta clase contendria todos los datos de la red
	/// </summary>
	public class BatchSOM
	{
		
		/// <summary>
		/// minUM and maxUM are not read in this class.
		/// </summary>
		public double minUM, maxUM;
		public int maxFrec; // max frecuency of a neuron
		public BatchNeuron[][] neurons;//Matrix of neurons 
		/// <summary>
		/// ns is the side of a square grid, so the map holds ns*ns neurons.
		/// </summary>
		public int ne, ns;//number of dimentions of feature vector & number of neurons indise the net
		//used for statistics, to know in wich iteration the map finish to learm from feature vectors 
		public int iterAllSamples;
		public long iter;//The total number of itearation for trainning the Map

		public int t_step;//iteration where the process is like step
		public int sigmaMo;
		public int iterOneSample;
		public double[][] distanceMatrix;
		public BatchSOMParameters somParameters=new BatchSOMParameters();
		

		/// <summary>
		/// Crea la red en memoria con los parametros indicados.
		/// </summary>
		/// <param name="numNE">Numero de dimenciones del vector caracteristico.</param>
		/// <param name="numNS">Numero de neuronas por dimencion.</param>
		/// <param name="random">si se crean los vectores de peso aleatorios</param>
		/// <param name="somPara">Objeto que contiene los datos para el SOM</param>
		public BatchSOM(int numNE,int numNS,bool random, BatchSOMParameters somPara)
		{
			ne=numNE;
			ns=numNS;
			somParameters=somPara;

			
		
			neurons = new BatchNeuron[numNS][];
			for(int i=0;i<numNS;i++)
			{
				neurons[i]= new BatchNeuron[numNS];
				for(int j=0;j<numNS ;j++)
				{
					neurons[i][j]=new BatchNeuron(numNE,  i, j,random);
				}
				
			}
			
		}


		// Constructor que solo crea la red
		public BatchSOM(int numNE,int numNS,bool random)
		{
			ne=numNE;
			ns=numNS;

			neurons = new BatchNeuron[numNS][];
			for(int i=0;i<numNS;i++)
			{
				neurons[i]= new BatchNeuron[numNS];
				for(int j=0;j<numNS ;j++)
				{
					neurons[i][j]=new BatchNeuron(numNE,  i, j,random);
				}
				
			}
			
		}

		/// <summary>
		/// Entrena la red con la lista de atributos enviada por parametro
		/// </summary>
		/// <param name="X">Lista de feature vectors de enetrada</param>
		public void train(double [][] X)
		{
			// Training starts at t_step and runs until iter is reached; if t_step >= iter, nothing
			// is done.
			for(int it=this.t_step;it<this.iter;it++)
			{
				step(X,it);

			}

		}
		
		/// <summary>
		/// Calculate the Voronois Ares in batch mode
		/// </summary>
		/// <param name="X">List of Vectors</param>
		/// <param name="t">Iteration</param>
		public void step(double[][] X,int t)
		{
			// Each step first empties every Voronoi set, then assigns each sample to its winner,
			// then builds the centroids, and only then updates the weights; the update reads the
			// counts and centroids of all neurons, so this order matters.
			cleanVoronois();
			for(int i=0;i<X.Length;i++)
			{
				getWinner(X[i]).addFeature(X[i]);
			}

			calculateXVoronoi();

			actualizaRed(t);

		}

		/// <summary>
		/// calculates the centroids of voronois.
		/// </summary>
		private void calculateXVoronoi()
		{
			for(int i=0;i<this.ns;i++)
			{
				for(int j=0;j<this.ns;j++)
				{
					neurons[i][j].calculaCentroideVoronoi();
				}
			}
		}

		private void cleanVoronois()
		{
			for(int i=0;i<this.ns;i++)
			{
				for(int j=0;j<this.ns;j++)
				{
					neurons[i][j].voronoiVectors.Clear();	
				}
			}
		}
		/// <summary>
		/// alfa is calculated but actualizaBatchNeurona does not use it; the batch rule replaces
		/// the weights outright.
		/// </summary>
		public void actualizaRed(int t)
		{
			double alfa=somParameters.getLearningF(t);
			double sigma=somParameters.getSigma(t,this.ns);
			for(int i=0;i<this.ns;i++)
			{
				for(int j=0;j<this.ns;j++)
					this.actualizaBatchNeurona(this.neurons[i][j],alfa,sigma);
			}
		}

		/// <summary>
		/// The new weight is a kernel-weighted average of the Voronoi centroids, each weighted by
		/// its sample count: w = sum(n*h*Xv)/sum(n*h).
		/// </summary>
		private void actualizaBatchNeurona(BatchNeuron n1,double alfa,double sigma)
		{
			// the numerador and denominador of the formula
			double[] num= new double[n1.w.Length];
			double den=0;

			//Wij(nuevo)=sum(k=0;k<num de nodos;k)dik*Xk/sum.
			for(int i=0;i<ns;i++)
			{
				for(int j=0;j<ns;j++)
				{
					// Neurons that won no sample are skipped; if no neuron won any sample, den
					// stays 0 and the weights become NaN.
					if(this.neurons[i][j].voronoiVectors.Count>0)
					{
						double dij=this.getDiference(n1,neurons[i][j]);
				
						// dij is already a squared grid distance, so this is a Gaussian h =
						// exp(-d2/(2*sigma^2)); for d2=2 and sigma=1 that gives e^-1, about 0.368.
						double dik=Math.Exp((-dij)/(2*Math.Pow(sigma,2)));

						for( int k=0; k<this.neurons[i][j].Xvoronoi.Length;k++)
						{
							num[k]+=this.neurons[i][j].voronoiVectors.Count*dik*this.neurons[i][j].Xvoronoi[k];
						}
						den+=this.neurons[i][j].voronoiVectors.Count*dik;
					}
				}
			}

			for( int k=0; k<num.Length;k++)
			{
				n1.w[k]=num[k]/den;
			}
			
		}
		/// <summary>
		/// Calcula la diferencia de posiciones entre neuronas
		/// </summary>
		/// <param name="win"> primera neurona </param>
		/// <param name="other"> segunda neurona </param>
		/// <returns>distancia de la primera neurona a la segunda</returns>
		private double getDiference(BatchNeuron win , BatchNeuron other)
		{	
			// graphicalPos gives positions on the map grid, not in weight space, and the squared
			// length is returned without a square root.
			return (win.graphicalPos-other.graphicalPos).magnitude2();
		}
	

		/// <summary>
		/// calcula el parametro de ritmo de aprendisaje para la iteracion actual
		/// </summary>
		/// <param name="t">iteracion actual</param>
		/// <returns>el parametro</returns>
		private double getLearningF(int t)
		{
			if(t<1000)
				return 0.9;
			else
				return 0.2*(1-((double)t/(double)iter));
		}

		/// <summary>
		/// Calcula el sigma para la iteracion actual
		/// </summary>
		/// <param name="t">la iteracion actual</param>
		/// <param name="mode">modo de calculo</param>
		/// <returns></returns>
		private double getSigma(int t,int mode)
		{
			// A mode other than 0 or 1 gives sigma 1.
			double sig=1;
			switch(mode)
			{
				case 0:
					// With ns=10 and iterAllSamples=4, sigma is 10/5 = 2.
					sig = ((double)ns/(this.iterAllSamples+1.0));
					
					break;
				case 1:
					if(t<1000)
						sig=ns/2.0;
					else
					{
						sig= (ns/2.0)-this.iterAllSamples;
						if(sig<1)//esto es para una gausiana wise
							sig=1;
					}
					break;
			}
			
			return sig;
		}

		/// <summary>
		/// Calcula la neurona cuyo vector de pesos esta mas cerca
		/// de la entrada.
		/// </summary>
		/// <param name="x">feature vector de entrada</param>
		public BatchNeuron getWinner(double[] x)
		{
			// Ties keep the first neuron met in row-major order; the comparison reads activacion,
			// so getActiva is assumed to store the value it returns.
			double min=neurons[0][0].getActiva(x);
			BatchNeuron win = neurons[0][0];
			for(int i=0;i<this.ns;i++)
				for(int j=0;j<this.ns;j++)
					if(neurons[i][j].getActiva(x) < min )
					{
						win=neurons[i][j];
						min=neurons[i][j].activacion;
					}
			return win;

		}
		
		
	}
}
