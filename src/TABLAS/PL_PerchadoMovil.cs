/*
 * Entity Framework row for an item at a location, identified by a five-part composite key of
 * registro, code, location, assigned lot and date, with stock, quantity, lot, date, worker and
 * task details.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace BellaRel.TABLAS
{
    public class PL_PerchadoMovil
    {
        /// <summary>
        /// Column Order fixes each part's position in the composite key, which Entity Framework
        /// needs when several properties carry Key; this part is not database-generated, so the
        /// caller sets it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int pm_registro { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(30)]
        public string pm_codigo { get; set; }

        [StringLength(200)]
        public string pm_descripcion { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(30)]
        public string pm_ubicacion { get; set; }

        public int? pm_stock { get; set; }

        [StringLength(20)]
        public string pm_bodega { get; set; }

        public int? pm_cantidad { get; set; }

        public int? pm_valor_proveedor { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(20)]
        public string pm_lote_asignado { get; set; }

        [StringLength(20)]
        public string pm_lote_producto { get; set; }

        public DateTime? pm_fecha_caducidad { get; set; }

        public DateTime? pm_fecha_elaboracion { get; set; }

        [StringLength(50)]
        public string pm_perchador { get; set; }

        /// <summary>
        /// Because the date is part of the key, the same registro, code, location and lot can be
        /// stored again under another timestamp.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        public DateTime pm_fecha { get; set; }

        /// <summary>
        /// The time is stored as text of up to 50 characters, not as a time type.
        /// </summary>
        [StringLength(50)]
        public string pm_tiempo { get; set; }

        [StringLength(50)]
        public string pm_observacion { get; set; }

        [StringLength(20)]
        public string pm_tarea_realizada { get; set; }
    }
}
