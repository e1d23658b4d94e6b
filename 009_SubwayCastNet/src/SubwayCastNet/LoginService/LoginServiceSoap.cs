namespace SubwayCastNet.LoginService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LoginService.LoginServiceSoap")]
    public interface LoginServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryBaUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Member QueryBaUser(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Register(string loginname, string userpass, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSoftInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSoftInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOpenVipDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetOpenVipDate(int uid, int pid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckLogin(string username, string password, string ver);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ValidateLogin(string username, string code, string softver);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateSoftver", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateSoftver(string softver);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSoftOpen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int AddSoftOpen(int uid, string softname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddDianbb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int AddDianbb(string username, string wangwang);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDianbb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDianbb(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckLoginOem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckLoginOem(string username, string password, string ver, int RegisterType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateLoginOem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ValidateLoginOem(string username, string code, string softver, int RegisterType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDatetime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateDatetime(int uid, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Exit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void Exit(int uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ErrorLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ErrorLog(string productname, string loginfo, string computerinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.DateTime GetDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetIp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsAs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsAs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetBindWangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SetBindWangwang(string VipName, string Wangwang);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBindWangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetBindWangwang(string VipName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUnVipEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetUnVipEx(string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Tools_Today_Counts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] Tools_Today_Counts(string Vip_ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateToolsVip", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int UpdateToolsVip(int sub_counts, int shu_counts, string vipid, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetV_Course_Group", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DataTable GetV_Course_Group();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCourse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DataTable GetCourse();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCourse_yx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DataTable GetCourse_yx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMofangJson", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMofangJson(string Cookie, string url);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipCar", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetVipCar(string url);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Taoci_Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int Taoci_Register(string UserName, string Password, string Code, string Phone, string QQ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BindCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int BindCode(string mb_Member_UID, string Code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Taoci_CheckLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Taoci_CheckLogin(string username, string password, string ver);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Taoci_GetOrderList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DataTable Taoci_GetOrderList(string uid, string pid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Taoci_GetCodeList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DataTable Taoci_GetCodeList(string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RSAEncrypt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RSAEncrypt(string content);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCoupon_Wangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetCoupon_Wangwang(int uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetCoupon_Wangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetCoupon_Wangwang(int uid, string wangwang);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetCoupon_link", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SetCoupon_link(int id, string link);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCoupon_link", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCoupon_link(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDateTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.DateTime GetDateTime(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetJsonCoupon_Wangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetJsonCoupon_Wangwang(int uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetJsonCoupon_Wangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetJsonCoupon_Wangwang(int uid, string wangwang);
    }
}
