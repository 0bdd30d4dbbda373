/*
 * Holds one lot line with an assigned lot, dates as text, stock and quantity, and has no logic.
 */
namespace BellaRel.MODELO
{
    public class UnificacionDetalle
    {
        public string lote_asignado { get; set; }
        public string fecha_caducidad { get; set; }
        public string fecha_elaboracion { get; set; }
        public int stock { get; set; }
        public int cantidad { get; set; }
    }
}
