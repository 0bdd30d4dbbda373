/*
 * Holds one detail row of a request: product codes, lot, stock and quantity figures, dates as
 * text, and BAP and picking locations with a numeric location id.
 */
namespace BellaRel.MODELO
{
    public class SolicitudDetalle
    {
        public string lote { get; set; }
        public int actual { get; set; }
        public string lote_producto { get; set; }
        /// <summary>
        /// Date fields are plain strings with no enforced format.
        /// </summary>
        public string fecha_caducidad { get; set; }
        public string fecha_elaboracion { get; set; }
        public string fecha { get; set; }
        public string codunif { get; set; }
        public int stock { get; set; }
        public string ean { get; set; }
        public string estado { get; set; }
        public string descripcion { get; set; }
        public int cantidad { get; set; }
        public string codigo { get; set; }
        public int valor_proveedor { get; set; }
        public string ub_bap { get; set; }
        public string ub_picking { get; set; }
        public string bodega { get; set; }
        /// <summary>
        /// Non-nullable int, so it defaults to 0 when unset.
        /// </summary>
        public int ub_id { get; set; }
    }
}
