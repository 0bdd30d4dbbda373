/*
 * Plain data holder with no logic that pairs an article code with a location, lot, stock count,
 * dates and a read flag.
 */
using System;

namespace BellaRel.ENTIDADES
{
    public class ArticuloUbicacion
    {
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string upa { get; set; }
        public string ubicacion { get; set; }
        public string N_Etiq { get; set; }
        public string lote { get; set; }
        public int stock { get; set; }
        public bool lectura { get; set; }
        /// <summary>
        /// These dates are non-nullable DateTime values, so an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime elaboracion { get; set; }
        public DateTime caducidad { get; set; }
        public string unificadoBarra { get; set; }
    }
}
