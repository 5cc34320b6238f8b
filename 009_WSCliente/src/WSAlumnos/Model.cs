/*
 * An empty base class whose XmlInclude list tells XmlSerializer each derived type in advance, so a
 * Model-typed value of one of them serializes with an xsi:type tag; an unlisted derived type
 * cannot go through a Model reference.
 */
using System;
using System.Xml.Serialization;


namespace WSCliente.WSAlumnos
{
    [Serializable]
    [XmlInclude(typeof(Alumno))]
    [XmlInclude(typeof(Tarifa))]
    [XmlInclude(typeof(OpcionTarifa))]
    [XmlInclude(typeof(LineaTarifa))]
    [XmlInclude(typeof(Permiso))]
    [XmlInclude(typeof(ApunteCaja))]
    [XmlInclude(typeof(Tasa))]
    [XmlInclude(typeof(Concepto))]
    [XmlInclude(typeof(RelApunteCaja))]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Model
    {
    }
}
