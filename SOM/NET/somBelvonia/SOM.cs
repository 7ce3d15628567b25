 // Algoritmo SOM
 // Se realizan algunas modificaciones al algoritmo propuesto por Teuvo Kohonen
 using System;
using System.Collections; 

namespace SOM.NET.somBelvonia
{
    /// <summary>
    /// SOM trainer over a columnas x renglones grid; call calcula before entrena, then
    /// finalizaEtiquetado to group the labels by grid cell.
    /// </summary>
    public class SOM
    { 
        /// <summary>
        /// ancho becomes the columns and alto the rows; datosNumericos is stored by reference, and
        /// calcula appends further vectors to it.
        /// </summary>
        public SOM(ArrayList datosNumericos, ArrayList datosAlfabeticos, int ancho, int alto, string distancia, string funcion, int tandas)
        {
			columnas = ancho;
			renglones = alto;
			diferencias = new double[renglones,columnas][];
			etiquetasEntrada = datosAlfabeticos;
			etiquetasId = new ArrayList(datosAlfabeticos.Count);
			etiquetasSalida = new ArrayList[renglones,columnas];
			neuronas = new double[renglones,columnas][] ;
			iteraciones = tandas;
			K = renglones * columnas;
			tao = -1;
			taoMax = -1;
			distanciasReticula = new int[K,K];
			entrada = datosNumericos;
			metrica = distancia;
			vecindad = funcion;
        }

		public double[,][] _neuronasSalida_ {
			get {
				return neuronas;
			}
		}   

		public ArrayList[,] _etiquetasSalida_ {
			get {
				return etiquetasSalida;
			}
		}

		public double minUM;
		public double maxUM;
		public int maxFrec;
		public int ne;
		public int ns;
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
		ArrayList etiquetasEntrada;
		ArrayList etiquetasId;
		ArrayList[,] etiquetasSalida;

		String metrica;
		String vecindad;

		public void calcula(double[][] X){ 
			inicializaDatosEntrada(X);
			inicializaNeuronas();
			inicializaEtiquetado();

			//se inicializan las distancias entre los pares de neuronas
			inicializaDistanciasEnReticulaA();

			//se inicializa el arreglo de las vecindades
			inicializaVecindades();
		}

		/// <summary>
		/// The winner's row of distanciasReticula gives each neuron's grid distance to it; l runs
		/// over the neurons in row-major order.
		/// </summary>
		void actualizaVectoresReferencia(int ganadora, int iteracion) {
			double alfa;

			int l=0;

			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					int k = distanciasReticula[ganadora,l++];
					alfa = vecindades[k,iteracion]; 
					// Both helpers return new arrays, so the diferencias stored by the search stay
					// unchanged.
					neuronas[i,j] = sumaVectores(neuronas[i,j],porEscalar(alfa, diferencias[i,j]));
				}
			}
		}

		int determinaBMUCanberra(double[] dato) {
			double temp; // distancia de cada neurona del arreglo dado.

			// Distancia de la primera neurona
			double minimo = Distancia.Canberra(dato, neuronas[0,0]);
			
			int ganadora = 0; // Se inicia con la primera neurona como ganadora

			// Se inicia a recorrer el arreglo para buscar su mínimo, en la cual será la ganadora.
			int k=0;

			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = Distancia.Canberra(dato, neuronas[i,j]);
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

		/// <summary>
		/// Rebuilds the per-cell label lists; each id is split into a column by %columnas and a row
		/// by /columnas.
		/// </summary>
		public void finalizaEtiquetado() {
			int renglon, columna;

			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					etiquetasSalida[i,j] = new ArrayList();
				}
			}

			// entrena has replaced every -1 of inicializaEtiquetado with the input's winner.
			for(int i=0; i<etiquetasId.Count; i++) {
				columna = (int)etiquetasId[i];
				columna = columna%columnas;
				renglon = (int)etiquetasId[i]; 
				renglon = renglon/columnas;
				etiquetasSalida[renglon,columna].Add(etiquetasEntrada[i]);
			}
		}

		/// <summary>
		/// Fills distanciasReticula symmetrically using the same walk as the A pass in netBelvonia;
		/// y and b1 track the column and row of j, and x and k track those of i.
		/// </summary>
		private void inicializaDistanciasEnReticulaA() {
			int a=0;
			double temp1, temp2;
			int firstdif;
			int b1=0;
			int y=0;
			int k=0;
			int x=0;

			for(int j=0; j<K; j++) {
				//Verifica si se trata de una posicion en el renglon par o non
				temp1=y%2;

				for(int i=j; i<K; i++) {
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
						firstdif = k;
					}

					//Calcula la diferencia de renglon en x entre la maxima y su minima
					a = a+(int)(Math.Sqrt(Math.Pow(k-firstdif,2)));

					//Se guarda en el arreglo la distancia entre las i y j
					distanciasReticula[j,i] = a;
					distanciasReticula[i,j] = a;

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
		/// The same walk as the A pass with the parity condition reversed; calcula does not call
		/// it.
		/// </summary>
		private void inicializaDistanciasEnReticulaB() {
			int a = 0;
			double temp1, temp2;
			int firstdif;
			int b1 = 0;
			int y = 0;
			int k = 0;
			int x = 0;

			for(int j=0; j<K; j++) {
				temp1=y%2;

				for(int i=j; i<K; i++) {
					temp2=x%2;
					firstdif = (int)(Math.Sqrt(Math.Pow(x-y,2)));
					a=firstdif;
					firstdif= b1 + firstdif/2;

					if(temp1 !=0 && temp2==0) {
						firstdif++;
					}

					if(b1==k || firstdif>k) {
						firstdif=k;
					}

					a = a+(int)(Math.Sqrt(Math.Pow(k-firstdif,2)));

					distanciasReticula[j,i] = a;
					distanciasReticula[i,j] = a;

					k = k + (x+1)/columnas;
				
					x= (x+1)%columnas;
				}
						
				b1= b1+ (y+1)/columnas;
				y = (y+1)%columnas;
				k = b1;
				x = y;
			}
		}

		private void inicializaEtiquetado() {
			for(int i=0; i<etiquetasEntrada.Count; i++) {
				etiquetasId.Add(-1);
			}
		}

		/// <summary>
		/// Each weight starts uniform in [-5,5); temp is cloned so neurons do not share one array,
		/// and a new Random per call uses a time-based seed.
		/// </summary>
		private void inicializaNeuronas() {
			double[] temp;
			// entrada must already be non-empty, otherwise entrada[0] throws.
			int tam = ((double[])entrada[0]).Length;
			temp = new double[tam];
   
			Random r = new Random();

			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					for(int k=0; k<tam; k++) {
						temp[k] = r.NextDouble()*10-5; 
					}
					neuronas[i,j] = (double[])temp.Clone();
				}
			}
		}

		private void inicializaDatosEntrada(double[][] X) {
			for(int i=0; i<X.Length; i++) {
				entrada.Add(X[i]);
			} 
		}

		// Método para implementar las diferentes vecindades (Lineal (Triangulo), Gaussiana (normal), Sigmoidal, Umbral) 
		private void inicializaVecindades() {
 
			double expResultado, alfa; 
			// Scans the whole upper triangle for the largest distance, so every index read in
			// actualizaVectoresReferencia stays inside the table.
			int maxdistEnArreglo = distanciasReticula[0,K-1];
			int rNeurona; 
			int rColumna;
			 
			for(rNeurona=0; rNeurona<K; rNeurona++) {
				for(rColumna = rNeurona; rColumna<(K); rColumna++) {
					if(maxdistEnArreglo<distanciasReticula[rNeurona,rColumna]) {
						maxdistEnArreglo = distanciasReticula[rNeurona, rColumna];
					}
				}
			}
					
			int radioVecindad = maxdistEnArreglo/2; 
			
			vecindades = new double[maxdistEnArreglo+1, iteraciones];
			
			switch(vecindad) {
				case "Lineal":
					for(int i=0; i<=maxdistEnArreglo; i++) {
						for(int j=1; j<=iteraciones; j++) {
							expResultado = Math.Exp(-Math.Pow(i,2) / (2*Math.Pow(-(radioVecindad)*((j-1D)/(iteraciones-1D))+(radioVecindad),2)));
							// NaN never equals itself, so Equals(Double.NaN) is used here; a "=="
							// test would always be false.
							if(expResultado.Equals(Double.NaN)) {
								expResultado = 0.0;
							}
							// Linear decay from 0.9 to 0; a single pass is both first and last, and
							// gets 0.
							alfa = 0.9 *((iteraciones-j)/Math.Max(iteraciones-1D, 1));
							vecindades[i,j-1] = expResultado * alfa;
						}
					}
					break;
				case "Gaussiana":
					for(int i=0; i<=maxdistEnArreglo; i++) { 
						for(int j=1; j<=iteraciones; j++) {
							expResultado = Math.Exp(-Math.Pow(i,2) / (2*Math.Pow(-(radioVecindad)*((j-1D)/(iteraciones-1D))+(radioVecindad) ,2)));
							if(expResultado.Equals(Double.NaN)) {
								expResultado = 0.0;
							}
							// The sigmoid midpoint is at 87.5% of the passes; with 8 passes alfa
							// is about 0.45 at pass 7.
							alfa = 0.9*(1-((1/(1+Math.Exp(-1*j+(iteraciones*0.875))))));
							vecindades[i,j-1] = (expResultado)*(alfa);
						}
					}
					break;
				// These functions leave the table all zeros, so training does not move the
				// weights.
				case "Sigmoidal en [0,1]":break;
				case "Sigmoidal en [-1,1]":break;
				case "Unmbral":break;
			}
		} 

		/// <summary>
		/// An unknown metric name matches no case, so the weights stay as initialised. Each input's
		/// winner is kept in etiquetasId for finalizaEtiquetado.
		/// </summary>
		public void entrena() { 
			int nEntradas = entrada.Count;
			int mejorNeurona;

			switch(metrica) {
				case "Canberra":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							mejorNeurona = determinaBMUCanberra((double[])entrada[j]);
							actualizaVectoresReferencia(mejorNeurona,i);
							etiquetasId[j] = mejorNeurona;
						}
					}
					break;
				case "Euclideana":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							mejorNeurona = determinaBMUEuclideana((double[])entrada[j]);
							actualizaVectoresReferencia(mejorNeurona,i);
							etiquetasId[j] = mejorNeurona;
						}
					}
					break;
				case "Manhattan":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							mejorNeurona = determinaBMUManhattan((double[])entrada[j]); 
							actualizaVectoresReferencia(mejorNeurona,i);
							etiquetasId[j] = mejorNeurona;
						}
					} 
					break;
				case "Minkowski":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							mejorNeurona = determinaBMUMinkowski((double[])entrada[j]);
							actualizaVectoresReferencia(mejorNeurona,i);
							etiquetasId[j] = mejorNeurona;
						}
					}
					break;
				case "Pearson":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							mejorNeurona = determinaBMUPearson((double[])entrada[j]);
							actualizaVectoresReferencia(mejorNeurona,i);
							etiquetasId[j] = mejorNeurona;
						}
					}
					break;
				case "Separación Angular":
					for(int i=0; i<iteraciones; i++) {
						for(int j=0; j<nEntradas; j++) {
							mejorNeurona = determinaBMUSeparacionAngular((double[])entrada[j]);
							actualizaVectoresReferencia(mejorNeurona,i);
							etiquetasId[j] = mejorNeurona;
						}
					}
					break;
			}
		} 

		int determinaBMUEuclideana(double[] dato) {
			double temp;

			double minimo = Distancia.Euclideana(dato, neuronas[0,0]);
			int ganadora = 0; 

			int k=0;

			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = Distancia.Euclideana(dato, neuronas[i,j]);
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
			double temp;
			double minimo = Distancia.Manhattan(dato, neuronas[0,0]);

			int ganadora = 0;

			int k=0;

			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = Distancia.Manhattan(dato, neuronas[i,j]);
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
			double temp;
			double minimo = Distancia.Minkowski(dato, neuronas[0,0],1);

			int ganadora = 0; 

			int k=0;

			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = Distancia.Minkowski(dato, neuronas[i,j],1);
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
			double temp;
			double minimo = Distancia.Pearson(dato, neuronas[0,0]);

			int ganadora = 0; 

			int k=0;

			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = Distancia.Pearson(dato, neuronas[i,j]);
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
			double temp;
			double minimo = Distancia.SeparacionAngular(dato, neuronas[0,0]);
			
			int ganadora = 0; 

			int k=0;

			for(int i=0; i<renglones; i++) {
				for(int j=0; j<columnas; j++) {
					temp = Distancia.SeparacionAngular(dato, neuronas[i,j]);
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
		 
		double[] porEscalar(double escalar, double[] X) {  
			double[] aux; 
			int l = X.Length;
			
			aux = new double[l];
			
			for(int i=0; i<l; i++) {
				aux[i] = X[i]*escalar;
			}
			
			return aux;   
		} 
		
		/// <summary>
		/// Returns null when the lengths differ, and the update step would then fail on that null.
		/// </summary>
		double[] restaVectores(double[] X, double[] Y) {  
			double[] resultado; 
			int n = X.Length; 
			resultado = new double[n];

			if(n == Y.Length) {
				for(int i=0; i<n; i++) {
					resultado[i] = X[i]-Y[i];
				}
			} else {
				return null;
			}

			return resultado;   
		} 
		
		double[] sumaVectores(double[] X, double[] Y) {  
			double[] resultado;   
			int n = X.Length;  
			resultado = new double[n];

			if(n == Y.Length) {
				for(int i=0; i<n; i++) {
					resultado[i] = X[i]+Y[i];
				}
			} else {
				return null;
			}

			return resultado;   
		}
    } 
}
