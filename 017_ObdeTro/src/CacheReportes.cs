/*
 * Keeps local .frx report files in step with copies held by a web service. GetFichero looks up a
 * personal report record. If there is none, it returns the default record's RepDefecto value.
 * Otherwise it compares the record's CRC with a CRC32 of the local file and downloads the file
 * only when they differ or the stored CRC is zero. SetFichero and SetFicheroInformes upload a
 * local file, and DelFichero deletes it. The GetFicheroGeneral overloads do nothing: one has an
 * empty body and the other returns an empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DatosCompartidos;
using FastReport;
using System.IO;
using FastReport.Utils;
using WSCliente;
using static WSCliente.WS;

namespace ObdeTro
{
    public class CacheReportes
    {
        /// <summary>
        /// With auth true it uses the service calls that take no database name. With auth false it
        /// uses the "S" calls, which take bbdd.
        /// </summary>
        public static string GetFichero(int RPeId, string RepId, bool auth = true, string bbdd = "")
        {
            DataTable Rep = new DataTable();
            if (auth)
            {
                Rep = Servicios.MyWSUtilidades.getDataSetReportesPersonal(RPeId, RepId).Tables[0];
                // The fallback path assumes the default lookup returns at least one row. The
                // stored RPeCrc goes through Int64 and is then cast to uint, which keeps the low
                // 32 bits.
                if (Rep.Rows.Count == 0)
                {
                    Rep = Servicios.MyWSUtilidades.getDataSetReportes(RepId, AuthHeader.Maquina).Tables[0];
                    return (string)Rep.Rows[0]["RepDefecto"];
                }
                else
                    return GetFichero(RPeId, RepId, (uint)Convert.ToInt64(Rep.Rows[0]["RPeCrc"]));
            }
            else
            {
                Rep = Servicios.MyWSUtilidades.getDataSetReportesPersonalS(RPeId, RepId, bbdd).Tables[0];
                if (Rep.Rows.Count == 0)
                {
                    Rep = Servicios.MyWSUtilidades.getDataSetReportesS(RepId, AuthHeader.Maquina, bbdd).Tables[0];
                    return (string)Rep.Rows[0]["RepDefecto"];
                }
                else
                    return GetFichero(RPeId, RepId, (uint)Convert.ToInt64(Rep.Rows[0]["RPeCrc"]), bbdd);
            }
        }

        public static void GetFicheroGeneral(int RPeId, string RepId, bool auth = true, string bbdd = "")
        {
        }

        public static string GetFichero(int RPeId, string RepId, uint Crc, string bbdd = "")
        {
            string LocalFch = GetNombreFichero(RPeId, RepId);

            // CrcLocal returns 0 for a missing file, so a missing file is fetched whenever the
            // stored CRC is not zero. A stored CRC of 0 always forces a download. Example: stored
            // 0x1A2B with no local file gives 0x1A2B ≠ 0, so the file is downloaded.
            if (Crc != CrcLocal(LocalFch) || Crc == 0)
            {
                // On the auth path bbdd stays "", so the call without a database name is chosen.
                byte[] Fch = bbdd == string.Empty ? Servicios.MyWSUtilidades.getFicheroReportesPersonal(RPeId)
                    : Servicios.MyWSUtilidades.getFicheroReportesPersonalS(RPeId, bbdd);
                // FileMode.Create overwrites any older local copy.
                FileStream fs = new FileStream(LocalFch, FileMode.Create, FileAccess.Write);
                fs.Position = 0;
                int iLength = Convert.ToInt32(Fch.Length);
                fs.Write(Fch, 0, iLength);
                fs.Close();
            }
            return LocalFch;
        }

        public static string GetFicheroGeneral(int RPeId, string RepId, uint Crc, string bbdd = "")
        {
            return "";
        }

        /// <summary>
        /// RepId and RPeId are joined with no separator. For example, RepId "Fac" with RPeId 12
        /// gives "...\Frx\PerFac12.frx". The "Per" prefix sets these names apart from
        /// GetNombreFicheroGeneral's names.
        /// </summary>
        public static string GetNombreFichero(int RPeId, string RepId)
        {
            return Aplicacion.FilesPath + @"\Frx\Per" + RepId + RPeId.ToString() + ".frx";
        }

        public static string GetNombreFicheroGeneral(int RPeId, string RepId)
        {
            return Aplicacion.FilesPath + @"\Frx\" + RepId + RPeId.ToString() + ".frx";
        }

        public static void SetFichero(int RPeId, string RepId)
        {
            SetFichero(RPeId, RepId, GetNombreFichero(RPeId, RepId));
        }

        /// <summary>
        /// If the file is missing, a warning is shown and nothing is uploaded.
        /// </summary>
        public static void SetFichero(int RPeId, string RepId, string Fichero)
        {
            if (!File.Exists(Fichero))
            {
                RalriRia.ShowControl.ShowWarning.Show("No se ha podido generar el reporte, fichero no encontrado\n{0}", Fichero);
                return;
            }
            FileStream fs = new FileStream(Fichero, FileMode.Open, FileAccess.Read);
            byte[] Fch = new byte[fs.Length];
            fs.Position = 0;
            int iLength = Convert.ToInt32(fs.Length);
            fs.Read(Fch, 0, iLength);
            fs.Close();
            Servicios.MyWSUtilidades.setFicheroReportesPersonal(RPeId, Fch);
        }

        /// <summary>
        /// Query is passed through to setFicheroInformesPersonal along with the file bytes.
        /// </summary>
        public static void SetFicheroInformes(int RPeId, string RepId, string Query = "")
        {
            SetFicheroInformes(RPeId, RepId, GetNombreFichero(RPeId, RepId), Query);
        }

        public static void SetFicheroInformes(int RPeId, string RepId, string Fichero, string Query = "")
        {
            if (!File.Exists(Fichero))
            {
                RalriRia.ShowControl.ShowWarning.Show("No se ha podido generar el reporte, fichero no encontrado\n{0}", Fichero);
                return;
            }
            FileStream fs = new FileStream(Fichero, FileMode.Open, FileAccess.Read);
            byte[] Fch = new byte[fs.Length];
            fs.Position = 0;
            int iLength = Convert.ToInt32(fs.Length);
            fs.Read(Fch, 0, iLength);
            fs.Close();
            Servicios.MyWSUtilidades.setFicheroInformesPersonal(RPeId, Fch, Query);
        }

        public static void DelFichero(int RPeId, string RepId)
        {
            // Builds the same path as GetNombreFichero, written out inline.
            File.Delete(Aplicacion.FilesPath + @"\Frx\Per" + RepId + RPeId.ToString() + ".frx");
        }

        private static uint CrcLocal(string Fichero)
        {
            DatosCompartidos.Crc32 Crc = new DatosCompartidos.Crc32();
            // Returning 0 here stands for "no local copy" in GetFichero's comparison.
            if (!File.Exists(Fichero))
                return 0;
            else
            {
                FileStream fs = new FileStream(Fichero, FileMode.Open, FileAccess.Read);
                fs.Position = 0;
                int iLength = Convert.ToInt32(fs.Length);
                byte[] Frx = new byte[iLength];
                fs.Read(Frx, 0, iLength);
                fs.Close();
                return Crc.ComputeChecksum(Frx);
            }
        }
    }
}
