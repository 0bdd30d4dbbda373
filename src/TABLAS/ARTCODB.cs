/*
 * Maps the ARTCODB table, where each row pairs an article code PR_COD with a second code PR_CODB.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BellaRel.TABLAS
{
    [Table("ARTCODB")]
    public class ARTCODB
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AC_COD { get; set; }
        [Required]
        [StringLength(30)]
        public string PR_COD { get; set; }
        [Required]
        [StringLength(30)]
        public string PR_CODB { get; set; }
        /// <summary>
        /// The virtual modifier lets Entity Framework lazy-load the related ARTICULO.
        /// </summary>
        public virtual ARTICULO ARTICULO { get; set; }
    }
}
