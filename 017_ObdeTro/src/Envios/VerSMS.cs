/*
 * Shows the SMS history for a date range and a user. The constructor sets the last seven days,
 * fills the user combo and runs the search. The search gets a DataSet from the web service, binds
 * it to the grid through bS and totals the SMS count. Moving the binding position copies the
 * current row's message and observations into the two text boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Formularios;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Envios
{
  public partial class VerSMS : GnFormBase
  {
    public VerSMS()
    {
      InitializeComponent();
      dataGridView1.AutoGenerateColumns = false;

      dateTimeDesde.Value = Ahora.Today.AddDays( -7 );
      dateTimeHasta.Value = Ahora.Today;

      Comun.CargaCombo( comboUsuario, WSCombo.getDataTabla( WSComboTipo.Usuarios, false, false ), true );

      // The search runs once here so the grid opens filled, and it must run after the combo is
      // loaded because it casts SelectedItem to DataRowView.
      toolStripBuscar_Click( null, null );

      gnToolStripButtonImprimir1.AsignaProcedimientoImpresion( toolStripImprimir_Click );
    }

    private void toolStripImprimir_Click( object sender, EventArgs e )
    {
      ClsReportes crp = new ClsReportes( sender );
      // As in the search, the day after Hasta is passed as the end: Hasta on the 25th sends the
      // 26th.
      crp.SMS( dateTimeDesde.Value, dateTimeHasta.Value.AddDays( 1 ),
                (int)( (DataRowView)comboUsuario.SelectedItem ).Row[ "Value" ] );
    }

    private void toolStripAceptar_Click( object sender, EventArgs e )
    {
      Close();
    }

    private void RenametoolStripButton_Click( object sender, EventArgs e )
    {
      if ( dataGridView1.SelectedRows.Count <= 0 ||
           bS.PositionSource < 0 )
        return;

      // ActualizaEstadoSMS is called once for each distinct SmsId in every row of the loaded
      // table, not just the selected row, and then the search reloads the grid.
      foreach ( string id in ( from row in ( (DataSet)bS.DataSource ).Tables[ 0 ].AsEnumerable()
                               select row.Field<string>( "SmsId" ) )
                               .Distinct().ToList() )
        MyWSChat.ActualizaEstadoSMS( id );
      toolStripBuscar_Click( null, null );
    }

    private void toolStripBuscar_Click( object sender, EventArgs e )
    {
      DataSet ds = MyWSChat.getDataSetSMS( dateTimeDesde.Value,
                                           dateTimeHasta.Value.AddDays( 1 ),
                                           (int)( (DataRowView)comboUsuario.SelectedItem ).Row[ "Value" ] );

      bS.DataSource = ds;
      bS.DataMember = "Table";
      // This refreshes the message boxes after rebinding; the handler returns early when no row is
      // selected or PositionSource is negative.
      bS_PositionChanged( null, null );

      decimal imp;
      imp = 0;

      int n = 0;
      // SmsNumero is summed over all rows and DBNull cells are skipped, so rows of 2, null and 3
      // give "NºSms: 5".
      for ( int i = 0; i < ds.Tables[ 0 ].Rows.Count; i++ )
      {
        if ( ds.Tables[ 0 ].Rows[ i ][ "Total" ] != DBNull.Value )
          imp += (decimal)ds.Tables[ 0 ].Rows[ i ][ "Total" ];
        if ( ds.Tables[ 0 ].Rows[ i ][ "SmsNumero" ] != DBNull.Value )
          n += (int)ds.Tables[ 0 ].Rows[ i ][ "SmsNumero" ];
      }

      labelSuma.Text = "NºSms: " + n.ToString() + "    ";
    }

    private void bS_PositionChanged( object sender, EventArgs e )
    {
      if ( dataGridView1.SelectedRows.Count <= 0 || bS.PositionSource < 0 )
        return;

      DataSet ds = (DataSet)bS.DataSource;
      // PositionSource is used directly as a row index into Tables[0].
      textBoxMensaje.Text = ds.Tables[ 0 ].Rows[ bS.PositionSource ][ "SmsMensaje" ].ToString();
      textBoxObservaciones.Text = ds.Tables[ 0 ].Rows[ bS.PositionSource ][ "SmsObs" ].ToString();
    }
  }
}
