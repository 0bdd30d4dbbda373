/*
 * Defines the header row of a location supply movement, keyed by id_movimiento alone and carrying
 * user, date, state, type, movement type and document number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BellaRel.TABLAS
{
    public class ABASTESIMIENTO_UBICACION_CAB
    {
        /// <summary>
        /// The database does not generate this value, so it must be set before the row is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id_movimiento { get; set; }
        [Required]
        [StringLength(50)]
        public string usuario { get; set; }
        public DateTime fecha { get; set; }
        [Required]
        [StringLength(20)]
        public string estado { get; set; }
        [Required]
        [StringLength(50)]
        public string tipo { get; set; }
        [Required]
        [StringLength(50)]
        public string abu_tipo_movimiento { get; set; }
        [Required]
        [StringLength(20)]
        public string abu_numero_documento { get; set; }
    }
}
