namespace CompetitorAnalysis.UnitService {
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetCatName", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCatNameRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetCatNameResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCatNameResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="QueryItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QueryItemRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="QueryItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QueryItemResponse {
    }
}
