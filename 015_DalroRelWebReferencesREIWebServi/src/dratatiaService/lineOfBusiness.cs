namespace DalroRel.WebReferences.dratatiaService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices")]
    public enum lineOfBusiness {
        
        /// <remarks/>
        // The retail line, product line "1" of every service request (WSCommonInput.PRODUCT_LINE).
        Retail = 1,
    }
}
