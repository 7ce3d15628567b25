/*
 * Produces synthetic point sets as jagged double arrays, one row per point, with 2, 3 or a chosen
 * number of columns: uniform squares and cubes, grids, ball clusters, sphere shells, tori, a
 * Möbius strip, a sine surface, a pyramid of small shells, concentric shells, an umbilic torus and
 * a Klein bottle. Each generator builds its own Random from the Seed property, which advances a
 * shared counter on every read, so successive calls give different data. List-based helpers append
 * points to one ArrayList across several calls, and the callers copy or shuffle that list into an
 * array at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOM.Util;
using System.Collections;

namespace LabSOM2D.Util
{
    public class dataGenerator
    {
        #region NoSuported
        private int seed;

        /// <summary>
        /// Every read adds one to the counter and returns the new value. Expressions like Seed + k
        /// read it once per loop pass, so starting from 100 the clusters get seeds 101, 103 and
        /// 105, as long as nothing else reads Seed in between.
        /// </summary>
        public int Seed
        {
            get { seed = seed + 1; return seed; }
        }

        public dataGenerator()
        {
            // Summing the date and time fields gives a start value that changes between runs. Two
            // generators built in the same millisecond start from the same value and produce the
            // same data.
            seed = DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + DateTime.Now.Millisecond;
        }

        /// <summary>
        /// Builds two sphere shells and returns 2 * points rows, first-sphere rows first. The first
        /// shell has a random radius in [0, 10) at (0, 0, 0), and the second has 0.7 times that
        /// radius at (7, 0, 0).
        /// </summary>
        public double[][] cacahute(int points)
        {
            Random r = new Random(Seed);
            double radio = r.NextDouble()* 10 ;
            CVector position = new CVector(0, 0, 0);

            double[][] b = sphere(points, position, radio);
            position = new CVector(7, 0, 0);

            double[][] c = sphere(points, position, 0.7 * radio);

            double[][] x = new double[2 * points][];//juntar datos
            for (int i = 0; i < (2 * points); i++)
                if (i < points)
                    x[i] = b[i];
                else
                    x[i] = c[i - points];
            return x;
        }

        #region comun
        /// <summary>
        /// Genera puntos aleatoreos en un plano con  dimension dada por escala
        /// </summary>
        /// <param name="points">numero de puntos</param>
        /// <param name="scale">tamaño dla rectangulo donde se ubicaran los puntos</param>
        /// <param name="pointsDimension"></param>
        /// <returns></returns>
        public double[][] generaPuntosCuadro(int points, double scale, int pointsDimension)
        {
            // Coordinates are uniform in [-scale/2, scale/2), so scale 4 gives values in [-2, 2).
            // A pointsDimension of 3 gives 3D rows, and any other value gives 2D rows.
            double[][] results = new double[points][];

            Random s = new Random(Seed);
            for (int j = 0; j < points; j++)
                if (pointsDimension == 3)
                    results[j] = new double[] { (s.NextDouble() * scale) - (scale / 2), (s.NextDouble() * scale) - (scale / 2), (s.NextDouble() * scale) - (scale / 2) };
                else
                    results[j] = new double[] { (s.NextDouble() * scale) - (scale / 2), (s.NextDouble() * scale) - (scale / 2) };

            return results;
        }

        #endregion 

        public double[][] generateGridPoints(double size)
        {
            float medio = (float)size / 2;
            int pos = 0;
            // The loop runs ceil(size) steps on each axis, so a fractional size such as 2.5 gives
            // 3 x 3 points.
            double[][] grid = new double[(int)(Math.Ceiling(size) * Math.Ceiling(size))][];
            // Values start at -size/2 and step by one. Size 4 gives -2, -1, 0, 1 on each axis (16
            // points, not symmetric about zero), while size 3 gives -1.5, -0.5, 0.5 (9 points,
            // symmetric).
            for (float i = -medio; i < medio; i++)
                for (float j = -medio; j < medio; j++)
                {
                    grid[pos] = new double[] { i, j };
                    pos++;
                }

            return grid;
        }

        public double[][] generate3DGridPoints(double size)
        {
            float medio = (float)size / 2;
            // Same lattice rule as the 2D grid, with ceil(size)^3 slots filled in i, j, k order.
            double[][] grid = new double[(int)(Math.Pow(Math.Ceiling(size), 3))][];
            int pos = 0;
            // Size 2 gives the coordinates -1 and 0 on each axis, so 8 rows.
            for (float i = -medio; i < medio; i++)
                for (float j = -medio; j < medio; j++)
                    for (float k = -medio; k < medio; k++)
                    {
                        grid[pos] = new double[] { i, j, k };
                        pos++;
                    }

            return grid;
        }

        /// <summary>
        /// Genera n numero de clusters 2d
        /// </summary>
        /// <param name="points">puntos por Cluster</param>
        /// <param name="rmax">radio maximo del cluster</param>
        /// <param name="numClusters">numero de clusters opuestos </param>
        /// <returns></returns>
        public double[][] generaClusters2D(int points, double rmax, int numClusters, double size)
        {
            int posicion = 0;
            double[][] clusters = new double[points * numClusters][];
            // Each cluster gets its own Random, a centre uniform in [-size/2, size/2) on both axes
            // and a radius in [0, rmax). The result has exactly points * numClusters rows, grouped
            // by cluster.
            for (int k = 0; k < numClusters; k++)
            {
                Random r = new Random(Seed + k);
                double[] centro = new double[] { (r.NextDouble() * size) - size / 2, (r.NextDouble() * size - size / 2) };
                double radio = r.NextDouble() * rmax;

                for (int i = 0; i < points; i++)
                {
                    double[] p = new double[] { (r.NextDouble() * radio * 2) - (radio * 2 / 2), (r.NextDouble() * radio * 2) - (radio * 2 / 2) };
                    double valor = Math.Sqrt(p[0] * p[0] + p[1] * p[1]);

                    // Points are drawn in the square around the centre and kept only inside the
                    // disc; about π/4 (78%) of draws pass. A rejected draw decrements i, so the
                    // same slot is retried. rmax must not be negative, because then no draw passes
                    // and the loop never ends.
                    if (valor <= radio)
                    {
                        p[0] = p[0] + centro[0];
                        p[1] = p[1] + centro[1];
                        clusters[posicion] = p;
                        posicion = posicion + 1;
                    }
                    else
                        i--;
                }

            }
            return clusters;
        }

        /// <summary>
        /// Genera Clusters 3d
        /// </summary>
        /// <param name="points"></param>
        /// <param name="rmax"></param>
        /// <param name="numClusters"></param>
        /// <returns></returns>
        public double[][] generaClusters3d(int points, double rmax, int numClusters, double size)
        {
            int posicion = 0;
            double[][] clusters = new double[points * numClusters][];
            for (int k = 0; k < numClusters; k++)
            {
                Random r = new Random(Seed + k);
                // Centres here are uniform in [-10, 10) on each axis.
                double[] centro = new double[] { (r.NextDouble() * 20) - 10, (r.NextDouble() * 20) - 10, (r.NextDouble() * 20) - 10 };
                double radio = r.NextDouble() * rmax;

                for (int i = 0; i < points; i++)
                {
                    double[] p = new double[] { (r.NextDouble() * radio * 2) - (radio * 2 / 2), (r.NextDouble() * radio * 2) - (radio * 2 / 2), (r.NextDouble() * radio * 2) - (radio * 2 / 2) };
                    double valor = Math.Sqrt(p[0] * p[0] + p[1] * p[1] + p[2] * p[2]);

                    // In a cube the sphere keeps about π/6 (52%) of the draws, and the same retry
                    // rule applies.
                    if (valor <= radio)
                    {
                        p[0] = p[0] + centro[0];
                        p[1] = p[1] + centro[1];
                        p[2] = p[2] + centro[2];
                        clusters[posicion] = p;
                        posicion = posicion + 1;
                    }
                    else
                        i--;
                }

            }
            return clusters;
        }

        /// <summary>
        /// Genera Clusters en N dimensiones
        /// </summary>
        /// <param name="points"></param>
        /// <param name="rmax"></param>
        /// <param name="numClusters"></param>
        /// <param name="size"></param>
        /// <param name="dimension"></param>
        /// <returns></returns>
        public double[][] generaClustersNd(int points, double rmax, int numClusters, double size,int dimension)
        {
            int posicion = 0;
            double[][] clusters = new double[points * numClusters][];
            for (int k = 0; k < numClusters; k++)
            {
                Random r = new Random(Seed + k);
                double[] centro = new double[dimension];

                for (int dim = 0; dim < dimension; dim++)
                    centro[dim]=(r.NextDouble() * 20) - 10;
                double radio = r.NextDouble() * rmax;

                for (int i = 0; i < points; i++)
                {
                    double[] p = new double[dimension];
                    for (int dim = 0; dim < dimension; dim++)
                        p[dim] = (r.NextDouble() * radio * 2) - (radio * 2 / 2);
                    double valor = 0;
                    for (int dim = 0; dim < dimension; dim++)
                        valor += p[dim] * p[dim];
                    valor = Math.Sqrt(valor);

                    // The kept fraction shrinks quickly with dimension: about 16% in 5D and 0.25%
                    // in 10D. A large dimension therefore makes each accepted point cost many
                    // draws.
                    if (valor <= radio)
                    {
                        for (int dim = 0; dim < dimension; dim++)
                            p[dim] = p[dim] + centro[dim];
                        clusters[posicion] = p;
                        posicion = posicion + 1;
                    }
                    else
                        i--;
                }

            }
            return clusters;
        }


        /// <summary>
        /// Genera Clusters 3d caparazon
        /// </summary>
        /// <param name="points"></param>
        /// <param name="rmax"></param>
        /// <param name="numClusters"></param>
        /// <returns></returns>
        public double[][] generaClusters3dSuperficieEsferas(int points, double rmax, int numClusters, double size)
        {
            ArrayList lista = new ArrayList();
            double[][] clusters = new double[points * numClusters][];
            for (int k = 0; k < numClusters; k++)
            {
                Random r = new Random(Seed + k);
                double[] centro = new double[] { (r.NextDouble() * 20) - 10, (r.NextDouble() * 20) - 10, (r.NextDouble() * 20) - 10 };
                double radio = r.NextDouble() * rmax;

                // Unlike the ball clusters, these points lie on sphere surfaces. Every cluster is
                // appended to the same list, and CopyTo fits because the list ends with exactly
                // points * numClusters rows.
                lista = sphere(lista, points, new CVector(centro), radio);
            }
            lista.CopyTo(clusters);
            return clusters;
        }

        /// <summary>
        /// Single-disc form of the 2D cluster sampler. origen needs at least two entries, and radio
        /// must not be negative or the retry loop never ends.
        /// </summary>
        public double[][] generatePointsCircle(int points, double radio, double[] origen)
        {
            Random r = new Random(Seed);
            double[][] dato = new double[points][];
            for (int i = 0; i < points; i++)
            {
                double[] p = new double[] { (r.NextDouble() * radio * 2) - (radio * 2 / 2), (r.NextDouble() * radio * 2) - (radio * 2 / 2) };
                double valor = Math.Sqrt(p[0] * p[0] + p[1] * p[1]);

                if (valor <= radio)
                {
                    p[0] = p[0] + origen[0];
                    p[1] = p[1] + origen[1];
                    dato[i] = p;

                }
                else
                    i--;
            }
            return dato;
        }

        /// <summary>
        /// Ball version in 3D, with the same retry rule. origen needs at least three entries.
        /// </summary>
        public double[][] generatePointsCircle3d(int points, double radio, double[] origen)
        {
            Random r = new Random(Seed);
            double[][] dato = new double[points][];
            for (int i = 0; i < points; i++)
            {
                double[] p = new double[] { (r.NextDouble() * radio * 2) - (radio * 2 / 2), (r.NextDouble() * radio * 2) - (radio * 2 / 2), (r.NextDouble() * radio * 2) - (radio * 2 / 2) };
                double valor = Math.Sqrt(p[0] * p[0] + p[1] * p[1] + p[2] * p[2]);

                if (valor <= radio)
                {
                    p[0] = p[0] + origen[0];
                    p[1] = p[1] + origen[1];
                    p[2] = p[2] + origen[2];
                    dato[i] = p;
                }
                else
                    i--;
            }
            return dato;
        }

        #region Toroidal

        public double[][] toroidalPoints3d(double a, double b, int points)
        {
            Random rnd = new Random(Seed);
            double[][] puntos = new double[points][];
            for (int i = 0; i < points; i++)
            {
                double[] random = new double[] { rnd.NextDouble() * 2 * Math.PI, rnd.NextDouble() * 2 * Math.PI };
                double phi = random[0];
                double theta = random[1];
                // Torus around the z axis, where a is the distance from the axis to the tube
                // centre and b is the tube radius. With a = 5 and b = 1, points lie 4 to 6 from
                // the axis and z stays in [-1, 1].
                double resultX = (a + b * Math.Cos(theta)) * Math.Cos(phi);
                double resultY = (a + b * Math.Cos(theta)) * Math.Sin(phi);
                double resultZ = b * Math.Sin(theta);
                double[] a2 = new double[] { resultX, resultY, resultZ };
                puntos[i] = a2;

            }
            return puntos;
        }

        public double[][] generaClusterToroidalPoints3d(double a, double b, int points, int numClusters, double size)
        {
            ArrayList lista = new ArrayList();

            double[][] clusters = new double[points * numClusters][];
            for (int k = 0; k < numClusters; k++)
            {
                Random r = new Random(Seed + k);
                // Every torus shares a and b; only its centre, uniform in [-10, 10) per axis,
                // changes.
                double[] centro = new double[] { (r.NextDouble() * 20) - 10, (r.NextDouble() * 20) - 10, (r.NextDouble() * 20) - 10 };
                lista = toroidalPoints3d(lista, new CVector(centro), a, b, points);
            }
            lista.CopyTo(clusters);
            return clusters;
        }

        public double[][] generaClusterTorusSphereFixed3d(int ClustersTourus, int ClustersSpheres, int pointsPerFigure, double a, double b,double maxRadio, double size)
        {
            ArrayList lista = new ArrayList();

            double[][] clusters = new double[pointsPerFigure * ClustersTourus + pointsPerFigure * ClustersSpheres][];
            for (int k = 0; k < ClustersTourus; k++)
            {
                Random r = new Random(Seed + k);
                double[] centro = new double[] { (r.NextDouble() * 20) - 10, (r.NextDouble() * 20) - 10, (r.NextDouble() * 20) - 10 };
                lista = toroidalPoints3d(lista, new CVector(centro), a, b, pointsPerFigure);
            }

            // The tori are appended first, so the first pointsPerFigure * ClustersTourus rows are
            // torus points, followed by spheres with a radius in [0, maxRadio). This loop restarts
            // k at 0, but Seed has advanced, so the sphere centres come from new seeds.
            for (int k = 0; k < ClustersSpheres; k++)
            {
                Random r = new Random(Seed + k);
                double[] centro = new double[] { (r.NextDouble() * 20) - 10, (r.NextDouble() * 20) - 10, (r.NextDouble() * 20) - 10 };
                double radio = r.NextDouble() * maxRadio;

                lista = sphere(lista, pointsPerFigure, new CVector(centro), radio);
            }


            lista.CopyTo(clusters);
            return clusters;
        }

        /// <summary>
        /// Appends to the given list and returns it, shifting the whole torus by position.
        /// </summary>
        public ArrayList toroidalPoints3d(ArrayList poin, CVector position, double a, double b, int points)
        {

            Random rnd = new Random(Seed);

            for (int i = 0; i < points; i++)
            {
                double[] random = new double[] { rnd.NextDouble() * 2 * Math.PI, rnd.NextDouble() * 2 * Math.PI };
                double phi = random[0];
                double theta = random[1];


                double resultX = (a + b * Math.Cos(theta)) * Math.Cos(phi);
                double resultY = (a + b * Math.Cos(theta)) * Math.Sin(phi);
                double resultZ = b * Math.Sin(theta);

                resultX = resultX + position.x;
                resultY = resultY + position.y;
                resultZ = resultZ + position.z;

                double[] a2 = new double[] { resultX, resultY, resultZ };

                poin.Add(a2);
            }
            return poin;
        }

        public double[][] toroidalPoints3d2(double a, double b, int points)
        {
            Random rnd = new Random(Seed);
            double[][] puntos = new double[points * 2][];
            for (int i = 0; i < points * 2; i++)
            {
                double[] random = new double[] { rnd.NextDouble() * 2 * Math.PI, rnd.NextDouble() * 2 * Math.PI };
                double[] random2 = new double[] { rnd.NextDouble() * 2 * Math.PI, rnd.NextDouble() * 2 * Math.PI };

                double phi = random[0];
                double theta = random[1];

                double phi2 = random2[0];
                double theta2 = random2[1];

                double resultX = (a + b * Math.Cos(theta)) * Math.Cos(phi);   //primer toroide
                double resultY = (a + b * Math.Cos(theta)) * Math.Sin(phi);   //primer toroide
                double resultZ = b * Math.Sin(theta);                         //primer toroide

                // The second ring's centre circle lies in the x-z plane around (-a, 0, 0) and
                // passes through the origin, which is the first ring's centre. The first ring's
                // circle passes through (-a, 0, 0), so the two rings interlock like chain links.
                double resultX2 = (a + b * Math.Cos(theta2)) * Math.Cos(phi2) - a;       //segundo toroide
                double resultY2 = b * Math.Sin(theta2);                                  //segundo toroide
                double resultZ2 = (a + b * Math.Cos(theta2)) * Math.Sin(phi2);           //segundo toroide

                double[] a2 = new double[] { resultX, resultY, resultZ };  //primer puntoi
                double[] a2_2 = new double[] { resultX2, resultY2, resultZ2 }; //segundo punto

                puntos[i] = a2;
                // Each pass writes two rows, first ring then second ring. The array length points
                // * 2 is even, so the second write always fits.
                i++;
                puntos[i] = a2_2;
            }
            return puntos;
        }
        public double[][] toroidalPoints2d(double a, double b, int points)
        {
            Random rnd = new Random(Seed);
            double[][] puntos = new double[points][];
            for (int i = 0; i < points; i++)
            {
                double[] random = new double[] { rnd.NextDouble() * 2 * Math.PI, rnd.NextDouble() * 2 * Math.PI };
                double theta = random[0];
                double phi = random[1];


                // Dropping z flattens the torus into an annulus between radii a - b and a + b; for
                // example, a = 5 and b = 1 give radii 4 to 6.
                double resultX = (a + b * Math.Cos(phi)) * Math.Cos(theta);
                double resultY = (a + b * Math.Cos(phi)) * Math.Sin(theta);

                double[] a2 = new double[] { resultX, resultY };

                puntos[i] = a2;
            }
            return puntos;
        }
        /// <summary>
        /// Same annulus, appended to poin with no offset.
        /// </summary>
        public ArrayList toroidalPoints2d(ArrayList poin, double a, double b, int points)
        {
            Random rnd = new Random(Seed);

            for (int i = 0; i < points; i++)
            {
                double[] random = new double[] { rnd.NextDouble() * 2 * Math.PI, rnd.NextDouble() * 2 * Math.PI };
                double theta = random[0];
                double phi = random[1];


                double resultX = (a + b * Math.Cos(phi)) * Math.Cos(theta);
                double resultY = (a + b * Math.Cos(phi)) * Math.Sin(theta);

                double[] a2 = new double[] { resultX, resultY };

                poin.Add(a2);
            }
            return poin;
        }
        #endregion Toroidal

        public double[][] moebius(double a, double b, int points)
        {
            Random rnd = new Random(Seed);
            double[][] puntos = new double[points][];
            for (int i = 0; i < points; i++)
            {
                // v runs over [-a, a) across the strip, and u runs over [0, 2π) around a centre
                // circle of radius b. Using u / 2 inside the cosine and sine gives the strip its
                // single half-twist.
                double[] random = new double[] { rnd.NextDouble() * a * 2 - a, rnd.NextDouble() * 2 * Math.PI };
                double v = random[0];
                double u = random[1];
                double resultX = (b + v * Math.Cos(u / 2)) * Math.Cos(u);
                double resultY = (b + v * Math.Cos(u / 2)) * Math.Sin(u);
                double resultZ = v * Math.Sin(u / 2);

                double[] a2 = new double[] { resultX, resultY, resultZ };

                puntos[i] = a2;
            }
            return puntos;
        }

        public double[][] Sin3d(int points)
        {
            Random rnd = new Random(Seed);
            double[][] puntos = new double[points][];
            for (int i = 0; i < points; i++)
            {
                double[] a2;
            double[] random = new double[3];
                random[0] =  (rnd.NextDouble() * 6 * Math.PI - 3 * Math.PI);
                random[1] =  (rnd.NextDouble() * 6 * Math.PI - 3 * Math.PI);    //numeros aleatoreos positivos y negativos entre -3pi y 3pi

                a2 = random;
                // x and y are uniform in [-3π, 3π) and z = sin x + sin y, so z stays in [-2, 2].
                // The random array itself becomes the returned row.
                a2[2] = Math.Sin(a2[0]) + Math.Sin(a2[1]);
                puntos[i] = a2;
            }
            return puntos;
        }


        /// <summary>
        /// Genera los puntos para una esfera con dimensiones 
        /// </summary>
        /// <param name="radio"></param>
        /// <param name="points"></param>
        /// <returns></returns>
        public double[][] sphere(double radio, int points)
        {
            //coorenadas esfericas
            Random rnd = new Random(Seed);
            double[][] puntos = new double[points][];
            for (int i = 0; i < points; i++)
            {
                double randomPI = rnd.NextDouble() * 2 * Math.PI - Math.PI;
                double randomSegundoPI = rnd.NextDouble() * (2 * Math.PI) - Math.PI;

                double tetha = randomPI;
                double phi = randomSegundoPI;

                // For any angles, x² + y² + z² = radio², so every point lies on the surface. phi
                // spans [-π, π); a negative phi reaches the same point as the positive phi with
                // theta shifted by π.
                double x = radio * Math.Cos(tetha) * Math.Sin(phi) ; 
                double y = radio * Math.Sin(tetha) * Math.Sin(phi) ;
                double z = radio * Math.Cos(phi) ;

                double[] a = new double[] { x, y, z };

                puntos[i] = a;
            }
            return puntos;
        }

        /// <summary>
        /// Genera los puntos para una esfera con dimensiones 
        /// </summary>
        /// <param name="radio"></param>
        /// <param name="points"></param>
        /// <returns></returns>
        public double[][] sphere(int points, CVector position, double radio)
        {
            //coorenadas esfericas
            Random rnd = new Random(Seed);
            double[][] puntos = new double[points][];
            for (int i = 0; i < points; i++)
            {
                double randomPI = rnd.NextDouble() * 2 * Math.PI - Math.PI;
                double randomSegundoPI = rnd.NextDouble() * (2 * Math.PI) - Math.PI;

                double tetha = randomPI;
                double phi = randomSegundoPI;

                double x = radio * Math.Cos(tetha) * Math.Sin(phi) ;  
                double y = radio * Math.Sin(tetha) * Math.Sin(phi);
                double z = radio * Math.Cos(phi);

                // Same surface sampling, shifted by position.
                x = x + position.x; 
                y = y + position.y;
                z = z + position.z;

                double[] a = new double[] { x, y, z };

                puntos[i] = a;
            }

            return puntos;
        }

        /// <summary>
        /// Appends to the given list and returns it, so the cluster, pyramid and onion builders can
        /// chain calls on one list.
        /// </summary>
        private ArrayList sphere(ArrayList puntos, int points, CVector position, double radio)
        {
            //coorenadas esfericas
            Random rnd = new Random(Seed);

            for (int i = 0; i < points; i++)
            {
                double randomPI = (rnd.NextDouble() * 2 * Math.PI - Math.PI);
                double randomSegundoPI = (rnd.NextDouble() * 2 * Math.PI - Math.PI);

                double tetha = randomPI;
                double phi = randomSegundoPI;

                double x = radio * Math.Cos(tetha) * Math.Sin(phi) ;
                double y = radio * Math.Sin(tetha) * Math.Sin(phi);
                double z = radio * Math.Cos(phi);

                x = x + position.x;
                y = y + position.y;
                z = z + position.z;

                double[] xyz = new double[] { x, y, z };

                puntos.Add(xyz);
            }

            return puntos;
        }


        public double[][] createPiramide(int pointsBySphere, int height, int length, int wide, bool revolver)
        {
            // The constructor argument only sets the initial capacity, but reading Seed here still
            // advances the counter.
            ArrayList lista = new ArrayList(Seed);

            int a, b, c;

            // Layer a sits at y = a and shrinks by one cell on each side per layer. Height 2,
            // length 1 and wide 1 give 3 × 3 shells at y = 0 and one at y = 1, each of radius 0.2
            // with pointsBySphere points.
            for (a = 0; a < height; a++)
            {
                for (b = -length + a; b <= length - a; b++)
                {
                    for (c = -wide + a; c <= wide - a; c++)
                    {
                        lista = sphere(lista, pointsBySphere, new CVector(b, a, c), 0.2f);
                    }
                }
            }
            if (revolver)
                return revuelve(lista);
            else
            {
                double[][] Ordenada = new double[lista.Count][];
                lista.CopyTo(Ordenada);
                return Ordenada;
            }

        }

        /// <summary>
        /// Picks a random remaining index and removes it, which yields a uniformly random
        /// permutation. The passed list is left empty. RemoveAt shifts later elements, so the cost
        /// grows with the square of the count.
        /// </summary>
        private double[][] revuelve(ArrayList p)
        {
            double[][] coneRevuelto = new double[p.Count][];

            Random random = new Random(Seed);
            int j = 0;
            while (p.Count > 0)
            {
                int selector = random.Next(p.Count);
                coneRevuelto[j] = (double[])p[selector];
                p.RemoveAt(selector);
                j++;
            }
            return coneRevuelto;
        }

        /// <summary>
        /// The row references are copied into a new list first, so X keeps its order. The returned
        /// rows are the same arrays held by X.
        /// </summary>
        public double[][] revuelve(double[][] X)
        {
            ArrayList listaR = new ArrayList();
            for (int i = 0; i < X.Length; i++)
            {
                listaR.Add(X[i]);
            }
            return revuelve(listaR);

        }

        /// <summary>
        /// Cebolla es un 5R-Sphere
        /// </summary>
        /// <param name="points"></param>
        /// <param name="revolver"></param>
        /// <param name="capas"></param>
        /// <param name="factorRadio"></param>
        /// <returns></returns>
        public double[][] createCebolla(int points, bool revolver, int capas, int factorRadio)
        {
            ArrayList lista = new ArrayList(Seed);

            int z;
            // Shell z has radius z * factorRadio. For example, capas 3 and factorRadio 2 give
            // shells of radius 2, 4 and 6, for 3 * points rows; capas 0 yields an empty array.
            for (z = 1; z <= capas; z++)
            {
                lista = sphere(lista, points, new CVector(), z * factorRadio);
            }
            if (revolver)
                return revuelve(lista);
            else
            {
                double[][] Ordenada = new double[lista.Count][];
                lista.CopyTo(Ordenada);
                return Ordenada;
            }
        }

        /// <summary>
        /// Always two shells, of radius r1 and 2 * r2; for example, r1 = 1 and r2 = 3 give radii 1
        /// and 6.
        /// </summary>
        public double[][] createCebolla(int points, bool revolver, int capas, int r1, int r2)
        {
            ArrayList lista = new ArrayList();
            lista = sphere(lista, points, new CVector(), r1);
            lista = sphere(lista, points, new CVector(), 2 * r2);
            if (revolver)
                return revuelve(lista);
            else
            {
                double[][] Ordenada = new double[lista.Count][];
                lista.CopyTo(Ordenada);
                return Ordenada;
            }
        }

         public double[][] umbilic3d(int points)
        {
            {
                Random rnd = new Random(Seed);
                double[][] puntos = new double[points][];
                for (int i = 0; i < points; i++)
                {
                    double theta = rnd.NextDouble() * 2 * Math.PI - Math.PI;
                    double phi = rnd.NextDouble() * 2 * Math.PI - Math.PI;
                    // The distance from the axis, 7 + cos(...) + 2cos(...), stays within [4, 10],
                    // and the computed z stays within [-3, 3].
                    double x = Math.Sin(theta) * (7 + Math.Cos(theta / 3 - 2 * phi) + 2 * Math.Cos(theta / 3 + phi));
                    double y = Math.Cos(theta) * (7 + Math.Cos(theta / 3 - 2 * phi) + 2 * Math.Cos(theta / 3 + phi));
                    double z = Math.Sin(theta / 3 - 2 * phi) + 2 * Math.Sin(theta / 3 + phi);
                    // The row is stored as { z, y, x }, so the first column holds the computed z.
                    double[] a = new double[] { z, y, x };
                    puntos[i] = a;
                }

                return puntos;
            }

        }

        public double[][] botleKlain(int points)
        {
            {
                Random rnd = new Random(Seed);
                double[][] puntos = new double[points][];
                for (int i = 0; i < points; i++)
                {
                    double[] random = new double[] { rnd.NextDouble() * 2 * Math.PI, rnd.NextDouble() * 2 * Math.PI };
                    double theta = random[0];
                    double phi = random[1];

                    // r runs from 2 at theta = 0 to 6 at theta = π. The x and y formulas change
                    // form at theta = π, one branch per half of the surface, and the final
                    // division by 4 scales the whole figure down.
                    double r = 4 * (1 - Math.Cos(theta) / 2);
                    double x = theta < Math.PI ? 6 * Math.Cos(theta) * (1 + Math.Sin(theta)) + r * Math.Cos(theta) * Math.Cos(phi) : 6 * Math.Cos(theta) * (1 + Math.Sin(theta)) + r * Math.Cos(phi + Math.PI);
                    double y = theta > Math.PI ? 16 * Math.Sin(theta) : 16 * Math.Sin(theta) + r * Math.Sin(theta) * Math.Cos(phi);
                    double z = r * Math.Sin(phi);
                    x = x / 4;
                    y = y / 4;
                    z = z / 4;
                    double[] a = new double[] { x, y, z };

                    puntos[i] = a;
                }

                return puntos;
            }

        }
        #endregion

    }
}
