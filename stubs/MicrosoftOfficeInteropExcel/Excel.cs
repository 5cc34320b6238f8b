// Stand-in for Microsoft Excel's COM interop (Microsoft.Office.Interop.Excel): there is no Excel here. An
// Application opens workbook files (.xlsx/.xlsm) with ClosedXML; cells are written through Worksheet.Cells[fila, columna]
// and the file is written on Workbook.Save.
using System.Collections.Generic;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
    }

    public class Workbooks
    {
        private readonly List<Workbook> abiertos = new List<Workbook>();

        /// <summary>Abre el fichero; lanza una excepción si no existe o no es un libro.</summary>
        public Workbook Open(string Filename)
        {
            Workbook libro = new Workbook(new XLWorkbook(Filename));
            abiertos.Add(libro);
            return libro;
        }

        /// <summary>Cierra todos los libros abiertos sin guardar.</summary>
        public void Close()
        {
            foreach (Workbook libro in abiertos) libro.Close();
            abiertos.Clear();
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook libro;

        internal Workbook(XLWorkbook libro)
        {
            this.libro = libro;
            Sheets = new Sheets(libro);
        }

        public Sheets Sheets { get; }

        public void Save()
        {
            libro.Save();
        }

        public void Close()
        {
            libro.Dispose();
        }
    }

    public class Sheets
    {
        private readonly XLWorkbook libro;

        internal Sheets(XLWorkbook libro)
        {
            this.libro = libro;
        }

        /// <summary>La hoja por nombre o por posición (desde 1).</summary>
        public Worksheet this[object Index]
        {
            get { return new Worksheet(Index is int ? libro.Worksheet((int)Index) : libro.Worksheet(Index.ToString())); }
        }
    }

    public class Worksheet
    {
        internal Worksheet(IXLWorksheet hoja)
        {
            Cells = new Range(hoja);
        }

        public Range Cells { get; }
    }

    public class Range
    {
        private readonly IXLWorksheet hoja;

        internal Range(IXLWorksheet hoja)
        {
            this.hoja = hoja;
        }

        /// <summary>El valor de la celda (fila y columna desde 1).</summary>
        public object this[int RowIndex, int ColumnIndex]
        {
            get { return hoja.Cell(RowIndex, ColumnIndex).Value; }
            set { hoja.Cell(RowIndex, ColumnIndex).Value = value; }
        }
    }
}
