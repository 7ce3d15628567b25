/*
 * Spells a peso amount in uppercase Spanish words and adds the cents as a number over 100.
 * cantidadLetras splits the whole part into millions, thousands and a remainder below a thousand,
 * and letrasUDC spells each group.
 */
using System;

namespace LabSOM2D.Util
{
    public class NumeroLetraConverter
    {
        public NumeroLetraConverter(){}
        public string cantidadLetras(double numero)
        {
            string valor = "";
            int parteEntera, millones, miles, cienes;
            int decimales = 0;
            long floor;

            floor = (long) numero;
            // Rounding the product before the cast gives 12.34 → centavos 1234 and decimales 34,
            // even when the binary product falls just below 1234.
            long centavos = (long)Math.Round((numero * 100), 2);
            decimales = (int) (centavos - (floor*100));

            // A whole part of -1 or less matches none of the branches and yields only "PESOS".
            if (floor == 0)
            {
                valor = " CERO PESOS";
                return decimales > 0 ? valor + " " + decimales.ToString() + "/100 M.N" : valor;
            }
            if (floor == 1)
            {
                valor = " UN PESO";
                return decimales > 0 ? valor + " " + decimales.ToString() + "/100 M.N" : valor;
            }
            if (floor > 1)
            {
                valor = "";

                //determina partes para analizar
                millones = (int)(floor / 1000000); //Cuantos Millones hay
                // Trace for 1234567: millones 1, floor 234567, miles 234, cienes 567, giving " UN
                // MILLON DOSCIENTOS TREINTA Y CUATRO MIL QUINIENTOS SESENTA Y SIETE PESOS".
                floor = (int)(numero - millones * 1000000);
                miles = (int)Decimal.Truncate((floor / 1000)); //cuantos miles hay
                cienes = (int)(numero - (millones * 1000000 + miles * 1000));

                if (millones == 1)
                    valor += " UN MILLON ";

                if (millones > 1)
                    valor = valor + letrasUDC(millones) + "MILLONES ";

                // One thousand is written "MIL" with no "UN" before it.
                if (miles == 1)
                    valor += "MIL ";

                if (miles > 1)
                    valor = valor + letrasUDC(miles) + "MIL ";
                if (cienes > 0)
                    valor += letrasUDC(cienes);
            }
            valor += "PESOS";
            if (decimales > 0)
                valor = valor + " " +decimales.ToString() + "/100 M.N";
            return valor;
        }

        /// <summary>
        /// Spells values below 1000, with 0 giving an empty string; every piece ends in a space so
        /// pieces join directly.
        /// </summary>
        String letrasUDC(int cifra)
        {
            // declaramos 3 arreglos(UNIDAD,DECENA,CENTENA)
            string[] unidad = { " ", "UN ", "DOS ", "TRES ", "CUATRO ", "CINCO ", "SEIS ", "SIETE ", "OCHO ", "NUEVE ", "DIEZ ",
		            "ONCE ", "DOCE ", "TRECE ", "CATORCE ", "QUINCE "};
            string[] centena = {" " ,"CIENTO ","DOSCIENTOS ","TRESCIENTOS ","CUATROCIENTOS ","QUINIENTOS ","SEISCIENTOS ",
                                "SETECIENTOS ","OCHOCIENTOS ","NOVECIENTOS "};
            string[] decena = {" ","DIECI","VEINTI","TREINTA ","CUARENTA ","CINCUENTA ","SESENTA ","SETENTA ",
                                "OCHENTA ","NOVENTA "};

            int un, de, ce, residuo;
			// Only 100 itself is "CIEN"; 150 gives "CIENTO CINCUENTA ".
			if (cifra == 100)
			   return " CIEN ";
			else
			{
               string strCantidad = "";

				ce  = (int)Decimal.Truncate((cifra / 100));      //obtenemos cientos
				residuo = (cifra - (ce * 100));
				de = (int)Decimal.Truncate((cifra / 10)) - ce * 10; //obtenemos decenas
                un = cifra - de * 10 - ce * 100;     //obtenemos unidades

				if (ce > 0)
                    strCantidad += centena[ce];

				if (residuo > 0)
				{
					// Up to 15 the unit table holds the whole word. 17 becomes "DIECI" + "SIETE "
					// and 25 becomes "VEINTI" + "CINCO ". From 31 on, "Y " separates a non-zero
					// unit, as in "TREINTA Y CUATRO ".
					if (residuo == 20)
                        strCantidad += "VEINTE ";
					else if (residuo < 16)
                        strCantidad += (unidad[residuo]);
					else
					{
                        strCantidad += decena[de];
						if (de > 2 && un != 0)
                            strCantidad += "Y ";  // y para entero, punto para decimal sin escpacios

						if (un > 0)
                            strCantidad += unidad[un];
					}
				}
                return strCantidad;
			}
        }
    }
}
