/*
 * Maps the ARTICULO table, whose rows are keyed by the string PR_COD and hold the name,
 * presentation and unit fields plus the linked ARTCODB rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BellaRel.TABLAS
{
    [Table("ARTICULO")]
    public class ARTICULO
    {
        public ARTICULO()
        {
            // Starting with an empty set means ARTCODB is not null on a new instance, so rows can
            // be added before any are loaded.
            ARTCODB = new HashSet<ARTCODB>();
        }

        [Key]
        [StringLength(30)]
        public string PR_COD { get; set; }
        [StringLength(3)]
        public string PR_PRESEN { get; set; }
        [StringLength(60)]
        public string PR_NOMBRE { get; set; }
        [StringLength(3)]
        public string PR_UMORIG { get; set; }
        /// <summary>
        /// Being nullable, this value can be absent, unlike a plain decimal.
        /// </summary>
        public decimal? PR_CANTUMORIG { get; set; }
        [StringLength(3)]
        public string PR_UMCONVERT { get; set; }
        public virtual ICollection<ARTCODB> ARTCODB { get; set; }
    }
}
