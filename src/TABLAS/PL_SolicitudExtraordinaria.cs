/*
 * Entity Framework row for a request with picking and BAP inventory, min, max, quantity and box
 * counts, requesting and assigned users, an assigned time and lot, and status fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace BellaRel.TABLAS
{
    public class PL_SolicitudExtraordinaria
    {
        /// <summary>
        /// The composite key is the order date followed by the code, so a code can have one row per
        /// order date.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public DateTime se_fecha_pedido { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(60)]
        public string se_codigo { get; set; }

        [StringLength(240)]
        public string se_descripcion { get; set; }

        /// <summary>
        /// The counts are non-nullable ints and default to 0 when unset.
        /// </summary>
        public int se_inv_picking { get; set; }

        public int se_inv_bap { get; set; }

        public int se_convertibilidad { get; set; }

        public int se_min { get; set; }

        public int se_max { get; set; }

        public int se_cantidad { get; set; }

        public int se_cajas { get; set; }

        /// <summary>
        /// se_usuario and se_estado are Required, so validation rejects a save when either is null
        /// or empty.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string se_usuario { get; set; }

        [StringLength(20)]
        public string se_usuario_bap { get; set; }

        /// <summary>
        /// Nullable, so a request with no assigned time stores NULL.
        /// </summary>
        public DateTime? se_hora_asignada { get; set; }

        [StringLength(50)]
        public string se_lote_asignado { get; set; }

        [StringLength(10)]
        public string se_solicitud { get; set; }

        [Required]
        [StringLength(10)]
        public string se_estado { get; set; }

        [StringLength(100)]
        public string se_pasillo { get; set; }

        [StringLength(20)]
        public string se_tipo_solicitud { get; set; }

        [StringLength(20)]
        public string se_pedido { get; set; }
    }
}
