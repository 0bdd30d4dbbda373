/*
 * Entity Framework row for a location with a caller-supplied integer id and a required name and
 * status.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace BellaRel.TABLAS
{
    public class UBICACION_BAP
    {
        /// <summary>
        /// The key is not database-generated, so every insert must carry an id.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int UB_ID { get; set; }

        [Required]
        [StringLength(50)]
        public string NOMBRE { get; set; }

        [Required]
        [StringLength(10)]
        public string ESTADO { get; set; }
    }
}
