namespace CompetitorAnalysis.LoginService {
    using System.ServiceModel;
    
    /// <summary>
    /// 登录服务客户端：地址取自程序配置中契约为 LoginService.LoginServiceSoap 的终结点。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LoginServiceSoapClient : System.ServiceModel.ClientBase<CompetitorAnalysis.LoginService.LoginServiceSoap> {
        
        public LoginServiceSoapClient() {
        }
        
        public string ValidateLogin(string username, string code, string softver) {
            return base.Channel.ValidateLogin(username, code, softver);
        }
        
        public void ErrorLog(string productname, string loginfo, string computerinfo) {
            base.Channel.ErrorLog(productname, loginfo, computerinfo);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Member {
    }
}
