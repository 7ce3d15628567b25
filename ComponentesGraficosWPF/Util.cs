/*
 * Shortens a number written as text to a given count of decimal digits by cutting the extra
 * digits, not by rounding.
 */
using System;

namespace ComponentesGraficosWPF
{
    public class Util
    {
        public Util()
        {
        }

        /// <summary>
        /// The text is split on either '.' or ','. Example: "3,14159" with 2 gives "3.14", always
        /// written with a dot. "3.1" with 2 is returned unchanged and keeps its own separator. "42"
        /// and "1.2.3" give "-1" because the split does not yield exactly two parts.
        /// </summary>
        public static string convierteACadenaConEstosDecimales(string numero, int decimales)
        {
            string[] parteEnterayDecimal = numero.Split(new char[] { '.', ',' });
            string cadenaResultado = "";
            string soloSeDesean;
            if (parteEnterayDecimal.Length == 2)
            {
                if (parteEnterayDecimal[1].Length > decimales)
                {
                    soloSeDesean = "";
                    for (int i = 0; i < decimales; i++)
                    {
                        soloSeDesean += parteEnterayDecimal[1][i];
                    }
                    cadenaResultado = parteEnterayDecimal[0] + "." + soloSeDesean;

                } else
                {
                    cadenaResultado = numero;
                }
            }
            else
            {
                return "-1";
            }
            return cadenaResultado;
        }

    }
}
