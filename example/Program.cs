/*
 * Writes one article with two barcodes and one location into a new SQLite database file at the
 * path given as the first argument. It then reopens that file with a second context and prints the
 * article, its barcodes and its locations. The first context uses Crear, which deletes and
 * rebuilds the file. The second uses Abrir, so everything printed is read back from the saved
 * file. Running without an argument throws at args[0].
 */
using System;
using System.Linq;
using BellaRel;
using BellaRel.Stubs;
using BellaRel.TABLAS;

namespace BellaRel.Ejemplo
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Crear(args[0])))
            {
                contexto.ARTICULO.Add(new ARTICULO { PR_COD = "A100", PR_NOMBRE = "ARROZ 1KG" });
                contexto.ARTCODB.Add(new ARTCODB { AC_COD = 1, PR_COD = "A100", PR_CODB = "7861000000011" });
                contexto.ARTCODB.Add(new ARTCODB { AC_COD = 2, PR_COD = "A100", PR_CODB = "7861000000028" });
                contexto.UBICACION.Add(new UBICACION { UB_ID = 10, PR_COD = "A100", UB_DETAL = "P01-A", STOCKDET = 24.5m, ESTADO = "A" });
                contexto.SaveChanges();
            }
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Abrir(args[0])))
            {
                // Find returns null when no row has this key, and the next line would then throw.
                var articulo = contexto.ARTICULO.Find("A100");
                Console.WriteLine("Producto: " + articulo.PR_COD + " " + articulo.PR_NOMBRE);
                // Ordering by AC_COD prints barcode 1 before barcode 2, whatever order the rows
                // arrive in.
                foreach (var barra in articulo.ARTCODB.OrderBy(b => b.AC_COD))
                {
                    Console.WriteLine("Codigo de barras: " + barra.PR_CODB);
                }
                // UBICACION rows are keyed by location and product, so filtering on PR_COD keeps
                // only this article's locations.
                foreach (var ubicacion in contexto.UBICACION.Where(u => u.PR_COD == articulo.PR_COD))
                {
                    Console.WriteLine("Ubicacion: " + ubicacion.UB_ID + " " + ubicacion.UB_DETAL + " stock " + ubicacion.STOCKDET);
                }
            }
        }
    }
}
