/*
 * Carries a request's user, request, product and quantity together with its SolicitudDetalle
 * lines.
 */
using System.Collections.Generic;

namespace BellaRel.MODELO
{
    public class ExtraordinariasPendientesDetalle
    {
        public string usuario { get; set; }
        public string solicitud { get; set; }
        public string producto { get; set; }
        public int cantidad { get; set; }
        /// <summary>
        /// Stays null unless the caller assigns it.
        /// </summary>
        public List<SolicitudDetalle> SolicitudDetalles { get; set; }
    }
}
