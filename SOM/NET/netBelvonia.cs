using System;
using System.Collections;

namespace SOM.NET
{
	/// <summary>
	/// Training state for a self-organizing map over a renglones x columnas grid; inicializaNet
	/// must run before entrena, which builds the grid distances and the neighbourhood table and
	/// then trains in place.
	/// </summary>
	public class netBelvonia
	{
		public netBelvonia()
		{
		}
		
		public double minUM, maxUM;
		public int maxFrec;
		public long iter;
		// Arreglo de la vecindad. 
		double[,] vecindades;
		double[,][] diferencias;
		public double[,][] neuronas;
		
		int columnas;
		int iteraciones;
		int K;
		int renglones;
		int tao;
		int taoMax;
		int[,] distanciasReticula;

		ArrayList entrada;

		String metrica;
		String vecindad;

		public int ne;
		public int ns;

		/// <summary>
		/// Expects X to hold at least one vector of length two or more, because the first row sets
		/// the weight length and components 0 and 1 are set to 1; an empty X or a shorter vector
		/// throws.
		/// </summary>
		public void inicializaNet(int cols, int rows, double[][] X){
			columnas = cols;
			renglones = rows;
			diferencias = new double[renglones,columnas][];
			neuronas = new double[renglones,columnas][] ;
			ns = cols;
			ne = X[0].Length;
			
			// K neurons are numbered row by row, so neuron k sits at row k/columnas and column
			// k%columnas; distanciasReticula is K x K and grows with the square of the grid size.
			K = renglones*columnas;
			tao = taoMax = -1;
			distanciasReticula = new int[K,K];

			//se inicializan los datos de entrada
			entrada = new System.Collections.ArrayList();

			//se inicializa la métrica y la vecindad seleccionadas
			metrica = "Canberra";
			vecindad = "Lineal";

			//se inicializan los pesos de las neuronas
			for(int i=0; i<renglones; i++){
				for(int j=0; j<columnas; j++){
					neuronas[i,j] = new double[X[0].Length];
					// Only the first two weights start at 1; any further components stay 0.
					neuronas[i,j][0] = 1;
					neuronas[i,j][1] = 1;
				}
			}

			//se cargan los datos de entrada
			for(int i=0; i<X.Length; i++){
				entrada.Add(X[i]);
			}  
		}

		/// <summary>
		/// Fills distanciasReticula symmetrically with integer grid distances; the row-parity check
		/// offsets odd rows by half a cell, in the manner of a hexagonal layout.
		/// </summary>
		private void inicializaDistanciasEnReticulaA() {
			int a=0;
			int x=0, y=0;
			double temp1, temp2;
			int firstdif;
			int b1=0;
			int k=0;

			// w walks the upper triangle; y and b1 track the column and row of w, while x and k
			// track those of v as v advances.
			for(int w=0; w<K; w++) {
				//Verifica si se trata de una posicion en el renglon par o non
				temp1=y%2;

				for(int v=w; v<K; v++) {
					//Verifica si se trata de una posicion en el renglon par o non
					temp2=x%2;

					//Calcula la diferencia de renglon y entre la maxima y su minima
					firstdif = (int)(Math.Sqrt(Math.Pow(x-y,2)));
					a=firstdif;
					firstdif = b1 + firstdif/2;

					//Se si ambos renglones son pares ponle una a firstdif que es la diferencia en y
					if(temp1==0 && temp2!=0) {
						firstdif++;
					}

					//Si las dos columnas estan en el mismo renglon
					if(b1 == k || firstdif > k) {
						firstdif= k;
					}

					//Calcula la diferencia de renglon en x entre la maxima y su minima
					a = a + (int)(Math.Sqrt(Math.Pow(k - firstdif,2)));

					//Se guarda en el arreglo la distancia entre las i y j
					distanciasReticula[w,v] = a;
					distanciasReticula[v,w] = a;

					//Obtienen el numero de renglon si y sj1 = posiciones en y, k = posiciones en x
					k = k + (x+1)/columnas;
				
					//Obtienen el numero de columna
					x = (x+1)%columnas; 
				}
						
				//Obtienen el numero de renglon
				b1 = b1 + (y+1)/columnas;

				y = (y+1)%columnas;
				k = b1;
				x = y;  
			}  
		}

		/// <summary>
		/// Runs the same walk as the A pass but adds the half-cell step when the parities are
		/// reversed, and its writes replace the A results for every pair.
		/// </summary>
		private void inicializaDistanciasEnReticulaB() { 
			int a = 0;
			int x = 0, y = 0;
			double temp1, temp2;
			int firstdif;
			int b1 = 0;
			int k = 0;

			for(int w = 0; w < K; w++) {
				temp1 = y%2;

				for(int v = w; v < K; v++) {
					temp2 = x%2;
					firstdif = (int)(Math.Sqrt(Math.Pow(x-y,2)));
					a = firstdif;
					firstdif= b1 + firstdif/2;

					if(temp1 !=0 && temp2==0) {
						firstdif++;
					}

					if(b1 == k || firstdif > k) {
						firstdif = k;
					}

					a = a + (int)(Math.Sqrt(Math.Pow(k - firstdif,2))); 

					distanciasReticula[w,v] = a;
					distanciasReticula[v,w] = a;

					k = k + (x+1)/columnas;
				
					x= (x+1)%columnas;
				}
						
				b1= b1+ (y+1)/columnas;
				y = (y+1)%columnas;
				k = b1;
				x = y;  
			}
		}

		// Método para implementar las diferentes vecindades (Lineal (Triangulo), Gaussiana (normal), Sigmoidal, Umbral) 
		private void inicializaVecindades() {
			// The largest distance is taken as the one between neuron 0 and neuron K-1, and it
			// sets the number of table rows; a distance above it would go out of range in
			// actualizaVectoresReferencia.
			int maxdistEnArreglo = distanciasReticula[0,K-1];
			int radioVecindad = maxdistEnArreglo/2; 
			
			// Rows are grid distance and columns are pass number; iteraciones must be at least 2,
			// or the (iteraciones-1) divisors become zero.
			vecindades = new double[maxdistEnArreglo+1,iteraciones];
			
			double expResultado, alfa;
			
			switch(vecindad) {
				case "Lineal":
					for(int j=0; j<=maxdistEnArreglo; j++) {
						for(int i=1; i<=iteraciones; i++) {
							// The Gaussian width shrinks linearly from radioVecindad to 0 over the
							// passes, so on the last pass every distance above 0 gives 0; distance 0
							// gives 0/0, which takes the Gaussian's value there, 1.
							expResultado = Math.Exp(-Math.Pow(j,2) / (2*Math.Pow(-(radioVecindad)*((i-1D)/(iteraciones-1D))+(radioVecindad),2)));
							if(double.IsNaN(expResultado)) {
								expResultado = 1;
							}
							// The learning rate falls linearly from 0.9 on the first pass to 0 on
							// the last; with 10 passes, pass 1 gives 0.9 and pass 10 gives 0.
							alfa = 0.9 *((iteraciones-i)/(iteraciones-1D));
							vecindades[j,i-1] = expResultado * alfa;
						}
					}
					break;
				case "Gaussiana":
					for(int j=0; j<=maxdistEnArreglo; j++) { 
						for(int i=1; i<=iteraciones; i++) {
							expResultado = Math.Exp(-Math.Pow(j,2) / (2*Math.Pow(-(radioVecindad)*((i-1D)/(iteraciones-1D))+(radioVecindad) ,2)));
							if(double.IsNaN(expResultado)) {
								expResultado = 1;
							}
							// The learning rate follows a decaying sigmoid centred at 87.5% of the
							// passes; with 8 passes it is 0.45 at pass 7.
							alfa = 0.9*(1-((1/(1+Math.Exp(-1*i+(iteraciones*0.875))))));
							vecindades[j,i-1] = expResultado*alfa;
						}
					}
					break;
			}
		} 

		/// <summary>
		/// The passes count has to be set before the distances and the table are built, because the
		/// table is sized by it.
		/// </summary>
		public void entrena(int iter) { 
			iteraciones = iter;

			inicializaDistanciasEnReticulaA();
			inicializaDistanciasEnReticulaB();
			inicializaVecindades();   

			//se determinan las neuronas con los pesos mas parecidos a la entrada
			int nEntradas = entrada.Count;

			//se actualizan los pesos de las neuronas que están cerca a la BMU actual 
			switch(metrica) {
				case "Canberra":
					for(int i=0; i<iteraciones; i++) {
						// Each input runs the search and the update in this order, because the
						// search fills diferencias and the update reads them.
						for(int j=0; j<nEntradas; j++) {
							actualizaVectoresReferencia(determinaBMUCanberra((double[])entrada[j]),i);
						}
					}
					break;
				case "Euclideana":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							actualizaVectoresReferencia(determinaBMUEuclideana((double[])entrada[j]),i);
						}
					}
					break;
				case "Manhattan":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							actualizaVectoresReferencia(determinaBMUManhattan((double[])entrada[j]),i);
						}
					}
					break;
				case "Minkowski":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							actualizaVectoresReferencia(determinaBMUMinkowski((double[])entrada[j]),i);
						}
					}
					break;
				case "Pearson":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							actualizaVectoresReferencia(determinaBMUPearson((double[])entrada[j]),i);
						}
					}
					break;
				case "Separación Angular":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							actualizaVectoresReferencia(determinaBMUSeparacionAngular((double[])entrada[j]),i);
						}
					}
					break;
			}
		}
		
		/// <summary>
		/// Returns the row-major index of the closest neuron; ties keep the earlier neuron because
		/// the comparison is strict.
		/// </summary>
		int determinaBMUCanberra(double[] dato) {
			int ganadora; 
			double temp; // distancia de cada neurona del arreglo dado. 
			
			// Distancia de la primera neurona
			double minimo = distanciaCanberra(dato, neuronas[0,0]);
			
			ganadora = 0; // Se inicia con la primera neurona como ganadora  

			int k=0;
			
			// Se inicia a recorrer el arreglo para buscar su mínimo, en la cual será la ganadora. 
			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = distanciaCanberra(dato, neuronas[i,j]);
					diferencias[i,j] = restaVectores(dato,neuronas[i,j]); //Se guarda la diferencia entre las dos neuronas antes de actualizar 
					if(temp < minimo) {
						minimo = temp;
						ganadora = k;
					}
					k++;
				} 
			}
			
			return ganadora; //Marca la posicion del indice del arreglo de neuronas 
		}
		
		int determinaBMUEuclideana(double[] dato) {
			int ganadora; 
			double temp;  
			double minimo = distanciaEuclideana(dato, neuronas[0,0]);

			ganadora = 0; 
			
			int k=0;
			
			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = distanciaEuclideana(dato, neuronas[i,j]);
					diferencias[i,j] = restaVectores(dato,neuronas[i,j]);  
					if(temp < minimo) {
						minimo = temp;
						ganadora = k;
					}
					k++;
				} 
			}
			
			return ganadora;
		}
		
		int determinaBMUManhattan(double[] dato) {
			int ganadora;
			double temp; 
			double minimo = distanciaManhattan(dato, neuronas[0,0]);
			
			ganadora = 0; 

			int k=0;
			
			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = distanciaManhattan(dato, neuronas[i,j]);
					diferencias[i,j] = restaVectores(dato,neuronas[i,j]); 
					if(temp < minimo) {
						minimo = temp;
						ganadora = k;
					}
					k++;
				} 
			}
			
			return ganadora;  
		}
		
		int determinaBMUMinkowski(double[] dato) {
			int ganadora; 
			double temp;  
			double minimo = distanciaMinkowski(dato, neuronas[0,0],1);
			
			ganadora = 0; 
		
			int k=0;
			
			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = distanciaMinkowski(dato, neuronas[i,j],1);
					diferencias[i,j] = restaVectores(dato,neuronas[i,j]);  
					if(temp < minimo) {
						minimo = temp;
						ganadora = k;
					}
					k++;
				} 
			}

			return ganadora;  
		}

		int determinaBMUPearson(double[] dato) {
			int ganadora;
			double temp;
			double minimo = distanciaPearson(dato, neuronas[0,0]);
			
			ganadora = 0; 
			
			int k=0;
			
			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = distanciaPearson(dato, neuronas[i,j]);
					diferencias[i,j] = restaVectores(dato,neuronas[i,j]);
					if(temp < minimo) {
						minimo = temp;
						ganadora = k;
					}
					k++;
				} 
			}

			return ganadora;  
		}
		
		int determinaBMUSeparacionAngular(double[] dato) {
			int ganadora; 
			double temp;
			double minimo = distanciaSeparacionAngular(dato, neuronas[0,0]);
			
			ganadora = 0; 

			int k=0;
			
			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = distanciaSeparacionAngular(dato, neuronas[i,j]);
					diferencias[i,j] = restaVectores(dato,neuronas[i,j]);
					if(temp < minimo) {
						minimo = temp;
						ganadora = k;
					}
					k++;
				} 
			}

			return ganadora;  
		}
		
		void actualizaVectoresReferencia(int ganadora, int iteracion) { 
			double alfa; 
			int l = 0;

			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					// l follows the row-major index of neuron (i,j), so it matches the numbering
					// used in distanciasReticula; the winner's row gives the distances to it.
					alfa = vecindades[distanciasReticula[ganadora,l++], iteracion]; 
					neuronas[i,j] = sumaVectores(neuronas[i,j],porEscalar(alfa, diferencias[i,j]));
				}
			}
		}
///////Distancias
		double distanciaEuclideana(double[] X, double[] Y) {
			double temp; 
			int n = X.Length;
			
			temp = 0;
			
			for(int i=0; i<n; i++) {
				temp = temp + Math.Pow((X[i] - Y[i]),2);
			}
			
			return Math.Sqrt(temp);  
		}
		
		double distanciaCanberra(double[] X, double[] Y) {
			double temp; 
			int n = X.Length;
			
			temp = 0;
			
			for(int i=0; i<n; i++) {
				// A component that is 0 in both vectors adds nothing.
				if(Math.Abs(X[i])+Math.Abs(Y[i]) != 0)
					temp = temp + (Math.Abs(X[i]-Y[i])/(Math.Abs(X[i])+Math.Abs(Y[i])));
			}
			
			return temp;  
		}
		
		double distanciaManhattan(double[] X, double[] Y) {
			double temp; 
			int n = X.Length;
			
			temp = 0;
			
			for(int i=0; i<n; i++) {
				temp = temp + (Math.Abs(X[i] - Y[i]));
			}
			
			return temp;  
		} 
		
		double distanciaMinkowski(double[] X, double[] Y, int r) {
			double temp; 
			int n = X.Length;
			
			temp = 0;
			
			for(int i=0; i<n; i++) {
				temp = temp + Math.Pow(Math.Abs(X[i] - Y[i]),r);
			}
			
			// 1/r is integer division, so the root is 1 only for r = 1; Minkowski is only called
			// with r = 1 here, where it equals Manhattan.
			return (Math.Pow(temp,1/r));   
		}
	
		double distanciaPearson(double[] X, double[] Y) {
			double num, ai, bi, prmX, prmY;
			int n = X.Length;
			
			num=0; 
			ai=0;
			bi=0;
			prmX=promedio(X);
			prmY=promedio(Y);
			
			for(int k=0; k<n; k++) {
				num = num + (X[k]-prmX)*(Y[k]-prmY);
			}

			for(int k=0; k<n; k++) {
				ai = ai + Math.Pow(X[k]-prmX, 2);
			}
			for(int k=0; k<n; k++) {
				bi = bi + Math.Pow(Y[k]-prmY, 2);
			}

			// Correlation is mapped from [-1,1] to a distance in [0,1]; a constant vector makes ai
			// or bi 0 and the result NaN.
			return (1 - num/Math.Sqrt(ai*bi))/2;
		}
		
		double distanciaSeparacionAngular(double[] X, double[] Y) {  
			double num, ai, bi;
			int n = X.Length;
			
			num=0; 
			ai=0;
			bi=0;
			
			for(int k=0; k<n; k++) {
				num = num + X[k]*Y[k];
			}

			for(int k=0; k<n; k++) {
				ai = ai + Math.Pow(X[k], 2);
			}
			for(int k=0; k<n; k++) {
				bi = bi + Math.Pow(Y[k], 2);
			}

			return (1 - num/Math.Sqrt(ai*bi))/2;
		}  

		//////Operaciones
		double[] sumaVectores(double[] X, double[] Y) {  
			int n = X.Length;
			
			for(int i=0; i<n; i++) {
				X[i] = X[i]+Y[i];
			}
			
			return X;   
		} 
		
		/// <summary>
		/// Returns a new array, so the data vector and every stored difference stay apart.
		/// </summary>
		double[] restaVectores(double[] X, double[] Y) {   
			int n = X.Length;
			double[] resultado = new double[n];

			for(int i=0; i<n; i++) {
				resultado[i] = X[i]-Y[i];
			}
			
		return resultado;   
		} 
		
		double[] porEscalar(double escalar, double[] X) {   
			int n = X.Length;

			for(int i=0; i<n; i++) { 
				X[i] = X[i]*escalar;
			}
			
			return X;   
		} 
		
		double promedio(double[] X) {
			double prm;
			int n = X.Length;

			prm=0;
			
			for(int i=0; i<n; i++) {
				prm = prm + X[i];
			}
			
			// An empty vector gives 0/0 = NaN.
			prm = prm/n;
			
			return prm;  
		}
}
}
