/*
 * Groups an article's identifiers, an origin and a destination location, a user and a modify flag
 * with a list of per-lot UnificacionDetalle lines, with no behaviour.
 */
using System.Collections.Generic;

namespace BellaRel.MODELO
{
    public class UnificacionUbicacionesDetalle
    {
        public string usuario { get; set; }
        public bool modificar { get; set; }
        public string codigo { get; set; }
        public string ubOrigen { get; set; }
        public string ubDestino { get; set; }
        public string codunif { get; set; }
        public string ean { get; set; }
        public string descripcion { get; set; }
        public int valor_proveedor { get; set; }
        /// <summary>
        /// Stays null unless the caller assigns it.
        /// </summary>
        public List<UnificacionDetalle> UnificacionDetalles { get; set; }
    }
}
