/*
 * Defines the data-annotated row for one item of a location supply movement, with its product
 * code, stock, user, location, source and destination warehouse, movement type, balance and
 * document number. Each row is identified by the pair of movement id and item number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BellaRel.TABLAS
{
    public class ABASTESIMIENTO_UBICACION
    {
        /// <summary>
        /// Together with item, this forms a composite key; Column Order 0 puts it first when key
        /// values are given by position, and DatabaseGeneratedOption.None means the caller must
        /// assign it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id_movimiento { get; set; }
        /// <summary>
        /// This is the second part of the composite key, so the same movement id can repeat once
        /// per item.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int item { get; set; }
        [Required]
        [StringLength(30)]
        public string codigo { get; set; }
        public int stock { get; set; }
        public DateTime fecha { get; set; }
        [Required]
        [StringLength(50)]
        public string usuario { get; set; }
        /// <summary>
        /// The ub_id value is stored only as a plain integer here, with no navigation property.
        /// </summary>
        public int ub_id { get; set; }
        [Required]
        [StringLength(50)]
        public string nombre_ubicaion { get; set; }
        [Required]
        [StringLength(20)]
        public string tipo { get; set; }
        [Required]
        [StringLength(10)]
        public string bodega_org { get; set; }
        [Required]
        [StringLength(10)]
        public string bodega_des { get; set; }
        [Required]
        [StringLength(50)]
        public string abu_tipo_movimiento { get; set; }
        public decimal abu_saldo { get; set; }
        [Required]
        [StringLength(20)]
        public string abu_numero_documento { get; set; }
    }
}
