namespace ValdaRio.ElneRen {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EstadoPedido {
        
        /// <remarks/>
        Pendiente,
        
        /// <remarks/>
        Fallido,
        
        /// <remarks/>
        Pagado,
        
        /// <remarks/>
        Anulado,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum Operador {
        
        /// <remarks/>
        Igual,
        
        /// <remarks/>
        Mayor,
        
        /// <remarks/>
        Menor,
        
        /// <remarks/>
        MayorIgual,
        
        /// <remarks/>
        MenorIgual,
        
        /// <remarks/>
        Distinto,
        
        /// <remarks/>
        Entre,
        
        /// <remarks/>
        EmpiecePor,
        
        /// <remarks/>
        Contenga,
        
        /// <remarks/>
        NoContenga,
    }
}
