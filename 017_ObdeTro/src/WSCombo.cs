/*
 * Caches lookup tables fetched from web service calls in the shared DataSet Memoria.dsWSCombos,
 * each under a name built from the combo type and the flags passed. A public getter builds the key
 * and calls CompruebaFuerzaRecarga, which drops the cached table while FuerzaRecarga is true. The
 * service is called only when no table with that key is present. Apart from the null returned for
 * an unknown type, every table handed back is a copy the cache does not hold, so callers can edit
 * it freely. FuerzaRecarga starts true, so lookups refetch until some code sets it to false.
 */
namespace ObdeTro
{
    public static class WSCombo
    {
        /// <summary>
        /// Vacía el datatable de memoria si se ha indiciado
        /// </summary>
        private static void CompruebaFuerzaRecarga(string NombreTabla)
        {
            // The removal runs under a lock on the DataSet. With FuerzaRecarga false, the cached
            // table is left in place and the lookup reuses it.
            if (FuerzaRecarga)
            {
                lock (Memoria.dsWSCombos)
                {
                    if (Memoria.dsWSCombos.Tables.Contains(NombreTabla))
                        Memoria.dsWSCombos.Tables.Remove(NombreTabla);
                }
            }
        }

        public static System.Data.DataTable getDataTabla(WSComboTipo MyWSComboTipo, bool Activo = true, bool Defecto = false)
        {
            return getDataTabla(MyWSComboTipo, Activo, Defecto, false);
        }

        public static System.Data.DataTable getDataTabla(WSComboTipo MyWSComboTipo, bool Activo, bool Defecto, bool Tarifa, int AutIdOrigen = 0)
        {
            // Flag names are appended in a fixed order whether or not the chosen service call uses
            // them, e.g. Permisos with Activo true and Defecto false gives "PermisosActivo", while
            // TipoAlumnos with all three flags set gives "TipoAlumnosActivoDefectoTarifa".
            string CheckTabla = MyWSComboTipo.ToString() + (Activo ? "Activo" : "") + (Defecto ? "Defecto" : "") + (Tarifa ? "Tarifa" : "");

            // A positive AutIdOrigen skips the forced removal and, through the test below, forces
            // a fresh service call even when the key is already cached.
            if (AutIdOrigen <= 0)
            {
                CompruebaFuerzaRecarga(CheckTabla);
            }

            if (!Memoria.dsWSCombos.Tables.Contains(CheckTabla) || AutIdOrigen > 0)
            {
                System.Data.DataTable MyDataTable;
                // Several enum members share one service call yet each is cached under its own
                // key, so e.g. Secciones and SeccionesPago each fetch and store the same data
                // separately.
                switch (MyWSComboTipo)
                {
                    case WSComboTipo.CapTipo:
                    case WSComboTipo.CURTICLASES:
                        MyDataTable = WSCliente.WS.Servicios.MyWSCursos.getDataSetTiposCursosCombo().Tables[0];
                        break;

                    case WSComboTipo.Permisos:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboPermisos(Activo, Defecto).Tables[0];
                        break;

                    case WSComboTipo.TipoAlumnos:
                    case WSComboTipo.TipoEntidadAsiento:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboTipoAlumnos(Activo, Defecto, Tarifa).Tables[0];
                        break;

                    case WSComboTipo.Tarifas:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboTarifas(Activo, Defecto, Tarifa).Tables[0];
                        break;

                    case WSComboTipo.Secciones:
                    case WSComboTipo.WSC_SeccionesNoSQL:
                    case WSComboTipo.OrganizadoreSeccionWO:
                    case WSComboTipo.TasTipo:
                    case WSComboTipo.SeccionesPago:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboSecciones(Activo).Tables[0];
                        break;

                    case WSComboTipo.SeccionActual:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboSecciones(Activo).Tables[0];

                        System.Data.DataRow NuevaFila = null;

                        // If several rows match the current section, the last one wins. The copy
                        // is a detached new row of the same table, so it survives the Clear below.
                        // If no row matches, the full section list is kept.
                        foreach (System.Data.DataRow Fila in MyDataTable.Rows)
                        {
                            if (Fila["Value"].ToString() == WSCliente.AuthHeader.Seccion)
                            {
                                NuevaFila = MyDataTable.NewRow();
                                NuevaFila.ItemArray = Fila.ItemArray.Clone() as System.Object[];
                            }
                        }
                        if (NuevaFila != null)
                        {
                            MyDataTable.Rows.Clear();
                            MyDataTable.Rows.Add(NuevaFila);
                        }

                        break;

                    case WSComboTipo.GrpSecciones:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboGrpSecciones(Activo).Tables[0];
                        break;

                    case WSComboTipo.GrpConceptos:
                    case WSComboTipo.FacturasGrConceptosListado:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboGrpContables(Activo).Tables[0];
                        break;

                    case WSComboTipo.Conceptos:
                    case WSComboTipo.FacturasConceptosListado:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboConceptos(false, false, false, Activo).Tables[0];
                        break;

                    case WSComboTipo.GrpContables:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboGrpContables(Activo).Tables[0];
                        break;

                    case WSComboTipo.Usuarios:
                    case WSComboTipo.WSC_UsuariosCerrados:
                    case WSComboTipo.ConsultasUsuario:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboUsuarios(Activo).Tables[0];
                        break;

                    case WSComboTipo.Profesores:
                    case WSComboTipo.ProfesoresAUES:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboProfesores(0, Activo).Tables[0];
                        break;

                    case WSComboTipo.Vehiculos:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboVehiculos(Activo).Tables[0];
                        break;

                    case WSComboTipo.Pagos:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboPagos(Activo, Defecto).Tables[0];
                        break;

                    case WSComboTipo.Grupos:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboGrupos(Activo, Defecto).Tables[0];
                        break;

                    case WSComboTipo.DocSeries:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboDocSeries(Activo, 1).Tables[0];
                        break;

                    case WSComboTipo.DocSeriesCompra:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboDocSeries(Activo, 2).Tables[0];
                        break;

                    case WSComboTipo.TipoIva:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboTipoIva(Activo, Defecto).Tables[0];
                        break;

                    case WSComboTipo.Jefaturas:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboJefaturas(Activo, Defecto).Tables[0];
                        break;

                    case WSComboTipo.Zonas:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboZonas(Activo, Defecto).Tables[0];
                        break;

                    case WSComboTipo.LiveStreamClases:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboLiveStreamClases(Activo).Tables[0];
                        break;

                    case WSComboTipo.Tiempo:
                    case WSComboTipo.TiempoViario:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboTiempo().Tables[0];
                        break;

                    case WSComboTipo.Idiomas:
                    case WSComboTipo.Idiomas2l:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboIdiomas().Tables[0];
                        break;

                    case WSComboTipo.TipoVia:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboTipoVia(Activo, Defecto).Tables[0];
                        break;

                    case WSComboTipo.TipoExpedientes:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboTipoExpedientes().Tables[0];
                        break;

                    case WSComboTipo.VersionesContaplus:
                        MyDataTable = WSCliente.WS.Servicios.MyWSGeneral.getComboContaplus().Tables[0];
                        break;

                    default:
                        // An unknown type caches nothing, and the caller receives null.
                        Comun.ShowError("No existe WSCombo " + CheckTabla);
                        return null;
                }

                // A DataTable can belong to only one DataSet, and the service's table already
                // belongs to the DataSet returned by the call, so it is copied before being added.
                // Its TableName must be the key, because Contains and the indexer look it up by
                // name.
                System.Data.DataTable ComboClonado = MyDataTable.Copy();

                ComboClonado.TableName = CheckTabla;

                // With AutIdOrigen positive and the key already cached, the fresh copy is returned
                // directly and the cached table is left as it was; otherwise control falls through
                // to the copy below.
                if (!Memoria.dsWSCombos.Tables.Contains(ComboClonado.TableName))
                    Memoria.dsWSCombos.Tables.Add(ComboClonado);
                else if (AutIdOrigen > 0)
                    return ComboClonado;
            }

            return Memoria.dsWSCombos.Tables[CheckTabla].Copy();
        }

        public static System.Data.DataTable getDataTablaConceptos(bool Clases, bool Teorica, bool Defecto)
        {
            return getDataTablaConceptos(Clases, Teorica, Defecto, true);
        }

        public static System.Data.DataTable getDataTablaConceptos(bool Clases, bool Teorica, bool Defecto, bool Activo)
        {
            // Same keying as getDataTabla with a different flag order. With only Activo set this
            // gives "ConceptosActivo", the same key getDataTabla uses for WSComboTipo.Conceptos
            // with only Activo set. Both make the same getComboConceptos(false, false, false,
            // true) call, so they share one entry.
            string CheckTabla = "Conceptos" + (Clases ? "Clases" : "") + (Teorica ? "Teorica" : "") + (Defecto ? "Defecto" : "") + (Activo ? "Activo" : "");

            CompruebaFuerzaRecarga(CheckTabla);

            if (!Memoria.dsWSCombos.Tables.Contains(CheckTabla))
            {
                System.Data.DataTable ComboClonado = WSCliente.WS.Servicios.MyWSGeneral.getComboConceptos(Clases, Teorica, Defecto, Activo).Tables[0].Copy();

                ComboClonado.TableName = CheckTabla;

                Memoria.dsWSCombos.Tables.Add(ComboClonado);
            }

            return Memoria.dsWSCombos.Tables[CheckTabla].Copy();
        }

        public static System.Data.DataTable getDataTablaProfesoresZona(int Zona, bool Activo)
        {
            // Zone 3 with Activo true gives "Profesores3Activo". getDataTabla caches Profesores,
            // fetched with zone 0, under "ProfesoresActivo", while zone 0 here gives
            // "Profesores0Activo", so the two never share an entry.
            string CheckTabla = "Profesores" + Zona.ToString() + (Activo ? "Activo" : "");

            CompruebaFuerzaRecarga(CheckTabla);

            if (!Memoria.dsWSCombos.Tables.Contains(CheckTabla))
            {
                System.Data.DataTable ComboClonado = WSCliente.WS.Servicios.MyWSGeneral.getComboProfesores(Zona, Activo).Tables[0].Copy();

                ComboClonado.TableName = CheckTabla;

                Memoria.dsWSCombos.Tables.Add(ComboClonado);
            }

            return Memoria.dsWSCombos.Tables[CheckTabla].Copy();
        }

        /// <summary>
        /// Activa o desactiva la carga estática de DataTable
        /// </summary>
        public static bool FuerzaRecarga = true;
    }
}
