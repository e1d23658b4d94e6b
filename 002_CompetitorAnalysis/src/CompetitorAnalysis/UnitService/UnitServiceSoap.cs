namespace CompetitorAnalysis.UnitService {
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    [ServiceContractAttribute(ConfigurationName="UnitService.UnitServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface UnitServiceSoap {
        
        [OperationContractAttribute(Action="http://tempuri.org/GetCatName", ReplyAction="*")]
        GetCatNameResponse GetCatName(GetCatNameRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/QueryItem", ReplyAction="*")]
        QueryItemResponse QueryItem(QueryItemRequest request);
    }
}
