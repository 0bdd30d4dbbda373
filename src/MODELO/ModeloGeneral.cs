/*
 * Flat transfer object with no logic that carries location, article, lot and quantity values,
 * origin and destination locations, warehouse fields and a modify flag.
 */
namespace BellaRel.MODELO
{
    public class ModeloGeneral
    {
        public string codigoUnificadoBarra { get; set; }
        public string ubicacionBap { get; set; }
        public string articuloBap { get; set; }
        public string descripcionBap { get; set; }
        public string loteasignado { get; set; }
        public string lote { get; set; }
        /// <summary>
        /// upa is an int here, while ArticuloUbicacion holds upa as a string.
        /// </summary>
        public int upa { get; set; }
        public int cantidad { get; set; }
        /// <summary>
        /// Dates are kept as strings, so no format or parsing is enforced here.
        /// </summary>
        public string caducidad { get; set; }
        public string elaboracion { get; set; }
        public string codBarra { get; set; }
        public string ubOrigen { get; set; }
        public string ubDestino { get; set; }
        public string usuario { get; set; }
        public int cantidadPicking { get; set; }
        public string idbodega { get; set; }
        public string bodega { get; set; }
        public string aprovisionamiento { get; set; }
        public bool modificar { get; set; }
    }
}
