/*
 * An Entity Framework 6 context that exposes one DbSet per table class. It works on whatever
 * connection the caller builds, so the same model runs against any provider that has been
 * registered. Its only model setting is the table-naming rule in OnModelCreating.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using BellaRel.TABLAS;

namespace BellaRel
{
    /// <summary>
    /// Registers the tables of TABLAS; the caller hands in its own connection.
    /// </summary>
    public class BellaRelContext : DbContext
    {
        /// <summary>
        /// Passing true makes the context own the connection and dispose it with itself. Each
        /// context therefore needs a fresh connection, which is why callers open a new one every
        /// time.
        /// </summary>
        public BellaRelContext(DbConnection conexion)
            : base(conexion, true)
        {
        }

        public virtual DbSet<ABASTECIMIENTO_CAB> ABASTECIMIENTO_CAB { get; set; }
        public virtual DbSet<ABASTESIMIENTO_UBICACION> ABASTESIMIENTO_UBICACION { get; set; }
        public virtual DbSet<ABASTESIMIENTO_UBICACION_CAB> ABASTESIMIENTO_UBICACION_CAB { get; set; }
        public virtual DbSet<ARTCODB> ARTCODB { get; set; }
        public virtual DbSet<ARTICULO> ARTICULO { get; set; }
        public virtual DbSet<PL_PAR_ParametrizarTiemposAsignacion> PL_PAR_ParametrizarTiemposAsignacion { get; set; }
        public virtual DbSet<PL_PAR_ReposicionBapFormula> PL_PAR_ReposicionBapFormula { get; set; }
        public virtual DbSet<PL_PerchadoMovil> PL_PerchadoMovil { get; set; }
        public virtual DbSet<PL_SolicitudDespacho> PL_SolicitudDespacho { get; set; }
        public virtual DbSet<PL_SolicitudExtraordinaria> PL_SolicitudExtraordinaria { get; set; }
        public virtual DbSet<UBICACION> UBICACION { get; set; }
        public virtual DbSet<UBICACION_BAP> UBICACION_BAP { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, EF would map each class to a pluralized table name. With it, ARTICULO
            // maps to a table named exactly ARTICULO, and so on for every set.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }
}
