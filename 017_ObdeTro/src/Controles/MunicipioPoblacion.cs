/*
 * Holds one municipality returned by the postal-code lookup, with its codes and the localities
 * under it. ConvertDataSet builds the list of these from the first table of a dataset, merging
 * rows that share a province and municipality pair into one entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObdeTro.Controles
{
    public class MunicipioPoblacion
    {

        public int CodProvincia
        { get; set; }
        public int CodMunicipio
        { get; set; }
        public string Municipio
        { get; set; }
        public int CodPostal
        { get; set; }
        /// <summary>
        /// Joins the province code padded to two digits with the municipality code padded to three,
        /// then parses the result. For example, province 8 and municipality 19 give "08019", which
        /// is returned as 8019.
        /// </summary>
        public int CodigoOficial 
        {
            get
            {
                return Convert.ToInt32(this.CodProvincia.ToString("00")+this.CodMunicipio.ToString("000"));
            } 
        }
        public List<string> Poblaciones
        { get; set; } = new List<string>();

        public static List<MunicipioPoblacion> ConvertDataSet(System.Data.DataSet ds)
        {
            List<MunicipioPoblacion> list = new List<MunicipioPoblacion>();
            // Returns an empty list for a null dataset or one with no tables. Only the first table
            // is read.
            if (ds == null || ds.Tables.Count==0)
            {
                return list;
            }
            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                int CodMunicipio = Convert.ToInt32(row["UPCMUM"]);
                int CodProvincia = Convert.ToInt32(row["UPCPRO"]);
                // Rows are grouped by UPCPRO and UPCMUM, so each province and municipality pair
                // appears once and its later rows only add localities, trimmed and without
                // duplicates. Postal code comes from the first row of each group.
                var Municipio = list.FirstOrDefault(m => m.CodProvincia == CodProvincia && m.CodMunicipio == CodMunicipio);
                if (Municipio != null)
                {
                    string poblacion = row["UPNENTSI50"].ToString().Trim();
                    if (!Municipio.Poblaciones.Contains(poblacion))
                    {
                        Municipio.Poblaciones.Add(poblacion);
                    }
                }
                else
                {
                    // Creates the entry from the first row of a pair and trims the municipality
                    // name. Its first locality is added without a duplicate check because the list
                    // is still new.
                    Municipio= new MunicipioPoblacion()
                    {
                        CodProvincia = Convert.ToInt32(row["UPCPRO"]),
                        CodMunicipio = Convert.ToInt32(row["UPCMUM"]),
                        Municipio = row["UPDMUN50"].ToString().Trim(),
                        CodPostal = Convert.ToInt32(row["RTCPOS"])
                    };
                    Municipio.Poblaciones.Add(row["UPNENTSI50"].ToString().Trim());
                    list.Add(Municipio);
                }
            }
            return list;
        }
    }
}
