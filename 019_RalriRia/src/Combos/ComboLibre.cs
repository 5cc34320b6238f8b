/*
 * Lets a combo box hold typed free text as well as list items. A hidden inner text box copies each
 * edit into Text and into a stored free-text value, then raises TextoLibreChanged. When the list
 * selection is cleared, the stored text is put back into Text. EsValido checks only that Text is
 * non-empty.
 */
using RalriRia.Clases;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalriRia.Combos
{
   public class ComboLibre : GnComboBox
      {
      /// <summary>
      /// Last free text entered or assigned, kept so it can be shown again whenever SelectedIndex
      /// drops below zero.
      /// </summary>
      private string _textolibre;
      private System.ComponentModel.IContainer components;

      public event EventHandler TextoLibreChanged;

      public ComboLibre()
          {
         InitializeComponent();
         // Crear el texbost interno
         _textBox = new ComboTextBox();
         _textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
         _textBox.AllowFocus = true;
         _textBox.Location = new System.Drawing.Point(Padding.Left, Padding.Top);
         _textBox.Size = new System.Drawing.Size(60, 23);
         _textBox.TabIndex = 0;
         _textBox.WordWrap = false;
         _textBox.Margin = new System.Windows.Forms.Padding(0);
         _textBox.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
         _textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         _textBox.ReadOnly = false;
         // Created hidden and outside the tab order, but AllowFocus stays on so OnMouseDown can
         // move focus into it.
         _textBox.Visible = false;
         _textBox.TabStop = false;
         Controls.Add(_textBox);
         _textBox.TextChanged += new System.EventHandler(_textBox_TextChanged);
         SetTheme();

         }

      private void _textBox_TextChanged( object sender, EventArgs e )
         {
         // Text and the stored copy are both updated before listeners are told, so
         // TextoLibreChanged handlers already read the new TextoLibre.
         Text = _textBox.Text;
         _textolibre = _textBox.Text;
         TextoLibreChanged?.Invoke(this, EventArgs.Empty);
         }
      /// <summary>
      /// TextoLibre property
      /// </summary>
      [System.ComponentModel.Bindable( true )]
      public string TextoLibre
         {
         get
            {
            return this.Text;
            }
         set
            {
            _textolibre = value;
            // The value is always stored, but it is shown only while no list item is selected;
            // otherwise it waits until the selection is cleared.
            if ( SelectedIndex < 0 )
               {
               Text = value;
               }
            }
         }

      protected override void OnCreateControl()
         {
         base.OnCreateControl();
         // Mono checks a binding the designer added before the control had a BindingContext only when
         // BindingContextChanged is raised, which a context taken from the parent later does not raise: without
         // this the free text never reached its field (a follow-up's typed concept was lost).
         if ( Type.GetType( "Mono.Runtime" ) != null && DataBindings.Count > 0 )
            OnBindingContextChanged( EventArgs.Empty );
         }

      protected override void OnSelectedIndexChanged( EventArgs e )
         {
         base.OnSelectedIndexChanged( e );
         // Clearing the selection (index -1) brings back the last free text instead of leaving the
         // combo blank.
         if ( SelectedIndex < 0 )
            {
            Text = _textolibre;
            }
         }
      protected override void OnMouseDown( MouseEventArgs e )
         {
         _textBox.Focus();
         Invalidate(true);
         if ( rectBtn.Contains( e.Location ) )
            {
            // If the list is already open it is closed and opened again, so a click on the button
            // leaves the list open rather than toggling it.
            if ( _isDroppedDown )
               DroppedDown = false;
            DroppedDown = true;
            }
         }

      public override bool EsValido
         {
         get
            {
            return !string.IsNullOrEmpty( Text );
            }
         }

      protected override void Dispose( bool disposing )
         {
         if ( disposing && components != null )
            {
            components.Dispose();
            }
         base.Dispose( disposing );
         }

      private void InitializeComponent()
         {
         this.SuspendLayout();
         this.ResumeLayout(false);
         }
      }
   }
