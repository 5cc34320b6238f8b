/*
 * Holds XmlSerializer-mapped classes for a response document. Its root, Salida, carries a
 * reception date string, a byte state, two description texts and a list of validation results,
 * each with a byte code and two texts. TBAIverificacion is a fixed form that shows four headings
 * beside four values set in the designer.
 */
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Labels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ObdeTro.Clases.TBAI
{
    #region SalidaBizkaiaCertificado

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SalidaResultadosValidacion
    {

        /// <summary>
        /// Byte-typed, so an XML value outside 0 to 255 makes deserialization fail.
        /// </summary>
        private byte codigoField;

        private string descripcionField;

        private string azalpenaField;

        /// <remarks/>
        public byte Codigo
        {
            get
            {
                return this.codigoField;
            }
            set
            {
                this.codigoField = value;
            }
        }

        /// <remarks/>
        public string Descripcion
        {
            get
            {
                return this.descripcionField;
            }
            set
            {
                this.descripcionField = value;
            }
        }

        /// <remarks/>
        public string Azalpena
        {
            get
            {
                return this.azalpenaField;
            }
            set
            {
                this.azalpenaField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Salida
    {

        /// <summary>
        /// Kept as the raw element text; no date parsing happens here.
        /// </summary>
        private string fechaRecepcionField;

        /// <summary>
        /// Byte-typed like Codigo, with the same 0 to 255 range on deserialization.
        /// </summary>
        private byte estadoField;

        private string descripcionField;

        private string azalpenaField;

        /// <summary>
        /// Starts as an empty array, so a Salida built in code has no null list until one is
        /// assigned. Because of XmlElement, each result appears as a repeated ResultadosValidacion
        /// element directly under Salida, with no wrapper element.
        /// </summary>
        private SalidaResultadosValidacion[] resultadosValidacionField = new SalidaResultadosValidacion[] {};

        /// <remarks/>
        public string FechaRecepcion
        {
            get
            {
                return this.fechaRecepcionField;
            }
            set
            {
                this.fechaRecepcionField = value;
            }
        }

        /// <remarks/>
        public byte Estado
        {
            get
            {
                return this.estadoField;
            }
            set
            {
                this.estadoField = value;
            }
        }

        /// <remarks/>
        public string Descripcion
        {
            get
            {
                return this.descripcionField;
            }
            set
            {
                this.descripcionField = value;
            }
        }

        /// <remarks/>
        public string Azalpena
        {
            get
            {
                return this.azalpenaField;
            }
            set
            {
                this.azalpenaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResultadosValidacion")]
        public SalidaResultadosValidacion[] ResultadosValidacion
        {
            get
            {
                return this.resultadosValidacionField;
            }
            set
            {
                this.resultadosValidacionField = value;
            }
        }
    }


    #endregion

    /// <summary>
    /// Headings sit in the left column at y 90, 114, 137 and 160, and each faces its value label at
    /// x 270 on the same row.
    /// </summary>
    public class TBAIverificacion : GnFormBase
    {
        /// <summary>
        /// Never assigned in this class, so Dispose reaches only base disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// label1 to label4 are the headings; label8, label7, label6 and label5 hold their matching
        /// values in that order.
        /// </summary>
        private RalriRia.Labels.GnLabelH4 label1;
        private RalriRia.Labels.GnLabelH4 label2;
        private RalriRia.Labels.GnLabelH4 label3;
        private RalriRia.Labels.GnLabelH4 label4;
        private RalriRia.Labels.GnLabel label5;
        private RalriRia.Labels.GnLabel label6;
        private RalriRia.Labels.GnLabel label7;
        private RalriRia.Labels.GnLabel label8;

        public TBAIverificacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard designer disposal; components is disposed only on explicit disposal, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new RalriRia.Labels.GnLabelH4();
            this.label2 = new RalriRia.Labels.GnLabelH4();
            this.label3 = new RalriRia.Labels.GnLabelH4();
            this.label4 = new RalriRia.Labels.GnLabelH4();
            this.label5 = new RalriRia.Labels.GnLabel();
            this.label6 = new RalriRia.Labels.GnLabel();
            this.label7 = new RalriRia.Labels.GnLabel();
            this.label8 = new RalriRia.Labels.GnLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Estado = RalriRia.Labels.EstadoLabel.SinId;
            this.label1.Location = new System.Drawing.Point(37, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Entidad desarrolladora";
            // 
            // label2
            // 
            this.label2.Estado = RalriRia.Labels.EstadoLabel.SinId;
            this.label2.Location = new System.Drawing.Point(37, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nombre del software";
            // 
            // label3
            // 
            this.label3.Estado = RalriRia.Labels.EstadoLabel.SinId;
            this.label3.Location = new System.Drawing.Point(37, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Versión del software";
            // 
            // label4
            // 
            this.label4.Estado = RalriRia.Labels.EstadoLabel.SinId;
            this.label4.Location = new System.Drawing.Point(37, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Nº serie del dispositivo";
            // 
            // label5
            // 
            this.label5.Estado = RalriRia.Labels.EstadoLabel.SinId;
            this.label5.Location = new System.Drawing.Point(270, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "SA-VF8JK2";
            // 
            // label6
            // 
            this.label6.Estado = RalriRia.Labels.EstadoLabel.SinId;
            this.label6.Location = new System.Drawing.Point(270, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "4.9.13.29";
            // 
            // label7
            // 
            this.label7.Estado = RalriRia.Labels.EstadoLabel.SinId;
            this.label7.Location = new System.Drawing.Point(270, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 15);
            this.label7.TabIndex = 5;
            this.label7.Text = "Gestión.Net";
            // 
            // label8
            // 
            this.label8.Estado = RalriRia.Labels.EstadoLabel.SinId;
            this.label8.Location = new System.Drawing.Point(270, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(142, 15);
            this.label8.TabIndex = 4;
            this.label8.Text = "Ejemplo Ficticio SL";
            // 
            // TBAIverificacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 204);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "TBAIverificacion";
            this.Text = "Verificación presencial";
            this.ResumeLayout(false);
        }

        #endregion
    }

}
