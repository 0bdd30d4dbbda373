/*
 * Entity Framework mapping for a location row keyed by location id and product code, holding two
 * location codes, decimal stock figures, a status, integer limits and optional percentage and
 * stock values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace BellaRel.TABLAS
{
    /// <summary>
    /// The Table attribute fixes the table name to UBICACION rather than leaving it to naming
    /// conventions.
    /// </summary>
    [Table("UBICACION")]
    public class UBICACION
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int UB_ID { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(30)]
        public string PR_COD { get; set; }

        [StringLength(30)]
        public string UB_DETAL { get; set; }

        [StringLength(30)]
        public string UB_CAJA { get; set; }

        /// <summary>
        /// The stock figures are decimal while MIN and MAX are int, so comparing them mixes numeric
        /// types.
        /// </summary>
        public decimal STOCKDET { get; set; }

        public decimal STOCKCAJA { get; set; }

        [Required]
        [StringLength(2)]
        public string ESTADO { get; set; }

        public int MIN { get; set; }

        public int MAX { get; set; }

        public int? PORCENTAJE { get; set; }

        public decimal? STOCKPULMON { get; set; }
    }
}
