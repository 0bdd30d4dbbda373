/*
 * Entity Framework row keyed by a warehouse id of at most 10 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace BellaRel.TABLAS
{
    public class PL_PAR_ParametrizarTiemposAsignacion
    {
        [Key]
        [StringLength(10)]
        public string pta_idbodega { get; set; }

        /// <summary>
        /// Both values are nullable, so a missing one maps to NULL.
        /// </summary>
        public int? pta_minimo { get; set; }

        public int? pta_tiempo { get; set; }
    }
}
