/*
 * Entity Framework row for a formula with optional short settings, a two-character status and
 * creation and modification audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace BellaRel.TABLAS
{
    public class PL_PAR_ReposicionBapFormula
    {
        /// <summary>
        /// The database does not generate this key, so the caller must supply a unique code before
        /// saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ppr_codigo_formula { get; set; }

        /// <summary>
        /// The short settings are nullable, so unset values are stored as NULL.
        /// </summary>
        public short? ppr_dias_inventario { get; set; }

        public short? ppr_porcentaje_reposicion { get; set; }

        [StringLength(2)]
        public string ppr_estado { get; set; }

        public short? ppr_numero_meses { get; set; }

        [StringLength(30)]
        public string ppr_usuario_creacion { get; set; }

        public DateTime? ppr_fecha_creacion { get; set; }

        [StringLength(30)]
        public string ppr_usuario_modifica { get; set; }

        public DateTime? ppr_fecha_modifica { get; set; }
    }
}
