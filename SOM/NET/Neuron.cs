/*
 * One map unit holding the weight vector w, the grid position graphicalPos, the distance
 * activacion cached by the last getActiva, and lists that Net's mapping methods fill. Constructors
 * differ in grid dimensions and weight setup. The random ones seed initializeW2 from the position
 * so a given grid repeats, the constructor with a data flag uses unseeded initializeW(bool), and
 * the rest start at zero. Each update method adds h times a difference to every weight; they
 * differ in whether the step starts from the neuron's own weights or follows the winner's offset
 * from x.
 */
using System;
using System.Collections;
using SOM.Util;
using MineriaDatos.DistanciaMultidimensional;

namespace SOM.NET
{
	[Serializable]
	public class Neuron
	{

		//pesos
		public double[] w;
		public double w_magnitud;
		public CVector graphicalPos;
		public double activacion;
		public string name="Noname";
		public uint nameUint=1;
		/// <summary>
		/// Grid indices; ka stays 0 for the 2-D constructors.
		/// </summary>
		public int ia,ja,ka;
		/// <summary>
		/// Training-row indices added by Net.reCalculateVoronios.
		/// </summary>
		public ArrayList Asociatedfeatures=new ArrayList();
		public ArrayList AsociatedfeaturesActivations=new ArrayList();
		// Cell of the last mapping: the rows won, their names and their distances.
		public ArrayList voronoiVectors = new ArrayList();
		public ArrayList voronoiLabels = new ArrayList();
		public ArrayList voronoiActivations = new ArrayList();
		// Labels and indicator values loaded from files and mapped to this neuron.
		public ArrayList mapedLabels = new ArrayList();
		public ArrayList vectorOfMappedLabels = new ArrayList();
		public ArrayList newMapedLabels = new ArrayList();
		public ArrayList mapedIndicator = new ArrayList();
        public bool isRandom = false;

		public double promUM=0;
		public double qError=0;


		public Neuron(int numEn,int i_,int j_)
		{
			w=new double[numEn];
			graphicalPos=new CVector((float)i_,(float)j_,0);
			// Coordinates are joined without a separator, so (1,23) and (12,3) both give 123.
			name="" +i_+ ""+j_;
			ia=i_;
			ja=j_;
		}
		public Neuron(int numEn,int i_,int j_,int k_)
		{
			w=new double[numEn];
			graphicalPos=new CVector((float)i_,(float)j_,(float)k_);
			name="" +i_+ "" +j_+ "" +k_;
			ia=i_;
			ja=j_;
			ka=k_;
		}
		public Neuron(int numEn,int i_,int j_,int k_, bool random)
		{

            isRandom=random;  
			w=new double[numEn];
			graphicalPos=new CVector((float)i_,(float)j_,(float)k_);
			name="" +i_+ "" +j_+ "" +k_;
			ia=i_;
			ja=j_;
			ka=k_;
			
			if(random)
			{
				// Each grid position (coordinates below 1024) has a seed of its own; a product of
				// the coordinates would give every neuron of row or column 0 the same weights.
				initializeW2((i_*1024+j_)*1024+k_);
			}
			else 
			{
				initializeW();
			}

		}
		public Neuron(int numEn,int i_,int j_,int k_, bool random, double size)
		{

            isRandom = random;  
			w=new double[numEn];
			graphicalPos=new CVector((float)i_,(float)j_,(float)k_);
			name="" +i_+ "" +j_+ "" +k_;
			ia=i_;
			ja=j_;
			ka=k_;
			
			if(random)
			{
				initializeW2((i_*1024+j_)*1024+k_,size);
			}
			else 
			{
				initializeW();
			}

		}

		public Neuron(int numEn,int i_, bool random, double size)
		{

            isRandom = random;  
			w=new double[numEn];
			graphicalPos=new CVector((float)i_,0,0);
			name=""+i_;
			ia=i_;
			
			if(random)
			{
				initializeW2(i_, size);
			}
			else 
			{
				initializeW();
			}

		}
		public Neuron(int numEn,int i_,int j_, bool random, double size)
		{

            isRandom = random;  
			w=new double[numEn];
			graphicalPos=new CVector((float)i_,(float)j_,0);
			name="" +i_+ "" +j_;
			ia=i_;
			ja=j_;
			if(random)
			{
				// Cell (2,3) gets seed 2051.
				initializeW2(i_*1024+j_,size);
			}
			else 
			{
				initializeW();
			}

		}
	
		public Neuron(int numEn,int i_,int j_, bool random)
		{

            isRandom = random;  
			w=new double[numEn];
			graphicalPos=new CVector((float)i_,(float)j_,0);
			name="" +i_+ "" +j_;
			ia=i_;
			ja=j_;
			
			if(random)
			{
				initializeW2(i_*1024+j_);
			}
			else 
			{
				initializeW();
			}

		}

		public Neuron(int numEn,int i_,int j_, bool random, bool data)
		{

            isRandom = random;  
			w=new double[numEn];
			graphicalPos=new CVector((float)i_,(float)j_,0);
			name="" +i_+ "" +j_;
			ia=i_;
			ja=j_;
			
			if(random)
			{
				initializeW(random);
			}
			else 
			{
				initializeW();
			}

		}

   

		public double getActiva(double[] x)
		{
			double sum=0;
			// Euclidean distance over x's length; x = (3,4) against w = (0,0) caches 5 in
			// activacion.
			for(int ii=0; ii < x.Length;ii++)
			{
				sum+=Math.Pow(x[ii]-w[ii],2);
			}
			sum=Math.Sqrt(sum);
			activacion=sum;
			return sum;
		}


		/// <summary>
		/// Distance d from x to w, also cached in activacion.
		/// </summary>
		public double getActiva(double[] x, DistanciaMD d)
		{
			activacion = d.Calcula(x, w);
			return activacion;
		}

		/// <summary>
		/// Before step 1000 each weight moves a fraction h of the way to x, so h 0.5, w 2 and x 4
		/// give 3. After that, every neuron steps along x minus the winner's weights, so neighbours
		/// shift in parallel with the winner instead of converging on x.
		/// </summary>
		public void actualizaW(double[] x, double h, Neuron win, int t)
		{
            if (t < 1000)
			{
				for(int ii=0; ii < x.Length;ii++)
				{
					w[ii]=w[ii]+ h * (x[ii]-w[ii]); //recomendado
				}
			}
			else
			{
				for(int ii=0; ii < x.Length;ii++)
				{
					w[ii]=w[ii]+ h * (x[ii]-win.w[ii]);  //TGF
				}
			}

		}
        public void actualizaWCohonen(double[] x, double h, Neuron win)
        {
            for (int ii = 0; ii < x.Length; ii++)
            {
                w[ii] = w[ii] + h * (x[ii] - w[ii]); //recomendado
            }

        }

        public void actualizaWYo1(double[] x, double h, Neuron win)
        {

            for (int ii = 0; ii < x.Length; ii++)
            {
                w[ii] = w[ii] + h * (x[ii] - win.w[ii]);  //TGF
            }
        }

        public void actualizaWYo2(double[] x, double h, Neuron win, int t)
        {
            if (t < 1000)
            {
                for (int ii = 0; ii < x.Length; ii++)
                {
                    w[ii] = w[ii] + h * (x[ii] - w[ii]); //recomendado
                }
            }
            else
            {
                for (int ii = 0; ii < x.Length; ii++)
                {
                    // Late steps scale the move by win.activacion / activacion from the last
                    // getWinner. Since the winner has the smallest distance for the same sample,
                    // this is at most 1; for example, 2/4 halves the step. A zero distance falls
                    // back to the winner-offset rule.
                    if (activacion != 0)
                    {
                        
                        w[ii] = w[ii] + h * (x[ii] - w[ii])*(win.activacion/activacion);
                    }
                    else
                    {
                        w[ii] = w[ii] + h * (x[ii] - win.w[ii]);  //TGF
                    }
                }
            }
        }


		/// <summary>
		/// Called by Net.actualizaW when Data is set. Randomly initialised neurons in their first 5
		/// steps step from their own weights; every other case moves along x minus the winner's
		/// weights.
		/// </summary>
		public void actualizaW(double[] x, double h, Neuron win, int t, int mode)
		{
            if (t < 5 && isRandom)
			{
				for(int ii=0; ii < x.Length;ii++)
				{
					w[ii]=w[ii]+ h * (x[ii]-w[ii]); //recomendado
				}
			}
			else
			{
				for(int ii=0; ii < x.Length;ii++)
				{
					w[ii]=w[ii]+ h * (x[ii]-win.w[ii]);  //TGF
				}
			}

		}

		/// <summary>
		/// Euclidean distance between weight vectors, used by getPromU.
		/// </summary>
		public double getDistancia(Neuron n)
		{
			double sum=0;
			for(int ii=0; ii < w.Length;ii++)
			{
				sum+=Math.Pow(w[ii]-n.w[ii],2);
			}
			sum=Math.Sqrt(sum);
			return sum;
		}
	

		/// <summary>
		/// mapedLabels, vectorOfMappedLabels, newMapedLabels and mapedIndicator keep their
		/// contents.
		/// </summary>
		public void reSetVoronio()
		{
			Asociatedfeatures.Clear();
			AsociatedfeaturesActivations.Clear();
			voronoiVectors.Clear();
			voronoiLabels.Clear();
			voronoiActivations.Clear();
		}

		public void initializeW()
		{
			for (int i=0;i<w.Length;i++)
			{
				w[i]=0;
			}
		}
		/// <summary>
		/// rnd.Next() gives a non-negative int below int.MaxValue, so the weights are large
		/// positive whole numbers.
		/// </summary>
		public void initializeW(bool random)
		{
			System.Threading.Thread.Sleep(10);
			Random rnd=new Random();
			for (int i=0;i<w.Length;i++)
			{
				w[i]=rnd.Next();
			}		
		}
		/// <summary>
		/// Only weight vectors of length 1, 2 or 3 are filled; any other length keeps its current
		/// values. Each weight is Next((int)size) - size/2, so size 7.5 gives Next(7), that is 0 to
		/// 6, minus 3.75, for a range of -3.75 to 2.25.
		/// </summary>
		public void initializeW2(int seed, double size)
		{
			System.Threading.Thread.Sleep(10);
			Random rnd=new Random(seed);
			
			if(w.Length==2)
			{
				
				w[0]=rnd.Next((int)size)-size/2.0;
				w[1]=rnd.Next((int)size)-size/2.0;

			}
			else if(w.Length==3)
			{
				w[0]=rnd.Next((int)size)-size/2.0;
				w[1]=rnd.Next((int)size)-size/2.0;
				w[2]=rnd.Next((int)size)-size/2.0;
			}
			else if(w.Length==1)
			{
				w[0]=rnd.Next((int)size)-size/2.0;
			}
		}

		/// <summary>
		/// Same as the sized version with size 12: whole numbers from -6 to 5.
		/// </summary>
		public void initializeW2(int seed)
		{
			double size=12;
			Random rnd=new Random(seed);
			
			if(w.Length==2)
			{
				
				w[0]=rnd.Next((int)size)-size/2;
				w[1]=rnd.Next((int)size)-size/2;

			}
			else if(w.Length==3)
			{
				
				w[0]=rnd.Next((int)size)-size/2.0;
				w[1]=rnd.Next((int)size)-size/2.0;
				w[2]=rnd.Next((int)size)-size/2.0;

			}
			else if(w.Length==1)
			{
				w[0]=rnd.Next((int)size)-size/2.0;
			}
		}

	}
}
