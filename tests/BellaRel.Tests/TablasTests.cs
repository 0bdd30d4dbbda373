/*
 * Round-trip tests for the table classes. Each test saves rows through a context on a freshly
 * created file, then reads them back through a second context on a new connection. Values
 * therefore come from the database, not from entities the first context still tracks. Find takes
 * the key values in composite-key order, with each value matching the key property's CLR type. The
 * last test checks both EF validation and a database key conflict.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;
using BellaRel.Stubs;
using BellaRel.TABLAS;
using Xunit;

namespace BellaRel.Tests
{
    public class TablasTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named file
        /// and tests never share data.
        /// </summary>
        private readonly string ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        [Fact]
        public void ArticuloVuelveConSusDosCodigosDeBarras()
        {
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Crear(ruta)))
            {
                contexto.ARTICULO.Add(new ARTICULO { PR_COD = "A1", PR_NOMBRE = "ARROZ" });
                contexto.ARTCODB.Add(new ARTCODB { AC_COD = 1, PR_COD = "A1", PR_CODB = "111" });
                contexto.ARTCODB.Add(new ARTCODB { AC_COD = 2, PR_COD = "A1", PR_CODB = "222" });
                contexto.SaveChanges();
            }
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Abrir(ruta)))
            {
                var articulo = contexto.ARTICULO.Find("A1");
                // The query sorts the codes before comparing, because the collection's order isn't
                // fixed. Assert.Equal then compares the two sequences element by element.
                Assert.Equal(new[] { "111", "222" }, articulo.ARTCODB.Select(b => b.PR_CODB).OrderBy(b => b));
            }
        }

        [Fact]
        public void UbicacionGuardaCadaProductoAparte()
        {
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Crear(ruta)))
            {
                // The two rows share UB_ID 5 and differ only in PR_COD. Both save, which shows the
                // key is the pair, passed to Find as location first, then product.
                contexto.UBICACION.Add(new UBICACION { UB_ID = 5, PR_COD = "A1", STOCKDET = 3.25m, ESTADO = "A" });
                contexto.UBICACION.Add(new UBICACION { UB_ID = 5, PR_COD = "B2", STOCKDET = 7.5m, ESTADO = "A" });
                // UBICACION_BAP, by contrast, is found by UB_ID alone.
                contexto.UBICACION_BAP.Add(new UBICACION_BAP { UB_ID = 5, NOMBRE = "BAP-05", ESTADO = "A" });
                contexto.SaveChanges();
            }
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Abrir(ruta)))
            {
                Assert.Equal(3.25m, contexto.UBICACION.Find(5, "A1").STOCKDET);
                Assert.Equal(7.5m, contexto.UBICACION.Find(5, "B2").STOCKDET);
                Assert.Equal("BAP-05", contexto.UBICACION_BAP.Find(5).NOMBRE);
            }
        }

        [Fact]
        public void AbastecimientoGuardaCabecerasYLineas()
        {
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Crear(ruta)))
            {
                contexto.ABASTECIMIENTO_CAB.Add(new ABASTECIMIENTO_CAB { ID = 1, USUARIO = "ana", FECHA = new DateTime(2026, 12, 1), IMPRESIONES = 2 });
                contexto.ABASTESIMIENTO_UBICACION_CAB.Add(new ABASTESIMIENTO_UBICACION_CAB { id_movimiento = 7, usuario = "ana", estado = "A", tipo = "T", abu_tipo_movimiento = "ING", abu_numero_documento = "D7" });
                foreach (var item in new[] { 1, 2 })
                {
                    contexto.ABASTESIMIENTO_UBICACION.Add(new ABASTESIMIENTO_UBICACION { id_movimiento = 7, item = item, codigo = "A1", usuario = "ana", nombre_ubicaion = "P01", tipo = "T", bodega_org = "B1", bodega_des = "B2", abu_tipo_movimiento = "ING", abu_saldo = item + 0.75m, abu_numero_documento = "D7" });
                }
                contexto.SaveChanges();
            }
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Abrir(ruta)))
            {
                // 1L matches the key's long type, which Find needs exactly.
                Assert.Equal(2, contexto.ABASTECIMIENTO_CAB.Find(1L).IMPRESIONES);
                Assert.Equal("D7", contexto.ABASTESIMIENTO_UBICACION_CAB.Find(7L).abu_numero_documento);
                Assert.Equal(2.75m, contexto.ABASTESIMIENTO_UBICACION.Find(7L, 2).abu_saldo);
            }
        }

        [Fact]
        public void PerchadoDistingueEntradasPorFecha()
        {
            var primera = new DateTime(2026, 12, 1, 8, 0, 0);
            // The second timestamp is five minutes after the first, and it is the only key value
            // that differs between the two rows.
            var segunda = primera.AddMinutes(5);
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Crear(ruta)))
            {
                contexto.PL_PerchadoMovil.Add(new PL_PerchadoMovil { pm_registro = 1, pm_codigo = "A1", pm_ubicacion = "P01", pm_lote_asignado = "L1", pm_fecha = primera, pm_observacion = "primera" });
                contexto.PL_PerchadoMovil.Add(new PL_PerchadoMovil { pm_registro = 1, pm_codigo = "A1", pm_ubicacion = "P01", pm_lote_asignado = "L1", pm_fecha = segunda, pm_observacion = "segunda" });
                contexto.SaveChanges();
            }
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Abrir(ruta)))
            {
                // A count of 2 shows pm_fecha is part of the key and is stored precisely enough to
                // tell the rows apart.
                Assert.Equal(2, contexto.PL_PerchadoMovil.Count());
                // The five key values go in order: registro, codigo, ubicacion, lote, fecha.
                Assert.Equal("segunda", contexto.PL_PerchadoMovil.Find(1, "A1", "P01", "L1", segunda).pm_observacion);
            }
        }

        [Fact]
        public void SolicitudesVuelvenPorSuClave()
        {
            var fecha = new DateTime(2026, 12, 2);
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Crear(ruta)))
            {
                contexto.PL_SolicitudDespacho.Add(new PL_SolicitudDespacho { psd_codigo = 100, psd_nombre_destino = "LOCAL 3" });
                contexto.PL_SolicitudExtraordinaria.Add(new PL_SolicitudExtraordinaria { se_fecha_pedido = fecha, se_codigo = "A1", se_cantidad = 4, se_usuario = "ana", se_estado = "P" });
                contexto.SaveChanges();
            }
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Abrir(ruta)))
            {
                Assert.Equal("LOCAL 3", contexto.PL_SolicitudDespacho.Find(100L).psd_nombre_destino);
                // This table is keyed by order date plus product code.
                Assert.Equal(4, contexto.PL_SolicitudExtraordinaria.Find(fecha, "A1").se_cantidad);
            }
        }

        [Fact]
        public void ParametrosVuelvenConSusValores()
        {
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Crear(ruta)))
            {
                // Only the key is set, so the null asserts below show pta_minimo and pta_tiempo
                // are nullable and stay empty.
                contexto.PL_PAR_ParametrizarTiemposAsignacion.Add(new PL_PAR_ParametrizarTiemposAsignacion { pta_idbodega = "B1" });
                contexto.PL_PAR_ReposicionBapFormula.Add(new PL_PAR_ReposicionBapFormula { ppr_codigo_formula = 3, ppr_dias_inventario = 15 });
                contexto.SaveChanges();
            }
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Abrir(ruta)))
            {
                var tiempos = contexto.PL_PAR_ParametrizarTiemposAsignacion.Find("B1");
                Assert.Null(tiempos.pta_minimo);
                Assert.Null(tiempos.pta_tiempo);
                // The cast makes the expected value the same short type as the property.
                Assert.Equal((short)15, contexto.PL_PAR_ReposicionBapFormula.Find(3).ppr_dias_inventario);
            }
        }

        [Fact]
        public void GuardarRechazaFilasInvalidas()
        {
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Crear(ruta)))
            {
                // This saves without PR_NOMBRE, so that property isn't required. The barcode row
                // below refers to this article by PR_COD.
                contexto.ARTICULO.Add(new ARTICULO { PR_COD = "A1" });
                contexto.ARTCODB.Add(new ARTCODB { AC_COD = 1, PR_COD = "A1", PR_CODB = "111" });
                contexto.SaveChanges();

                contexto.ABASTESIMIENTO_UBICACION_CAB.Add(new ABASTESIMIENTO_UBICACION_CAB { id_movimiento = 1, estado = "A", tipo = "T", abu_tipo_movimiento = "ING", abu_numero_documento = "D1" });
                // Validation fails before any SQL runs, and Single() asserts usuario is the only
                // error. The rejected header stays in this context, so the next check uses a new
                // one.
                var sinUsuario = Assert.Throws<DbEntityValidationException>(() => contexto.SaveChanges());
                Assert.Equal("usuario", sinUsuario.EntityValidationErrors.Single().ValidationErrors.Single().PropertyName);
            }
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Abrir(ruta)))
            {
                // 1001 characters exceed the property's length limit, and psd_pendiente is the
                // only property reported.
                contexto.PL_SolicitudDespacho.Add(new PL_SolicitudDespacho { psd_codigo = 1, psd_pendiente = new string('x', 1001) });
                var largo = Assert.Throws<DbEntityValidationException>(() => contexto.SaveChanges());
                Assert.Equal("psd_pendiente", largo.EntityValidationErrors.Single().ValidationErrors.Single().PropertyName);
            }
            using (var contexto = new BellaRelContext(SqliteBaseDatos.Abrir(ruta)))
            {
                // This row repeats the AC_COD and PR_COD saved at the start. It passes EF
                // validation, but the database rejects the duplicate key, which surfaces as
                // DbUpdateException.
                contexto.ARTCODB.Add(new ARTCODB { AC_COD = 1, PR_COD = "A1", PR_CODB = "999" });
                Assert.Throws<DbUpdateException>(() => contexto.SaveChanges());
            }
        }
    }
}
