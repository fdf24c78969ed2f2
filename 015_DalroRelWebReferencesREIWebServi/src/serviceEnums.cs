namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="example.insurer.retail.web.sharedservices")]
    public enum serviceResponseTypeResultCode {
        
        OK,
        
        success,
        
        SUCCESS,
        
        Success,
        
        NONE,
        
        [System.Xml.Serialization.XmlEnumAttribute("0000")]
        Item0000,
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="example.insurer.retail.web.sharedservices")]
    public enum serviceHeaderTypeTransactionRequiredIndicator {
        
        N,
        
        Y,
        
        FALSE,
        
        NONE,
        
        @false,
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="example.insurer.retail.web.sharedservices")]
    public enum serviceHeaderTypeCommitTransactionIndicator {
        
        N,
        
        Y,
        
        FALSE,
        
        NONE,
        
        @false,
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="example.insurer.retail.web.sharedservices")]
    public enum serviceHeaderTypeCompressRequestIndicator {
        
        N,
        
        FALSE,
        
        NONE,
        
        @false,
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="example.insurer.retail.web.sharedservices")]
    public enum serviceHeaderTypeEncryptRequestIndicator {
        
        N,
        
        FALSE,
        
        NONE,
        
        @false,
    }
}
